/*
 * Holds this object at a rest point (pw, ph) near the bottom of the screen, sized by GameControl's
 * screen ratios. hit tweens it to a target, and when that tween ends, CheckTileBeneath sends it
 * along a curved path back to the rest point. testp teleports it to a random spot.
 */
using UnityEngine;

public class helmetscript : MonoBehaviour {
    
    private float pw;
    private float ph;
    public static int myhelmetpoint;
	// Use this for initialization
	void Start () {
        pw = 0;
        ph = -450*GameControl.control.ratioY;
        transform.position = new Vector3(pw, ph, 0);
        transform.localScale = new Vector3(1f*GameControl.control.ratioX, 1f * GameControl.control.ratioY, 0);
    }
	
	// Update is called once per frame
	void Update () {
       
	}
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
          
        }
    }
    public void CheckTileBeneath()
    {
        // The curve starts at the current position and ends at (pw, ph), so the object always
        // returns to its rest point.
        LTBezierPath ltPath = new LTBezierPath(new Vector3[] { transform.position, new Vector3(pw,ph,0), new Vector3(  2*GameControl.control.ratioX,  10 * GameControl.control.ratioY,0),  new Vector3(pw, ph,0)});
        LeanTween.move(gameObject,ltPath.pts,0.8f).setEase(LeanTweenType.easeInOutQuad);
       
    }
    public void tt()
    {
      
    }
    public void hit(Vector3 v3)
    {
        LeanTween.move(gameObject, v3, 1).setEase(LeanTweenType.easeOutQuad).setOnComplete(CheckTileBeneath).setId(1);
            
    }
    public void testp()
    {
        float x = UnityEngine.Random.Range(-960 * GameControl.control.ratioX, 960 * GameControl.control.ratioX);
		// With a ratio of 1, y falls between 540 and 1620.
		float y = UnityEngine.Random.Range(540 * GameControl.control.ratioY, 1620 * GameControl.control.ratioY);
        transform.position = new Vector3(x, y, 0);
    }
    
}
