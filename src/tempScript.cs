/*
 * Animates this object with iTween. Start sets a ping-pong z rotation by 360 after 0.4 seconds,
 * and go sets a looping one by 1360 after 1 second. Both move the object along the same four-point
 * path over 10 seconds.
 */
using UnityEngine;

public class tempScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.RotateBy(gameObject,iTween.Hash("z",360,"easeType","easeInOutBack","loopType","pingPong","delay",.4));
		iTween.MoveTo(gameObject,iTween.Hash("path",new Vector3[]{new Vector3(-2,5,0),new Vector3(10,5,0),new Vector3(5,7,0),new Vector3(-4,4,0)},"time",10));
	}

	public void go()
	{
		iTween.RotateBy(gameObject,iTween.Hash("z",1360,"loopType","loop","delay",1));
		iTween.MoveTo(gameObject,iTween.Hash("path",new Vector3[]{new Vector3(-2,5,0),new Vector3(10,5,0),new Vector3(5,7,0),new Vector3(-4,4,0)},"time",10));
	}
	// Update is called once per frame
	void Update () {

	}
}
