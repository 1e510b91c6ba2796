// Stand-in for the Unity engine's UI (UnityEngine.UI): Text, Image and RawImage as plain state.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour { }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic { }

    public class RawImage : Graphic { }
}
