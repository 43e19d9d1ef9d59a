// Stand-in for Unity's UI, not Unity itself: a text label that only holds its text.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";

        public RectTransform rectTransform => transform as RectTransform;
    }
}
