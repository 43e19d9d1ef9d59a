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
        // Toggles pause, so a second call while at 0 sets time back to 1.
        UnityEngine.Time.timeScale = (UnityEngine.Time.timeScale == 1) ? 0 : 1;
    }
}
