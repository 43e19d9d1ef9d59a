using UnityEngine;
using UnityEngine.UI;

public class groundlinescript : MonoBehaviour
{
    private Transform myposition;
    private GameObject groundline;
    // Use this for initialization
    private void Awake()
    {
        // Looked up in Awake so Start can use it. If no object named "groundline" exists, the
        // field stays null and Start throws.
        groundline = GameObject.Find("groundline");
    }

    void Start()
    {
        groundline.transform.position = new Vector3(-960 * GameControl.control.ratioX, -400 * GameControl.control.ratioY, 0);
        // Scales this object, not groundline, by the same screen ratios used to place the line.
        transform.localScale = new Vector3(3.1f * GameControl.control.ratioX, 3.1f * GameControl.control.ratioY, 0);

    }

    // Update is called once per frame
    void Update()
    {

    }
}
