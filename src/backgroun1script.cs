using UnityEngine;

public class backgroun1script : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Stretches the background by GameControl's screen ratios; z scale is set to 0.
		transform.localScale = new Vector3 (1* GameControl.control.ratioX, 1* GameControl.control.ratioY, 0);
	}
	// Update is called once per frame
	void Update () {	
	}
}
