namespace NeuralChase.Core.Model
{
    /// <summary>
    /// Model settings, filled from the .ini file by IniFile.UpdateAllSettings.
    /// </summary>
    public static class Settings
    {
        #region Simulation
        public static int TotalCheese;
        public static int TotalMouses;
        public static int TotalCats;
        #endregion

        #region Mouse
        public static float MouseMaxSpeed;
        public static int MouseMaxTurnSpeed;
        public static int CheeseEatBonus;
        /// <summary>
        /// Given negative.
        /// </summary>
        public static int MouseHuntedPenalty;
        public static int MouseStartFitness;
        public static int MouseBonusStreak;
        #endregion

        #region Cat
        public static float CatMaxSpeed;
        public static int CatMaxTurnSpeed;
        public static int MouseHuntedBonus;
        /// <summary>
        /// Given negative.
        /// </summary>
        public static int CheeseEatPenalty;
        public static int CatStartFitness;
        public static int CatBonusStreak;
        #endregion

        #region Sensors
        public static bool EnableRadar;
        public static int Slices;
        /// <summary>
        /// Outer bound of each radar ring; its length is the number of stacks.
        /// </summary>
        public static int[] StackDistance = new int[0];
        public static int CheeseDetect;
        public static int ObjectsDetect;
        #endregion

        #region Brain
        /// <summary>
        /// Neurons of each hidden layer; its length is the number of hidden layers.
        /// </summary>
        public static int[] HiddenNeuronsCount = new int[0];
        public static int SummationFuncID;
        public static int ActivationFuncID;
        public static float LinearSumBias;
        public static int PiecewiseMin;
        public static int PiecewiseMax;
        public static float CurveSlope;
        public static float GaussConst;
        #endregion

        #region Genetic
        public static int ElitismCount;
        public static int ElitismCopy;
        public static int SelectionMethodID;
        public static float CrossoverRate;
        public static float MutationRate;
        public static float MaxPertrubation;
        #endregion
    }
}
