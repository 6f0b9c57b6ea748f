using System.Drawing;
using NeuralChase.Core.GfxFramework.GfxObjects;

namespace NeuralChase.Core.Model
{
    /// <summary>
    /// A cheese, or the body of an animal: a circle with a heading.
    /// </summary>
    public class WorldObject
    {
        public const int CheeseSprite = 0;
        public const int MouseSprite = 1;
        public const int CatSprite = 2;

        public int SpriteIndex { get; private set; }
        public PointF Position { get; set; }

        /// <summary>
        /// Degrees counter-clockwise from +x, with screen y pointing down.
        /// </summary>
        public float Heading { get; set; }

        /// <summary>
        /// Half the size of the object's art: cheese 12 px, mouse and cat 32 px across.
        /// </summary>
        public float Radius
        {
            get { return SpriteIndex == CheeseSprite ? 6 : 16; }
        }

        public bool Marked { get; set; }

        public WorldObject(int spriteIndex)
        {
            SpriteIndex = spriteIndex;
        }

        /// <summary>
        /// Centres closer than the two radii together.
        /// </summary>
        public bool Meets(WorldObject other)
        {
            float dx = other.Position.X - Position.X;
            float dy = other.Position.Y - Position.Y;
            float reach = Radius + other.Radius;
            return dx * dx + dy * dy < reach * reach;
        }

        public GfxObject ToGfxObject()
        {
            GfxObject gfx = new GfxObject();
            gfx.SpriteIndex = SpriteIndex;
            gfx.Position = Position;
            gfx.RotationDegree = Heading;
            gfx.SpriteDefRotDir = 90;
            gfx.RotPoint = new PointF(Radius, Radius);
            gfx.Marked = Marked;
            return gfx;
        }
    }

    /// <summary>
    /// A mouse or a cat with its brain and fitness.
    /// </summary>
    public class Animal : WorldObject
    {
        public Brain Brain { get; set; }
        public int Fitness { get; set; }

        /// <summary>
        /// True while the last meeting of this animal was a success.
        /// </summary>
        public bool Streak { get; set; }

        public bool IsCat
        {
            get { return SpriteIndex == CatSprite; }
        }

        public float MaxSpeed
        {
            get { return IsCat ? Settings.CatMaxSpeed : Settings.MouseMaxSpeed; }
        }

        public int MaxTurnSpeed
        {
            get { return IsCat ? Settings.CatMaxTurnSpeed : Settings.MouseMaxTurnSpeed; }
        }

        public int StartFitness
        {
            get { return IsCat ? Settings.CatStartFitness : Settings.MouseStartFitness; }
        }

        public Animal(int spriteIndex, Brain brain) : base(spriteIndex)
        {
            Brain = brain;
            Fitness = StartFitness;
        }

        /// <summary>
        /// A mouse eats a cheese or a cat hunts a mouse: the bonus, and the streak bonus when the
        /// last meeting was a success too.
        /// </summary>
        public void Succeed(int bonus)
        {
            Fitness += bonus;
            if (Streak)
            {
                Fitness += IsCat ? Settings.CatBonusStreak : Settings.MouseBonusStreak;
            }
            Streak = true;
        }

        /// <summary>
        /// A mouse is hunted or a cat eats a cheese: the penalty (given negative), and the streak
        /// ends.
        /// </summary>
        public void Fail(int penalty)
        {
            Fitness += penalty;
            Streak = false;
        }
    }
}
