using UnityEngine;

/// <summary>
/// Makes the rim fade between two colours, one way each second.
/// </summary>
public class Platform1 : MonoBehaviour {

    public GameObject Rim;
    
    public Color beginColor = new  Color32(255, 255, 255, 255);	// White
    public Color endColor = new  Color32(166, 255, 231, 255);	// Green

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // PingPong moves from 0 to 1 and back every two seconds, so a full cycle takes 2 s.
        Rim.GetComponent<SpriteRenderer>().color = Color.Lerp(beginColor, endColor, Mathf.PingPong(Time.time, 1));

    }
}
