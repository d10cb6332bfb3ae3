using UnityEngine;

/// <summary>
/// Moves the camera up and down with the player, keeping the height between them that the scene
/// starts with. The generation and destroy points are its children, so they climb with it.
/// </summary>
public class CameraFollower : MonoBehaviour
{
    public PlayerController thePlayer;

    private float playerOffset;

    // Use this for initialization
    void Start()
    {
        playerOffset = transform.position.y - thePlayer.transform.position.y;
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector3(transform.position.x, thePlayer.transform.position.y + playerOffset, transform.position.z);
    }
}
