using UnityEngine;

/// <summary>
/// Hides a platform once it drops to the destroy point, which puts it back in its pool for reuse.
/// </summary>
public class PlatformDestroyer : MonoBehaviour {

    public Transform rightPlatDestroyPoint;

    // Use this for initialization
    void Start ()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
		if(transform.position.y <= rightPlatDestroyPoint.position.y)
        {
            gameObject.SetActive(false);
        }
	}
}
