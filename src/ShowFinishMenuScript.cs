/// <summary>
/// Showx shows the finish canvas, hides bt and freezes game time by setting timeScale to zero.
/// </summary>
public class ShowFinishMenuScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject CanvasFinishMenu;
    public UnityEngine.GameObject bt;
    void Start()
    {
    }
    void Update()
    {
    }

    public void Showx()
    {
        // Pauses, also when called while already paused.
        UnityEngine.Time.timeScale = 0;
        CanvasFinishMenu.SetActive(true);
        bt.SetActive(false);
    }
}
