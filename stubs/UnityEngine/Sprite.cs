// Stand-in for UnityEngine.Sprite: an image asset; the stand-in keeps only its name.
namespace UnityEngine
{
    public sealed class Sprite : Object { }
}
