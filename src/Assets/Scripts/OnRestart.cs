/*
 * Button handlers: load scene index 2 to restart, scene 0 for the menu, or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class OnRestart : MonoBehaviour
{
    public void onrestart()
    {
        SceneManager.LoadScene(2);

    }
    public void onmenu()
    {
        SceneManager.LoadScene(0);


    }
    public void Exit(){
        Application.Quit();
    }
}
