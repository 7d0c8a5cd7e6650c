using UnityEngine;

public class PSBoundariesOrthographic : MonoBehaviour
{
    //Our Main Camera
    public Camera MainCamera;

    //Top Right Screen Point
    //Edges of the screen, defined by the distance of the camera to the player object
    private Vector2 screenBounds;

    //Our objects width and height
    //Sprites width and height
    private float objectWidth;
    private float objectHeight;

    void Start()
    {
        // Read once at Start; negating this corner for the left and bottom edges assumes the
        // camera is centred on the origin.
        screenBounds = MainCamera.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height,
        MainCamera.transform.position.z));

        //Width and height of the current sprite with an scale applied.
        //The actual size of the sprite in our game, in unity units
        objectWidth = transform.GetComponent<SpriteRenderer>().bounds.extents.x;
        // Extents are half sizes, so the sprite's edge, not its centre, stops at the screen edge.
        objectHeight = transform.GetComponent<SpriteRenderer>().bounds.extents.y;
    }


    void LateUpdate()
    {
        Vector3 viewPosition = transform.position;
        viewPosition.x = Mathf.Clamp(viewPosition.x, screenBounds.x * -1 + objectWidth,
        screenBounds.x - objectWidth);
        viewPosition.y = Mathf.Clamp(viewPosition.y, screenBounds.y * -1 + objectHeight,
        screenBounds.y - objectHeight);
        transform.position = viewPosition;
    }
}
