/*
 * Lists the configuration keys, grouped by simulation, mouse, cat, brain and genetic settings. No
 * member sets an explicit value, so each takes its position as its integer value.
 */
namespace NeuralChase.IniFile
{
    /// <summary>
    /// Inserting or reordering a member shifts the integer value of every member after it.
    /// </summary>
    public enum EntryType
    {
        //Simulation
        DesiredFPS,
        PauseSimulationOnStartup,
        ScreenWidth,
        ScreenHeight,
        SecondsPerGeneration,
        TotalCheese,
        TotalMouses,
        TotalCats,

        //Settings - Mouse
        MouseMaxSpeed,
        MouseMaxTurnSpeed,
        CheeseEatBonus,
        MouseHuntedPenalty,
        MouseStartingFitness,
        MouseBonusStreak,

        //Settings - Cat
        CatMaxSpeed,
        CatMaxTurnSpeed,
        /// <summary>
        /// Sits in the cat group, paired with MouseHuntedPenalty in the mouse group.
        /// </summary>
        MouseHuntedBonus,
        CheeseEatPenalty,
        CatStartingFitness,
        CatBonusStreak,

        //Settings - Brain
        EnableRadar,
        SlicesNumber,
        StacksNumber,
        StackDistance,
        CheeseDetect,
        ObjectDetect,
        HiddenLayersCount,
        HiddenLayerNeurons,
        SummationFunctionID,
        ActivationFunctionID,
        LinearSumBias,
        PiecewiseMinimum,
        PiecewiseMaximum,
        SigmoidCurveSlopeConst,
        GaussianConst,

        //Settings - Genetic
        ElitismCount,
        ElitismCopy,
        SelectionMethodID,
        CrossoverRate,
        MutationRate,
        /// <summary>
        /// As the 41st member, this one has the value 40.
        /// </summary>
        MaxPertrubation
    }
}
