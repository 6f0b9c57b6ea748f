/*
 * Unit tests for the simulation core: sensing, movement, meetings, the brain's summation and
 * activation, the genetic algorithm's breeding, mutation and selection, and the NCControl run
 * loop. Settings is static and shared by every test, so parallel runs are switched off for the
 * assembly. Each test first gets the default .ini values, then changes only the settings it needs
 * before it builds a World or a GeneticAlgorithm. Both take a Random seeded with 1, so every run
 * sees the same draws and the counted outcomes stay stable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using NeuralChase.Core.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NeuralChase.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the default
        /// settings whatever the previous test changed.
        /// </summary>
        public CoreTests()
        {
            // The settings as the default .ini fills them.
            IniFile.IniFile.UpdateAllSettings(IniFile.IniFile.MakeDefaultFile());
        }

        /// <summary>
        /// The counts are set before construction so the new World is built with them; its 900 px
        /// size is the divisor seen in the sensing offsets below.
        /// </summary>
        private static World SmallWorld(int cheese, int mouses, int cats)
        {
            Settings.TotalCheese = cheese;
            Settings.TotalMouses = mouses;
            Settings.TotalCats = cats;
            return new World(900, 900, new Random(1));
        }

        [Fact]
        public void NCControl_RunsGenerationsWhileResumedAndStandsStillWhenPaused()
        {
            // The control starts paused, the returned time starts at 1, and each side has 30
            // scores, the default population.
            NCControl control = new NCControl(900, 900, 1);
            Assert.True(control.Paused);
            Assert.Equal(1f, control.ReturnedElapsedTime());
            Assert.Equal(30, control.ReturnMouseScores().Count);
            Assert.Equal(30, control.ReturnCatScores().Count);

            control.ResumeRunning();
            Assert.False(control.Paused);
            // Once resumed, the time drops below 1 while the test only polls, so the simulation
            // advances without the test driving it.
            Assert.True(SpinWait.SpinUntil(() => control.ReturnedElapsedTime() < 1f, 5000));
            // Fastest lets at least one whole generation finish within the 30 s wait.
            control.SetNewSpeedState(SpeedState.Fastest);
            Assert.True(SpinWait.SpinUntil(() => control.GetGeneration() >= 1, 30000));
            control.PauseRunning();
            Assert.True(control.Paused);

            // The info carries the same generation number, with best, average and worst in order
            // for each species.
            GenerationInfo info = control.GetGenerationInfo();
            Assert.Equal(control.GetGeneration(), info.Generation);
            Assert.True(info.MouseBest >= info.MouseAverage && info.MouseAverage >= info.MouseWorst);
            Assert.True(info.CatBest >= info.CatAverage && info.CatAverage >= info.CatWorst);

            // While paused, neither the time nor any object's position changes over 200 ms.
            float remaining = control.ReturnedElapsedTime();
            List<PointF> positions = control.ReturnGfxObjects().Select(o => o.Position).ToList();
            Thread.Sleep(200);
            Assert.Equal(remaining, control.ReturnedElapsedTime());
            Assert.Equal(positions, control.ReturnGfxObjects().Select(o => o.Position).ToList());
        }

        [Fact]
        public void Sense_GivesAsManyInputsAsTheConfiguratorFormula()
        {
            // Each detected cheese and each detected object gives an x and a y offset, and the
            // heading gives two values, hence 12 + 2 = 14.
            World world = SmallWorld(5, 2, 2);
            // (CheeseDetect 3 + ObjectDetect 3) x 2 + 2
            Assert.Equal(14, world.Sense(world.Mouses[0]).Length);

            Settings.EnableRadar = true;
            world = SmallWorld(5, 2, 2);
            // plus Slices 3 x 2 stacks x 2
            Assert.Equal(26, world.Sense(world.Cats[0]).Length);
            // The brain turns the 26 inputs into the two outputs that Move takes.
            Assert.Equal(2, world.Cats[0].Brain.Think(world.Sense(world.Cats[0])).Length);
        }

        [Fact]
        public void Sense_ReportsHeadingNearestObjectsAndRadarCells()
        {
            Settings.EnableRadar = true;
            World world = SmallWorld(2, 1, 1);
            Animal mouse = world.Mouses[0];
            // The mouse faces 90 degrees, so the heading inputs are cos 90 = 0 and sin 90 = 1.
            mouse.Position = new PointF(450, 450);
            mouse.Heading = 90;
            // One cheese 50 px straight ahead (up), the other far behind, the cat out of range.
            world.Cheeses[0].Position = new PointF(450, 400);
            world.Cheeses[1].Position = new PointF(450, 800);
            world.Cats[0].Position = new PointF(90, 450);

            // Offsets are the object's position minus the mouse's, divided by 900: the cheese at y
            // 400 gives -50/900 and the one at y 800 gives 350/900.
            float[] inputs = world.Sense(mouse);
            Assert.Equal(0f, inputs[0], 5);
            Assert.Equal(1f, inputs[1], 5);
            // Nearest cheese first, then the second, then zeros for the third.
            Assert.Equal(new[] { 0f, -50f / 900, 0f, 350f / 900, 0f, 0f }, inputs.Skip(2).Take(6));
            // The object block starts with the cat, 360 px to the left, as -360/900, then zeros
            // for the empty slots.
            Assert.Equal(new[] { -360f / 900, 0f, 0f, 0f, 0f, 0f }, inputs.Skip(8).Take(6));
            // Radar: the cheese ahead is in slice 0, ring 0; the one behind lies past the last ring.
            float[] radar = inputs.Skip(14).ToArray();
            Assert.Equal(1f, radar[0]);
            // A sum of 1 means no other cell is set: only the cheese ahead shows on the radar.
            Assert.Equal(1f, radar.Sum());
        }

        [Fact]
        public void Move_TurnsGoesAlongTheHeadingAndWraps()
        {
            World world = SmallWorld(0, 1, 0);
            Animal mouse = world.Mouses[0];
            // Half a pixel from the right edge, so one step crosses it.
            mouse.Position = new PointF(899.5f, 450);
            mouse.Heading = 350;

            // Turn clamp(1 - 0) x 18 degrees, speed clamp(0.5) x 2 px.
            world.Move(mouse, 1, 0);
            // The heading 350 + 18 = 368 wraps to 8 degrees.
            Assert.Equal(8f, mouse.Heading, 3);
            // The step follows the new heading: x becomes 899.5 + cos 8° ≈ 900.49, past the 900 px
            // width, so it wraps to about 0.49; y falls by sin 8° because screen y grows
            // downwards.
            Assert.Equal(899.5f + (float)Math.Cos(8 * Math.PI / 180) - 900, mouse.Position.X, 3);
            Assert.Equal(450 - (float)Math.Sin(8 * Math.PI / 180), mouse.Position.Y, 3);

            // Outputs below zero do not move it backwards.
            PointF before = mouse.Position;
            // Only the position is checked here, and it stays where it was.
            world.Move(mouse, -1, -1);
            Assert.Equal(before, mouse.Position);
        }

        [Theory]
        [InlineData(0, -4f)]      // 0.5 x 2 - 1 x 3 + 2 x LinearSumBias (-1)
        [InlineData(1, 18.25f)]   // (2 - 0.5)^2 + (3 + 1)^2, no bias
        public void Summation_LinearAndDelta(int id, float expected)
        {
            Settings.SummationFuncID = id;
            // The first array holds the weights, one more than the two inputs; the extra weight
            // goes with the bias.
            Assert.Equal(expected, Brain.Summation(new[] { 0.5f, -1f, 2f }, new[] { 2f, 3f }), 4);
        }

        [Theory]
        [InlineData(0, 0f, 1f)]
        [InlineData(0, -0.1f, 0f)]
        [InlineData(1, 5f, 3f)]
        [InlineData(1, -5f, -3f)]
        [InlineData(1, 1.5f, 1.5f)]
        [InlineData(2, 0.75f, 0.7310586f)]  // 1 / (1 + e^(-0.75 / 0.75))
        [InlineData(3, 1f, 0.4274149f)]     // e^(-0.85)
        public void Activation_ThresholdPiecewiseSigmoidGaussian(int id, float net, float expected)
        {
            Settings.ActivationFuncID = id;
            // Threshold gives 1 from 0 upwards and 0 below; piecewise passes values inside ±3 and
            // clamps the rest to ±3.
            Assert.Equal(expected, Brain.Activation(net), 5);
        }

        [Fact]
        public void ResolveMeetings_GivesBonusesPenaltiesAndStreaks()
        {
            // One of each, so every meeting involves the same three objects.
            World world = SmallWorld(1, 1, 1);
            Animal mouse = world.Mouses[0];
            Animal cat = world.Cats[0];
            WorldObject cheese = world.Cheeses[0];
            // meet places all three and resolves once, so each call is one round of meetings.
            Action<PointF, PointF, PointF> meet = (m, c, ch) =>
            {
                mouse.Position = m;
                cat.Position = c;
                cheese.Position = ch;
                world.ResolveMeetings();
            };
            PointF here = new PointF(100, 100);
            PointF far = new PointF(700, 700);
            PointF elsewhere = new PointF(400, 400);

            // A mouse on a cheese eats it, and the cheese moves away.
            meet(here, far, new PointF(115, 110));
            // A 15 x 10 px gap still counts as eating; the default bonus is 9.
            Assert.Equal(9, mouse.Fitness);
            Assert.NotEqual(new PointF(115, 110), cheese.Position);
            // Eating again with no hunt in between adds the streak bonus.
            meet(here, far, here);
            Assert.Equal(9 + 9 + 3, mouse.Fitness);

            // A cat on a mouse: hunt bonus for the cat, penalty for the mouse, which moves away.
            meet(here, new PointF(120, 120), elsewhere);
            // The cat, 20 px off on each axis, still catches the mouse: 12 for the cat, 4 off the
            // mouse's 21.
            Assert.Equal(12, cat.Fitness);
            Assert.Equal(21 - 4, mouse.Fitness);
            Assert.NotEqual(here, mouse.Position);
            // The hunt ended the mouse's streak: no bonus on its next cheese.
            meet(here, far, here);
            Assert.Equal(17 + 9, mouse.Fitness);

            // A second hunt in a row earns the cat's streak bonus.
            meet(here, here, elsewhere);
            Assert.Equal(12 + 12 + 4, cat.Fitness);
            // A cat on a cheese: the penalty, and the streak ends.
            meet(far, here, here);
            // 6 is taken off for the cheese.
            Assert.Equal(28 - 6, cat.Fitness);
            meet(here, here, elsewhere);
            // The next hunt gets 12 with no streak bonus, because the cheese ended the streak.
            Assert.Equal(22 + 12, cat.Fitness);
        }

        /// <summary>
        /// Genome i is filled with the value i, so any gene tells which parent it came from.
        /// </summary>
        private static List<float[]> Genomes(int count, int length)
        {
            return Enumerable.Range(0, count).Select(i => Enumerable.Repeat((float)i, length).ToArray()).ToList();
        }

        [Fact]
        public void Breed_CopiesTheElite()
        {
            Settings.ElitismCount = 2;
            Settings.ElitismCopy = 2;
            Settings.CrossoverRate = 0;
            Settings.MutationRate = 0;
            GeneticAlgorithm genetic = new GeneticAlgorithm(new Random(1));

            // Fitness puts index 2 (9) and index 4 (7) on top; each is copied twice, the better
            // one first.
            List<float[]> next = genetic.Breed(Genomes(6, 4), new List<int> { 5, 1, 9, 3, 7, 0 });
            Assert.Equal(6, next.Count);
            Assert.Equal(new[] { 2f, 2f, 4f, 4f }, next.Take(4).Select(g => g[0]));

            // Never past the population's size.
            next = genetic.Breed(Genomes(3, 4), new List<int> { 1, 2, 3 });
            // With three genomes the four elite copies are cut to three: index 2 twice, then index
            // 1, the second best.
            Assert.Equal(new[] { 2f, 2f, 1f }, next.Select(g => g[0]));
        }

        [Fact]
        public void Breed_CrossesOverAndMutatesAtTheirRates()
        {
            Settings.ElitismCount = 0;
            Settings.MutationRate = 0;
            GeneticAlgorithm genetic = new GeneticAlgorithm(new Random(1));
            // Fifty breedings of two constant genomes with equal fitness give many children to
            // check.
            Func<List<float[]>> breed = () => Enumerable.Range(0, 50)
                .SelectMany(i => genetic.Breed(Genomes(2, 6), new List<int> { 1, 1 })).ToList();

            // Rate 0: every child is a copy of one parent.
            Settings.CrossoverRate = 0;
            Assert.All(breed(), g => Assert.Single(g.Distinct()));
            // Rate 1: every child is cut at one point between the parents' genes.
            Settings.CrossoverRate = 1;
            List<float[]> children = breed();
            Assert.Contains(children, g => g.Distinct().Count() == 2);
            // Counting changes between neighbouring genes: at most one change means a single cut
            // point.
            Assert.All(children, g => Assert.True(g.Zip(g.Skip(1), (a, b) => a != b ? 1 : 0).Sum() <= 1));

            float[] genome = { 0, 0, 0, 0, 0, 0, 0, 0 };
            genetic.Mutate(genome);
            Assert.All(genome, w => Assert.Equal(0f, w));
            Settings.MutationRate = 1;
            genetic.Mutate(genome);
            // Each weight moves by a nonzero amount no larger than MaxPertrubation.
            Assert.All(genome, w => Assert.True(w != 0 && Math.Abs(w) <= Settings.MaxPertrubation));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void Select_PicksFromThePopulationPreferringTheFitter(int method)
        {
            Settings.SelectionMethodID = method;
            GeneticAlgorithm genetic = new GeneticAlgorithm(new Random(1));

            // The fitness list includes negative values; for every method the counts over 1000
            // seeded picks must follow the fitness order 2, 1, 3, 0.
            int[] picked = genetic.Select(new List<int> { -20, 0, 30, -5 }, 1000);
            Assert.Equal(1000, picked.Length);
            Assert.All(picked, i => Assert.InRange(i, 0, 3));
            int[] counts = Enumerable.Range(0, 4).Select(i => picked.Count(p => p == i)).ToArray();
            Assert.True(counts[2] > counts[1] && counts[1] > counts[3] && counts[3] > counts[0]);
        }
    }
}
