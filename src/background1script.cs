using UnityEngine;

public class background1script : MonoBehaviour
{

	// Use this for initialization
	void Start () {
        // Stretches the backdrop by the screen ratios; z scale is zero.
        transform.localScale = new Vector3(1f * GameControl.control.ratioX, 1f * GameControl.control.ratioY, 0f);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
