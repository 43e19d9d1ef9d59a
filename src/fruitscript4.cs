/*
 * Puts the sprite at a home point scaled by GameControl's ratios, and on hit eases it to a target
 * and then arcs it back home, so Start must set pw and ph first.
 */
using UnityEngine;
using System;

public class fruitscript4 : MonoBehaviour
{

    float pw;
    float ph;

    // Use this for initialization
    void Start()
    {
        // With ratioX and ratioY both 0.5, home is (-425, -225).
        pw = -850f * GameControl.control.ratioX;
        ph = -450f * GameControl.control.ratioY;
        transform.position = new Vector3(pw , ph, 0);
        transform.localScale = new Vector3(1f * GameControl.control.ratioX, 1f * GameControl.control.ratioY, 0f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
        }
    }

    public void CheckTileBeneath()
    {
        // The four points make one curve from the current position ending at (pw, ph), bent by
        // (2,10,0).
        LTBezierPath ltPath = new LTBezierPath(new Vector3[] 
	    { transform.position, new Vector3(pw,ph, 0),new Vector3(2,10,0), new Vector3(pw,ph, 0),
          });
        LeanTween.move(gameObject, ltPath.pts, 0.8f).setEase(LeanTweenType.easeInOutQuad);
    }

    public void tt()
    {
    }


    public void hit(Vector3 v3 )
    {
        LeanTween.move(gameObject, v3, 1f).setEase(LeanTweenType.easeOutQuad).setOnComplete(CheckTileBeneath).setId ( 2 );
    }

    public void ChangePosition(float a, float b)
    {
        transform.position = new Vector3(a,b,0 );
    }

    public void testp()
    {
        // The integer overload excludes its top value, so x is -960 to 959 and y 540 to 1619,
        // unscaled by the ratios.
        int x = UnityEngine.Random.Range(-960, 960);
        int y = UnityEngine.Random.Range(540, 1620);

        transform.position = new Vector3(x,y, 0);
    }
}
