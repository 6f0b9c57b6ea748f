using System.Drawing;

namespace NeuralChase.Core.GfxFramework.GfxObjects
{
    /// <summary>
    /// What a view needs to draw one object of the world: which sprite, where its centre is and
    /// where it is heading.
    /// </summary>
    public class GfxObject
    {
        /// <summary>
        /// 0 cheese, 1 mouse, 2 cat.
        /// </summary>
        public int SpriteIndex { get; set; }

        /// <summary>
        /// Centre of the object in world pixels.
        /// </summary>
        public PointF Position { get; set; }

        /// <summary>
        /// Heading in degrees counter-clockwise from +x, with screen y pointing down.
        /// </summary>
        public float RotationDegree { get; set; }

        /// <summary>
        /// The direction the sprite art faces, 90 = up.
        /// </summary>
        public float SpriteDefRotDir { get; set; }

        /// <summary>
        /// Centre of the sprite, the point it turns about.
        /// </summary>
        public PointF RotPoint { get; set; }

        public bool Marked { get; set; }
    }
}
