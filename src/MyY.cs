using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Debug label showing the assigned Y value each frame.
/// </summary>
public class MyY : MonoBehaviour {

	public float myy;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<Text>().text = "Loc Y: "+ myy;
	}
}
