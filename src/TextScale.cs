/// <summary>
/// On start, scales this object's position and size by GameControl.control.ratioX and ratioY,
/// setting the z position and z scale to zero.
/// </summary>
public class TextScale : UnityEngine.MonoBehaviour
{
    void Start()
    {
        transform.position = new UnityEngine.Vector3(transform.position.x * GameControl.control.ratioX, transform.position.y * GameControl.control.ratioY, 0f);
        transform.localScale = new UnityEngine.Vector3(1f * GameControl.control.ratioX, 1f * GameControl.control.ratioY, 0f);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
