using UnityEngine;
using UnityEngine.UI;

public class groundlinescript : MonoBehaviour
{
    private Transform myposition;
    private GameObject g;
    // Use this for initialization
    private void Awake()
    {
        // Looked up in Awake so Start can use it. If no object named "groundline" exists, g stays
        // null and Start throws.
        g = GameObject.Find("groundline");
    }

    void Start()
    {
        g.transform.position = new Vector3(-960 * GameControl.control.ratioX, -400 * GameControl.control.ratioY, 0);
        // Scales this object, not g, by the same screen ratios used to place the line.
        transform.localScale = new Vector3(3.1f * GameControl.control.ratioX, 3.1f * GameControl.control.ratioY, 0);

    }

    // Update is called once per frame
    void Update()
    {

    }
}
