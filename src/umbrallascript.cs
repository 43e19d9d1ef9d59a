using UnityEngine;

public class umbrallascript : MonoBehaviour {

	private float pw;
	private float ph;

	// Use this for initialization
	void Start () {
		// Home spot left of the helmet, mirroring the shield on its right.
		pw = -350 * GameControl.control.ratioX;
		ph = -450 * GameControl.control.ratioY;
		transform.position = new Vector3 (pw, ph, 0);
		transform.localScale = new Vector3 (1 * GameControl.control.ratioX, 1 * GameControl.control.ratioY, 0);
	}

	public void CheckTileBeneath(){
		// Curves from the hit point back to the home spot.
		LTBezierPath umbrallaPath = new LTBezierPath( new Vector3[] { transform.position, new Vector3(pw,ph,0), new Vector3(2*GameControl.control.ratioX,10*GameControl.control.ratioY,0), new Vector3(pw,ph,0)} );
		LeanTween.move(gameObject, umbrallaPath.pts, 0.8f).setEase(LeanTweenType.easeInOutQuad);
	}

	public void hit(Vector3 v3){
		// Flies to the hit point over one second, then CheckTileBeneath curves it back home.
		LeanTween.move(gameObject, v3, 1.0f).setEase(LeanTweenType.easeOutQuad).setOnComplete(CheckTileBeneath).setId( 3 );
	}
}
