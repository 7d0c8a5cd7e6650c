/*
 * Moves the player sideways with the A/D keys or held on-screen buttons, mirrors the sprite to
 * face the way it moves, and loads scene 1 when it touches an Enemy.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Player1 : MonoBehaviour
{
    public float movement;
    public Rigidbody2D rb;
    public float jumppower;
    bool ButtonLeft, ButtonRight;
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        Vector2 scale = transform.localScale;
        if (Input.GetKey(KeyCode.D)|| ButtonRight == true)
        {
            scale.x = 4;
        }
        // The A check runs after the D check, so with both held the sprite faces left while the
        // two translations cancel out.
        if (Input.GetKey(KeyCode.A)|| ButtonLeft == true)
        {
            scale.x = -4;
        }
        transform.localScale = scale;
        if (Input.GetKey(KeyCode.A) || ButtonLeft == true)
        {
            transform.Translate(Vector2.left*Time.deltaTime*movement);
        }



        if (Input.GetKey(KeyCode.D) || ButtonRight == true)
        {
            transform.Translate(Vector2.right*Time.deltaTime*movement);
        }
       


    }
    void OnCollisionEnter2D(Collision2D coll)
    {
        if(coll.collider.tag == "Enemy")
        {
            Destroy(this.gameObject);
            // Destroy only takes effect at the end of the frame, so this load still runs.
            SceneManager.LoadScene(1);
        }
    }
    /// <summary>
    /// Each flag stays set until its matching NotGo call, so a button acts like a held key.
    /// </summary>
    public void GoLeft()
    {
        ButtonLeft = true;
    }
    public void GoRight()
    {
        ButtonRight = true;
    }
    public void NotGoLeft()
    {
        ButtonLeft = false;
    }
    public void NotGoRight(){
        ButtonRight = false;
    }

}
