/// <summary>
/// Holds a GameObject reference and caches half the screen width and height in static fields when
/// the class is first used.
/// </summary>
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject go;
    public static int fixwidthhalf = UnityEngine.Screen.width / 2;
    public static int fixheighthalf = UnityEngine.Screen.height / 2;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    bool isTouching = false;
}
