/*
 * Holds the figures that NCControl.Evolve fills in. Generation starts at 1, and a population's
 * three figures stay 0 when it has no animals.
 */
namespace NeuralChase.Core.Model
{
    /// <summary>
    /// Fitness figures of one finished generation.
    /// </summary>
    public class GenerationInfo
    {
        public int Generation { get; set; }

        public int MouseBest { get; set; }
        public float MouseAverage { get; set; }
        public int MouseWorst { get; set; }

        public int CatBest { get; set; }
        public float CatAverage { get; set; }
        public int CatWorst { get; set; }
    }
}
