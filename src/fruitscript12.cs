/*
 * Leaves the object at its scene position and scale; hit eases it to a target, and on completion
 * CheckTileBeneath arcs it back along a four-point curve.
 */
using UnityEngine;
using System;

public class fruitscript12 : MonoBehaviour
{

    int pw;
    int ph;
   
    public static int myshieldpoint = 0;

    // Use this for initialization
    void Start()
    {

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
        // pw and ph are never assigned here, so they stay 0 and the curve ends at the world
        // origin.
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
        // The integer Random.Range excludes its top value, so x is -960 to 959 and y 540 to 1619.
        int x = UnityEngine.Random.Range(-960, 960);
        int y = UnityEngine.Random.Range(540, 1620);

        transform.position = new Vector3(x,y, 0);
    }
}
