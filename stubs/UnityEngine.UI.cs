// Stand-in for Unity's UI (namespace UnityEngine.UI): components with plain state.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;

        public Image image { get { return GetComponent<Image>(); } }
    }

    public class Button : Selectable { }

    public class Scrollbar : Selectable
    {
        public float value;
    }
}
