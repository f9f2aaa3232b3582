// Stand-in for Unity's UI components (Button, Image, Text): only what the scripts in src/ call.
namespace UnityEngine.UI
{
    public sealed class Button : Behaviour
    {
    }

    public sealed class Image : Behaviour
    {
        public Sprite sprite;
    }

    public sealed class Text : Behaviour
    {
    }
}
