// Stand-in for Unity's UI (UnityEngine.UI): the members the game's scripts call, holding their values.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color;
    }

    public class Image : Behaviour
    {
        public float fillAmount;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class Scrollbar : Behaviour
    {
        public float value;
    }

    public class Dropdown : Behaviour
    {
        /// <summary>
        /// Unlike Unity's Dropdown, setting this fires no onValueChanged.
        /// </summary>
        public int value;
    }
}
