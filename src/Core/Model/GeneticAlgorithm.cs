using System;
using System.Collections.Generic;
using System.Linq;

namespace NeuralChase.Core.Model
{
    /// <summary>
    /// Breeds a new population of genomes (all the weights of one brain) from the old one and
    /// its fitness, as Settings say.
    /// </summary>
    public class GeneticAlgorithm
    {
        private Random random;

        public GeneticAlgorithm(Random random)
        {
            this.random = random;
        }

        /// <summary>
        /// The ElitismCount fittest genomes ElitismCopy times each, then children of parents
        /// picked by SelectionMethodID, crossed over and mutated, up to the old size.
        /// </summary>
        public List<float[]> Breed(List<float[]> genomes, List<int> fitness)
        {
            int size = genomes.Count;
            List<float[]> next = new List<float[]>(size);

            List<int> byFitness = Enumerable.Range(0, size).OrderByDescending(i => fitness[i]).ToList();
            for (int e = 0; e < Math.Min(Settings.ElitismCount, size); e++)
            {
                for (int c = 0; c < Settings.ElitismCopy && next.Count < size; c++)
                {
                    next.Add((float[])genomes[byFitness[e]].Clone());
                }
            }

            int[] parents = Select(fitness, (size - next.Count + 1) / 2 * 2);
            for (int p = 0; next.Count < size; p += 2)
            {
                float[] child1 = (float[])genomes[parents[p]].Clone();
                float[] child2 = (float[])genomes[parents[p + 1]].Clone();
                if (random.NextDouble() < Settings.CrossoverRate)
                {
                    Crossover(child1, child2);
                }
                Mutate(child1);
                Mutate(child2);

                next.Add(child1);
                if (next.Count < size)
                {
                    next.Add(child2);
                }
            }
            return next;
        }

        /// <summary>
        /// Cuts both at one random point and swaps their tails.
        /// </summary>
        public void Crossover(float[] genome1, float[] genome2)
        {
            int cut = random.Next(1, genome1.Length);
            for (int i = cut; i < genome1.Length; i++)
            {
                float swap = genome1[i];
                genome1[i] = genome2[i];
                genome2[i] = swap;
            }
        }

        /// <summary>
        /// Each weight changes with probability MutationRate by a random amount in
        /// [-MaxPertrubation, MaxPertrubation].
        /// </summary>
        public void Mutate(float[] genome)
        {
            for (int i = 0; i < genome.Length; i++)
            {
                if (random.NextDouble() < Settings.MutationRate)
                {
                    genome[i] += (float)((random.NextDouble() * 2.0 - 1.0) * Settings.MaxPertrubation);
                }
            }
        }

        /// <summary>
        /// Picks count indices of parents: 0 roulette wheel, 1 stochastic universal sampling
        /// (both on fitness - lowest + 1), 2 ranking (rank 1 for the worst to N for the best).
        /// </summary>
        public int[] Select(List<int> fitness, int count)
        {
            int size = fitness.Count;
            double[] weights = new double[size];
            if (Settings.SelectionMethodID == 2)
            {
                List<int> byFitness = Enumerable.Range(0, size).OrderBy(i => fitness[i]).ToList();
                for (int rank = 0; rank < size; rank++)
                {
                    weights[byFitness[rank]] = rank + 1;
                }
            }
            else
            {
                int lowest = fitness.DefaultIfEmpty().Min();
                for (int i = 0; i < size; i++)
                {
                    weights[i] = fitness[i] - lowest + 1;
                }
            }
            double total = weights.Sum();

            int[] picked = new int[count];
            double spacing = total / count;
            double start = random.NextDouble() * spacing;
            for (int n = 0; n < count; n++)
            {
                // Universal sampling uses equally spaced pointers from one spin; the others spin
                // the wheel once a pick.
                double pointer = Settings.SelectionMethodID == 1 ? start + n * spacing
                    : random.NextDouble() * total;
                int i = 0;
                double sum = weights[0];
                while (sum <= pointer && i < size - 1)
                {
                    sum += weights[++i];
                }
                picked[n] = i;
            }

            if (Settings.SelectionMethodID == 1)
            {
                // The pointers come out in population order; shuffle so that pairs mix.
                picked = picked.OrderBy(i => random.Next()).ToArray();
            }
            return picked;
        }
    }
}
