/*
 * Sets NCControl.Run's pace: 60 steps a second, four times that, or unthrottled.
 */
namespace NeuralChase.Core.Model
{
    public enum SpeedState
    {
        Normal,
        Fast,
        Fastest
    }
}
