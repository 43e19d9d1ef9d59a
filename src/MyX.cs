using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Debug label showing the assigned X value each frame.
/// </summary>
public class MyX : MonoBehaviour {

	public float myx;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<Text>().text = "Loc X: "+ myx;
	}
}
