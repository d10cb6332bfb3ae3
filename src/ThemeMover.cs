using UnityEngine;

/// <summary>
/// Reads scoreUp every frame, so a change in scoring affects the animation speed on the next frame.
/// </summary>
public class ThemeMover : MonoBehaviour
{

    public PlayerController thePlayerController;
    public Animator anim;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        //if scoreUp is true anim speed is 1, when false anim speed is 0.1f
        if (thePlayerController.scoreUp)
        {
            anim.speed = 1;
        }
        else
        {
            anim.speed = 0.1f;
        }
    }

    
}
