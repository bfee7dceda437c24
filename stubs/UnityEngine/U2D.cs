// Stand-in for the Unity engine: a sprite atlas.
namespace UnityEngine.U2D
{
    /// <summary>A blank atlas: every sprite asked for is a blank sprite of that name.</summary>
    public class SpriteAtlas : Object
    {
        public Sprite GetSprite(string name)
        {
            return new Sprite { name = name };
        }
    }
}
