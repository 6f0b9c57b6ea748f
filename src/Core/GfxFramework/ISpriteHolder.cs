using System.Drawing;

namespace NeuralChase.Core.GfxFramework
{
    /// <summary>
    /// Anything that can hand out the bitmap drawn for a sprite index.
    /// </summary>
    public interface ISpriteHolder
    {
        Bitmap GetSpriteByIndex(int index);
    }
}
