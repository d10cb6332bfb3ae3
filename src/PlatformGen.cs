/*
 * Builds the climb upward. Whenever this object sits below the generation point, it steps up and
 * places a pooled platform at its new height with a random x. LevelManager.scoreCount picks the
 * tier, which sets the step height and how many pools, counted from index 0, may be drawn from.
 * Platforms come back to a pool once something deactivates them.
 */
using UnityEngine;

public class PlatformGen : MonoBehaviour
{

    public float randomHeight;
    public float randomXAxis;
    public int platformSelector;
    public int prePlatformSelector;
    public Transform platformGenerationPoint;
    public PlatformPooling[] thePlatformPoolings;
    public CameraFollower theCameraFollower;
    public LevelManager theLevelManager;

    private GameObject Platform;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // At most one platform is placed per frame; a larger gap is filled over the following
        // frames.
        if (transform.position.y < platformGenerationPoint.transform.position.y)
        {
            

            //level0
            if (theLevelManager.scoreCount < 5)
            {
                // Below score 5 only pool 0 is used, with a fixed 5-unit step.
                randomHeight = 5;
                Platform = thePlatformPoolings[0].GetPooledPlatform();
            }

            //level1
            else if (theLevelManager.scoreCount < 10)
            {
                platformSelector = Random.Range(0, 2);


                randomHeight = 5;
                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();
            }

            //level2
            else if (theLevelManager.scoreCount < 15)
            {
                // The integer Random.Range excludes its top, so a score of 12 picks pool 0, 1 or 2
                // with a 4.5-unit step. The 30–34 tier needs at least six pools.
                platformSelector = Random.Range(0, 3);


                randomHeight = 4.5f;
                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();
            }

            //level3
            else if (theLevelManager.scoreCount < 25)
            {
                platformSelector = Random.Range(0, 4);

                randomHeight = 5;
                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();
            }

            //level4
            else if (theLevelManager.scoreCount < 30)
            {
                randomHeight = 6;
                platformSelector = Random.Range(0, 5);

                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();
            }
            //level5
            else if (theLevelManager.scoreCount < 35)
            {
                randomHeight = 5;
                platformSelector = Random.Range(0, 6);

                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();

            }

            //level6
            else if (theLevelManager.scoreCount < 40)
            {
                randomHeight = 6;
                // From score 35 every pool can be chosen.
                platformSelector = Random.Range(0, thePlatformPoolings.Length);

                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();

            }

            //level7
            else
            {
                // The float Random.Range includes both ends, giving steps from 5.1 to 6.
                randomHeight = Random.Range(5.1f, 6f);

                // From score 40 the first three pools are skipped; this needs at least four pools.
                platformSelector = Random.Range(3, thePlatformPoolings.Length);

                Platform = thePlatformPoolings[platformSelector].GetPooledPlatform();
            }


            // x is reset to 0 each step, and only the height accumulates.
            transform.position = new Vector3(0, transform.position.y + randomHeight, 0);


            randomXAxis = Random.Range(-1.1f, 1.1f);

            Platform.transform.rotation = transform.rotation;
            Platform.transform.position = new Vector3(randomXAxis, transform.position.y, 0);
            // Activating the platform marks it as taken in its pool.
            Platform.SetActive(true);
        }
    }
}
