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
        // Toggles rather than sets, so calling this while already paused resumes time.
        UnityEngine.Time.timeScale = (UnityEngine.Time.timeScale == 1) ? 0 : 1;
        CanvasFinishMenu.SetActive(true);
        bt.SetActive(false);
    }
}
