using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using NeuralChase.Core.GfxFramework.GfxObjects;

namespace NeuralChase.Core.Model
{
    /// <summary>
    /// Runs the world on a background thread, generation after generation, and breeds new brains
    /// at the end of each.
    /// </summary>
    public class NCControl
    {
        /// <summary>
        /// Steps that make one simulated second.
        /// </summary>
        public const int StepsPerSecond = 60;

        #region Public static
        public static int MouseCount;
        public static int CatCount;
        #endregion

        public SpeedState currSpeedState;

        private World world;
        private GeneticAlgorithm genetic;
        private readonly object sync = new object();
        /// <summary>
        /// Threads other than the simulation's waiting for the lock or holding it.
        /// </summary>
        private int waiting;

        private Thread runner;
        private volatile bool running;

        private int stepsPerGeneration;
        private int step;
        private int generation;
        private GenerationInfo generationInfo;

        /// <summary>
        /// A new world, paused, at generation 0.
        /// </summary>
        public NCControl(int width, int height, int secondsPerGeneration)
        {
            Random random = new Random();
            world = new World(width, height, random);
            genetic = new GeneticAlgorithm(random);
            stepsPerGeneration = secondsPerGeneration * StepsPerSecond;
            currSpeedState = SpeedState.Normal;

            MouseCount = world.Mouses.Count;
            CatCount = world.Cats.Count;
        }

        public bool Paused
        {
            get { return runner == null; }
        }

        public void ResumeRunning()
        {
            if (runner == null)
            {
                running = true;
                runner = new Thread(Run);
                runner.IsBackground = true;
                runner.Start();
            }
        }

        /// <summary>
        /// Stops the thread and waits for it, so nothing of this simulation keeps running.
        /// </summary>
        public void PauseRunning()
        {
            if (runner != null)
            {
                running = false;
                runner.Join();
                runner = null;
            }
        }

        public void SetNewSpeedState(SpeedState newState)
        {
            currSpeedState = newState;
        }

        /// <summary>
        /// Normal runs StepsPerSecond steps a real second, Fast four times that, Fastest without
        /// waiting.
        /// </summary>
        private void Run()
        {
            Stopwatch watch = Stopwatch.StartNew();
            long steps = 0;
            SpeedState speed = currSpeedState;

            while (running)
            {
                lock (sync)
                {
                    Step();
                }
                steps++;

                if (speed != currSpeedState)
                {
                    speed = currSpeedState;
                    steps = 0;
                    watch.Restart();
                }
                // The lock is not fair: without this, the window reading the scores could wait
                // for it for seconds at Fastest.
                while (Volatile.Read(ref waiting) > 0)
                {
                    Thread.Yield();
                }
                if (speed != SpeedState.Fastest)
                {
                    int rate = speed == SpeedState.Normal ? StepsPerSecond : StepsPerSecond * 4;
                    long wait = steps * 1000 / rate - watch.ElapsedMilliseconds;
                    if (wait > 0)
                    {
                        Thread.Sleep((int)wait);
                    }
                }
            }
        }

        private void Step()
        {
            world.Step();
            step++;
            if (step >= stepsPerGeneration)
            {
                Evolve();
            }
        }

        /// <summary>
        /// Records the finished generation, breeds mice and cats apart and starts the next one.
        /// </summary>
        private void Evolve()
        {
            GenerationInfo info = new GenerationInfo();
            info.Generation = generation + 1;
            if (world.Mouses.Count > 0)
            {
                info.MouseBest = world.Mouses.Max(a => a.Fitness);
                info.MouseAverage = (float)world.Mouses.Average(a => a.Fitness);
                info.MouseWorst = world.Mouses.Min(a => a.Fitness);
            }
            if (world.Cats.Count > 0)
            {
                info.CatBest = world.Cats.Max(a => a.Fitness);
                info.CatAverage = (float)world.Cats.Average(a => a.Fitness);
                info.CatWorst = world.Cats.Min(a => a.Fitness);
            }

            Breed(world.Mouses);
            Breed(world.Cats);
            world.ScatterAll();

            step = 0;
            generation++;
            generationInfo = info;
        }

        private void Breed(List<Animal> animals)
        {
            List<float[]> genomes = genetic.Breed(animals.Select(a => a.Brain.GetWeights()).ToList(),
                animals.Select(a => a.Fitness).ToList());
            for (int i = 0; i < animals.Count; i++)
            {
                animals[i].Brain.SetWeights(genomes[i]);
                animals[i].Fitness = animals[i].StartFitness;
                animals[i].Streak = false;
            }
        }

        /// <summary>
        /// Seconds of the current generation still to run.
        /// </summary>
        public float ReturnedElapsedTime()
        {
            return Locked(() => (stepsPerGeneration - step) / (float)StepsPerSecond);
        }

        public List<int> ReturnMouseScores()
        {
            return Locked(() => world.Mouses.Select(a => a.Fitness).ToList());
        }

        public List<int> ReturnCatScores()
        {
            return Locked(() => world.Cats.Select(a => a.Fitness).ToList());
        }

        /// <summary>
        /// Generations finished so far.
        /// </summary>
        public int GetGeneration()
        {
            return Locked(() => generation);
        }

        /// <summary>
        /// The last finished generation.
        /// </summary>
        public GenerationInfo GetGenerationInfo()
        {
            return Locked(() => generationInfo);
        }

        public void MarkMouse(int no)
        {
            Mark(world.Mouses, no);
        }

        public void MarkCat(int no)
        {
            Mark(world.Cats, no);
        }

        private void Mark(List<Animal> animals, int no)
        {
            Locked(() =>
            {
                for (int i = 0; i < animals.Count; i++)
                {
                    animals[i].Marked = i == no;
                }
                return no;
            });
        }

        /// <summary>
        /// Copies of every cheese, mouse and cat, for drawing.
        /// </summary>
        public List<GfxObject> ReturnGfxObjects()
        {
            return Locked(() => world.Cheeses.Concat(world.Mouses).Concat(world.Cats)
                .Select(o => o.ToGfxObject()).ToList());
        }

        /// <summary>
        /// Reads (or marks) under the lock, ahead of the simulation's next step.
        /// </summary>
        private T Locked<T>(Func<T> read)
        {
            Interlocked.Increment(ref waiting);
            try
            {
                lock (sync)
                {
                    return read();
                }
            }
            finally
            {
                Interlocked.Decrement(ref waiting);
            }
        }
    }
}
