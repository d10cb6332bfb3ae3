/*
 * Keeps a growing pool of copies of one prefab, where an inactive copy counts as free. Start must
 * run first to create the list and pre-fill pooledAmount copies.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlatformPooling : MonoBehaviour {

    public GameObject pooledPlatform;
    public int pooledAmount = 0;

    List<GameObject> pooledPlatforms;

	// Use this for initialization
	void Start ()
    {
        pooledPlatforms = new List<GameObject>();

        for(int i = 0; i < pooledAmount; i++)
        {
            GameObject platform = Instantiate(pooledPlatform);

            platform.SetActive(false);

            pooledPlatforms.Add(platform);

        }

    }

    public GameObject GetPooledPlatform()
    {
        // The copy is returned still inactive, so two calls before activating it return the same
        // object.
        for(int i = 0; i < pooledPlatforms.Count; i++)
        {
            if (!pooledPlatforms[i].activeInHierarchy)
            {
                return pooledPlatforms[i];
            }
        }

        // When no copy is free, the pool grows by one; it never shrinks.
        GameObject platform = Instantiate(pooledPlatform);

        platform.SetActive(false);
       
        pooledPlatforms.Add(platform);

        return platform;

    }
	
    
}
