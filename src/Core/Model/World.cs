using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace NeuralChase.Core.Model
{
    /// <summary>
    /// The cheese, the mice and the cats on a field that wraps at its edges.
    /// </summary>
    public class World
    {
        public int Width { get; private set; }
        public int Height { get; private set; }

        public List<WorldObject> Cheeses { get; private set; }
        public List<Animal> Mouses { get; private set; }
        public List<Animal> Cats { get; private set; }

        private Random random;

        /// <summary>
        /// Settings.TotalCheese cheeses, TotalMouses mice and TotalCats cats at random places and
        /// headings, each animal with a fresh random brain.
        /// </summary>
        public World(int width, int height, Random random)
        {
            Width = width;
            Height = height;
            this.random = random;

            Cheeses = new List<WorldObject>();
            Mouses = new List<Animal>();
            Cats = new List<Animal>();

            for (int i = 0; i < Settings.TotalCheese; i++)
            {
                Cheeses.Add(new WorldObject(WorldObject.CheeseSprite));
            }
            for (int i = 0; i < Settings.TotalMouses; i++)
            {
                Mouses.Add(new Animal(WorldObject.MouseSprite, new Brain(InputCount(), random)));
            }
            for (int i = 0; i < Settings.TotalCats; i++)
            {
                Cats.Add(new Animal(WorldObject.CatSprite, new Brain(InputCount(), random)));
            }

            ScatterAll();
        }

        /// <summary>
        /// (CheeseDetect + ObjectsDetect) x 2 + 2, plus Slices x stacks x 2 with the radar on.
        /// </summary>
        public static int InputCount()
        {
            int count = (Settings.CheeseDetect + Settings.ObjectsDetect) * 2 + 2;
            if (Settings.EnableRadar)
            {
                count += Settings.Slices * Settings.StackDistance.Length * 2;
            }
            return count;
        }

        /// <summary>
        /// Every object to a random place and heading.
        /// </summary>
        public void ScatterAll()
        {
            foreach (WorldObject cheese in Cheeses)
            {
                Scatter(cheese);
            }
            foreach (Animal animal in Mouses.Concat(Cats))
            {
                Scatter(animal);
            }
        }

        public void Scatter(WorldObject obj)
        {
            obj.Position = new PointF((float)(random.NextDouble() * Width),
                (float)(random.NextDouble() * Height));
            obj.Heading = (float)(random.NextDouble() * 360.0);
        }

        /// <summary>
        /// One step: every animal thinks and moves, then the meetings are settled.
        /// </summary>
        public void Step()
        {
            foreach (Animal animal in Mouses.Concat(Cats))
            {
                float[] outputs = animal.Brain.Think(Sense(animal));
                Move(animal, outputs[0], outputs[1]);
            }
            ResolveMeetings();
        }

        /// <summary>
        /// Turns by clamp(o0 - o1, -1, 1) x MaxTurnSpeed degrees and moves clamp((o0 + o1) / 2,
        /// 0, 1) x MaxSpeed pixels along the heading, wrapping at the edges.
        /// </summary>
        public void Move(Animal animal, float o0, float o1)
        {
            float turn = Math.Max(-1, Math.Min(1, o0 - o1)) * animal.MaxTurnSpeed;
            float heading = (animal.Heading + turn) % 360;
            if (heading < 0)
            {
                heading += 360;
            }
            animal.Heading = heading;

            float speed = Math.Max(0, Math.Min(1, (o0 + o1) / 2)) * animal.MaxSpeed;
            double rad = heading * Math.PI / 180.0;
            float x = animal.Position.X + (float)(speed * Math.Cos(rad));
            float y = animal.Position.Y - (float)(speed * Math.Sin(rad));
            animal.Position = new PointF(Wrap(x, Width), Wrap(y, Height));
        }

        private static float Wrap(float value, int size)
        {
            value %= size;
            return value < 0 ? value + size : value;
        }

        /// <summary>
        /// Mice on cheese eat it, cats on mice hunt them, cats on cheese eat it; what was eaten or
        /// hunted moves to a random place.
        /// </summary>
        public void ResolveMeetings()
        {
            foreach (Animal mouse in Mouses)
            {
                foreach (WorldObject cheese in Cheeses)
                {
                    if (mouse.Meets(cheese))
                    {
                        mouse.Succeed(Settings.CheeseEatBonus);
                        Scatter(cheese);
                    }
                }
            }

            foreach (Animal cat in Cats)
            {
                foreach (Animal mouse in Mouses)
                {
                    if (cat.Meets(mouse))
                    {
                        cat.Succeed(Settings.MouseHuntedBonus);
                        mouse.Fail(Settings.MouseHuntedPenalty);
                        Scatter(mouse);
                    }
                }
                foreach (WorldObject cheese in Cheeses)
                {
                    if (cat.Meets(cheese))
                    {
                        cat.Fail(Settings.CheeseEatPenalty);
                        Scatter(cheese);
                    }
                }
            }
        }

        /// <summary>
        /// The animal's inputs: its heading (cos, sin); the offsets of the CheeseDetect nearest
        /// cheeses and of the ObjectsDetect nearest animals of the other kind (zeros where fewer
        /// exist); with the radar on, the number of cheeses and of other-kind animals in each
        /// slice and ring around it.
        /// </summary>
        public float[] Sense(Animal animal)
        {
            List<Animal> others = animal.IsCat ? Mouses : Cats;
            float[] inputs = new float[InputCount()];
            double rad = animal.Heading * Math.PI / 180.0;
            inputs[0] = (float)Math.Cos(rad);
            inputs[1] = (float)Math.Sin(rad);

            int k = 2;
            k = SenseNearest(animal, Cheeses, Settings.CheeseDetect, inputs, k);
            k = SenseNearest(animal, others, Settings.ObjectsDetect, inputs, k);

            if (Settings.EnableRadar)
            {
                foreach (WorldObject cheese in Cheeses)
                {
                    CountInRadar(animal, cheese, inputs, k);
                }
                foreach (Animal other in others)
                {
                    CountInRadar(animal, other, inputs, k + 1);
                }
            }
            return inputs;
        }

        private int SenseNearest(Animal animal, IEnumerable<WorldObject> objects, int count,
            float[] inputs, int k)
        {
            List<WorldObject> nearest = objects.OrderBy(o => Distance(animal, o)).Take(count).ToList();
            for (int i = 0; i < count; i++)
            {
                if (i < nearest.Count)
                {
                    inputs[k] = (nearest[i].Position.X - animal.Position.X) / Width;
                    inputs[k + 1] = (nearest[i].Position.Y - animal.Position.Y) / Height;
                }
                k += 2;
            }
            return k;
        }

        /// <summary>
        /// Adds one to the cell of the radar the object is in: cell (slice, ring) has the cheese
        /// count at start + (slice x stacks + ring) x 2 and the animal count just after it.
        /// </summary>
        private void CountInRadar(Animal animal, WorldObject obj, float[] inputs, int start)
        {
            float distance = Distance(animal, obj);
            int ring = Array.FindIndex(Settings.StackDistance, d => distance < d);
            if (ring < 0)
            {
                return;
            }

            double angle = Math.Atan2(animal.Position.Y - obj.Position.Y,
                obj.Position.X - animal.Position.X) * 180.0 / Math.PI - animal.Heading;
            angle = ((angle % 360) + 360) % 360;
            int slice = Math.Min(Settings.Slices - 1, (int)(angle / (360.0 / Settings.Slices)));

            inputs[start + (slice * Settings.StackDistance.Length + ring) * 2] += 1;
        }

        private static float Distance(WorldObject a, WorldObject b)
        {
            float dx = b.Position.X - a.Position.X;
            float dy = b.Position.Y - a.Position.Y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
