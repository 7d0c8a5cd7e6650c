/*
 * Counts seconds survived as the score, shows it rounded, and saves it every frame under the
 * "score" key.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScoreCounter : MonoBehaviour
{
    public float Score;
    public Text ScoreReadOut;

    readonly string score = "score";
    void Start()
    {
        
    }
    void Update()
    {
        ScoreReadOut.text = Score.ToString("0");
        Score += Time.deltaTime;
        PlayerPrefs.SetFloat(score, Score);
    }
}
