/// <summary>
/// Show activates the game-over canvas, deactivates bt and sets timeScale to zero, which halts
/// physics and scaled-time waits.
/// </summary>
public class ShowGameOverMenuScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject CanvasGameOverMenu;
    public UnityEngine.GameObject bt;
    void Start()
    {
    }
    void Update()
    {
    }

    public void Show()
    {
        CanvasGameOverMenu.SetActive(true);
        bt.SetActive(false);
        // Pauses, also when called a second time.
        UnityEngine.Time.timeScale = 0;
    }
}
