using System;
using System.Collections.Generic;

namespace NeuralChase.Core.Model
{
    /// <summary>
    /// Feed-forward network: inputs, one layer per Settings.HiddenNeuronsCount entry, two outputs.
    /// Each neuron has a weight per input and one bias weight.
    /// </summary>
    public class Brain
    {
        public const int OutputCount = 2;

        /// <summary>
        /// weights[layer][neuron][input]; the last weight of a neuron is its bias weight.
        /// </summary>
        private float[][][] weights;

        /// <summary>
        /// A brain with random weights in [-1, 1].
        /// </summary>
        public Brain(int inputCount, Random random)
        {
            List<int> layerSizes = new List<int>(Settings.HiddenNeuronsCount);
            layerSizes.Add(OutputCount);

            weights = new float[layerSizes.Count][][];
            int layerInputs = inputCount;
            for (int layer = 0; layer < layerSizes.Count; layer++)
            {
                weights[layer] = new float[layerSizes[layer]][];
                for (int neuron = 0; neuron < layerSizes[layer]; neuron++)
                {
                    weights[layer][neuron] = new float[layerInputs + 1];
                    for (int i = 0; i <= layerInputs; i++)
                    {
                        weights[layer][neuron][i] = (float)(random.NextDouble() * 2.0 - 1.0);
                    }
                }
                layerInputs = layerSizes[layer];
            }
        }

        /// <summary>
        /// All the weights, layer by layer and neuron by neuron: the genome.
        /// </summary>
        public float[] GetWeights()
        {
            List<float> genome = new List<float>();
            foreach (float[][] layer in weights)
            {
                foreach (float[] neuron in layer)
                {
                    genome.AddRange(neuron);
                }
            }
            return genome.ToArray();
        }

        /// <summary>
        /// Takes the weights back in the order GetWeights gives them.
        /// </summary>
        public void SetWeights(float[] genome)
        {
            int k = 0;
            foreach (float[][] layer in weights)
            {
                foreach (float[] neuron in layer)
                {
                    for (int i = 0; i < neuron.Length; i++)
                    {
                        neuron[i] = genome[k++];
                    }
                }
            }
        }

        /// <summary>
        /// Feeds the inputs through every layer and returns the two outputs.
        /// </summary>
        public float[] Think(float[] inputs)
        {
            float[] values = inputs;
            foreach (float[][] layer in weights)
            {
                float[] outputs = new float[layer.Length];
                for (int neuron = 0; neuron < layer.Length; neuron++)
                {
                    outputs[neuron] = Activation(Summation(layer[neuron], values));
                }
                values = outputs;
            }
            return values;
        }

        /// <summary>
        /// 0 linear: sum of w*x plus the bias weight times LinearSumBias;
        /// 1 delta: sum of (x - w)^2, no bias.
        /// </summary>
        public static float Summation(float[] neuronWeights, float[] inputs)
        {
            float net = 0;
            if (Settings.SummationFuncID == 1)
            {
                for (int i = 0; i < inputs.Length; i++)
                {
                    float d = inputs[i] - neuronWeights[i];
                    net += d * d;
                }
                return net;
            }

            for (int i = 0; i < inputs.Length; i++)
            {
                net += neuronWeights[i] * inputs[i];
            }
            return net + neuronWeights[inputs.Length] * Settings.LinearSumBias;
        }

        /// <summary>
        /// 0 threshold, 1 piecewise, 2 sigmoid, 3 gaussian.
        /// </summary>
        public static float Activation(float net)
        {
            switch (Settings.ActivationFuncID)
            {
                case 0:
                    return net >= 0 ? 1 : 0;
                case 1:
                    return Math.Max(Settings.PiecewiseMin, Math.Min(Settings.PiecewiseMax, net));
                case 3:
                    return (float)Math.Exp(-Settings.GaussConst * net * net);
                default:
                    return (float)(1.0 / (1.0 + Math.Exp(-net / Settings.CurveSlope)));
            }
        }
    }
}
