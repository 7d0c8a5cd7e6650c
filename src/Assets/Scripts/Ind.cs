/*
 * Removes the spawned object the first time it collides with anything tagged Ground.
 */
using UnityEngine;

public class Ind : MonoBehaviour
{
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Ground")
        {
            Debug.Log("Lmao");
            Destroy(this.gameObject);

        }
    }

    void Update()
    {
        
    }
}
