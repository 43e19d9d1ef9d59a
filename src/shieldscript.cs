/*
 * Parks a shield at a resting point scaled by GameControl's ratios and moves it with LeanTween.
 * hit tweens it to a given point, then CheckTileBeneath curves it back to rest; testp drops it at
 * a random scaled position.
 */
using UnityEngine;
public class shieldscript : MonoBehaviour {

	private float pw; //WorldSpacePositionW
	private float ph; //-WorldSpacePositionH

	public static int myshieldpoint;
	// Use this for initialization
	void Start () {
		// Resting point, computed once here; e.g. ratioX 0.5 gives pw 175.
		pw = 350 * GameControl.control.ratioX;
		ph = -450 * GameControl.control.ratioY;
		transform.position = new Vector3 (pw, ph, 0);
		this.transform.localScale = new Vector3 (1 * GameControl.control.ratioX, 1 * GameControl.control.ratioY, 0);
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D (Collider2D other){
		if(other.gameObject.tag == "Player"){
		}
	}
	public void CheckTileBeneath(){
		// The path ends at (pw, ph), so Start must have run first.
		LTBezierPath myBlockBezierPath=new LTBezierPath( new Vector3[] { transform.position, new Vector3(pw,ph,0), new Vector3(2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), new Vector3(pw,ph,0)} );
		LeanTween.move(gameObject, myBlockBezierPath.pts, 0.8f).setEase(LeanTweenType.easeInOutQuad);

	}
	public void tt(){
	}
	public void hit(Vector3 v3){
		LeanTween.move(gameObject, v3, 1.0f).setEase(LeanTweenType.easeOutQuad).setOnComplete(CheckTileBeneath).setId( 2 );
	}
	public void testp(){
		// With ratioX 1, x spans -960 to 960.
		float xW=Random.Range(-960 * GameControl.control.ratioX, 960 * GameControl.control.ratioX);
		float yW=Random.Range(540 * GameControl.control.ratioY, 1620 * GameControl.control.ratioY);
		transform.position =new Vector3 (xW, yW, 0);
	}
}
