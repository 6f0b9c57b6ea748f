/*
 * Holds one public help string per configuration field, and UpdateDesc reads each of them from
 * GeneralSettings.resxMng. The static constructor runs UpdateDesc before any field is first used,
 * so the strings start in whatever language resxMng holds at that moment. After GeneralSettings
 * switches language, UpdateDesc has to be called again; until then every field keeps the previous
 * language's text. A key missing from the resources leaves its field null, because
 * ResourceManager.GetString returns null for unknown names.
 */
namespace NeuralChase.Helper
{
	/// <summary>
	/// Help texts the Configurator shows for the field under the mouse, in the chosen language.
	/// </summary>
	public static class Descriptions
	{
		public static string emptyString;
		/// <summary>
		/// These five hold the texts for the settings that GeneralSettings keeps: DesiredFPS,
		/// PauseSimulationOnStartup, ScreenWidth, ScreenHeight and SecondsPerGeneration.
		/// </summary>
		public static string desiredFPS;
		public static string pauseSimulation;
		public static string screenWidth;
		public static string screenHeight;
		public static string secondsPerGeneration;
		public static string totalCheese;
		public static string totalMouses;
		public static string totalCats;
		public static string mouseSpeed;
		public static string mouseTurnSpeed;
		public static string cheeseEatBonus;
		public static string mouseHuntPenalty;
		public static string catSpeed;
		public static string catTurnSpeed;
		public static string mouseHuntBonus;
		public static string cheeseEatPenalty;
		public static string enableRadarSensor;
		public static string slicesNumber;
		public static string stacksNumber;
		public static string distancesList;
		public static string distanceModify;
		public static string staticDetect;
		public static string animatedDetect;
		public static string inputLayer;
		public static string outputLayer;
		public static string hiddenLayerNumber;
		public static string hiddenLayerNeurons;
		public static string neuronsCount;
		public static string summationFunction;
		public static string linearSumFunction;
		public static string deltaSumFunction;
		public static string activationFunction;
		public static string thresholdAcFunction;
		public static string piecewiseAcFunction;
		public static string sigmoidAcFunction;
		public static string gaussianAcFunction;
		public static string linearBiasConstant;
		public static string piecewiseMin;
		public static string piecewiseMax;
		public static string curveSlopeConstant;
		public static string gaussianConstant;
		public static string elitismCount;
		public static string elitismCopy;
		public static string crossoverRate;
		public static string mutationRate;
		public static string maxPertrubation;
		public static string totalNeuronsCount;
		public static string selectionMethod;
		public static string RWS;
		public static string SUS;
		public static string ranking;
		/// <summary>
		/// These four match the Settings values that Animal reads for start fitness and streak
		/// bonus: MouseStartFitness, MouseBonusStreak, CatStartFitness and CatBonusStreak.
		/// </summary>
		public static string mouseStartingFitness;
		public static string mouseBonusStreak;
		public static string catStartingFitness;
		public static string catBonusStreak;

		/// <summary>
		/// A static constructor runs once, before the first access to any member of the class.
		/// </summary>
		static Descriptions()
		{
			// Without this call, every field would stay null until some code called UpdateDesc.
			UpdateDesc();
		}

		/// <summary>
		/// Reads every help text again from GeneralSettings.resxMng.
		/// </summary>
		public static void UpdateDesc()
		{
			// Each assignment replaces its field with a fresh lookup and nothing is cached, so a
			// second call after a language switch overwrites every text. Each new field needs its
			// own line here, or it stays null.
			emptyString = GeneralSettings.resxMng.GetString("descEmptyString");
			desiredFPS = GeneralSettings.resxMng.GetString("descDesiredFPS");
			pauseSimulation = GeneralSettings.resxMng.GetString("descPauseSimulation");
			screenWidth = GeneralSettings.resxMng.GetString("descScreenWidth");
			screenHeight = GeneralSettings.resxMng.GetString("descScreenHeight");
			secondsPerGeneration = GeneralSettings.resxMng.GetString("descSecondsPerGeneration");
			totalCheese = GeneralSettings.resxMng.GetString("descTotalCheese");
			// Keys must match the resource names exactly, spelling included, because
			// ResourceManager matches names case-sensitively unless IgnoreCase is set.
			totalMouses = GeneralSettings.resxMng.GetString("descTotalMouses");
			totalCats = GeneralSettings.resxMng.GetString("descTotalCats");
			mouseSpeed = GeneralSettings.resxMng.GetString("descMouseSpeed");
			mouseTurnSpeed = GeneralSettings.resxMng.GetString("descMouseTurnSpeed");
			cheeseEatBonus = GeneralSettings.resxMng.GetString("descCheeseEatBonus");
			mouseHuntPenalty = GeneralSettings.resxMng.GetString("descMouseHuntPenalty");
			catSpeed = GeneralSettings.resxMng.GetString("descCatSpeed");
			catTurnSpeed = GeneralSettings.resxMng.GetString("descCatTurnSpeed");
			mouseHuntBonus = GeneralSettings.resxMng.GetString("descMouseHuntBonus");
			cheeseEatPenalty = GeneralSettings.resxMng.GetString("descCheeseEatPenalty");
			enableRadarSensor = GeneralSettings.resxMng.GetString("descEnableRadarSensor");
			slicesNumber = GeneralSettings.resxMng.GetString("descSlicesNumber");
			stacksNumber = GeneralSettings.resxMng.GetString("descStacksNumber");
			distancesList = GeneralSettings.resxMng.GetString("descDistancesList");
			distanceModify = GeneralSettings.resxMng.GetString("descDistanceModify");
			staticDetect = GeneralSettings.resxMng.GetString("descStaticDetect");
			animatedDetect = GeneralSettings.resxMng.GetString("descAnimatedDetect");
			inputLayer = GeneralSettings.resxMng.GetString("descInputLayer");
			outputLayer = GeneralSettings.resxMng.GetString("descOutputLayer");
			hiddenLayerNumber = GeneralSettings.resxMng.GetString("descHiddenLayerNumber");
			hiddenLayerNeurons = GeneralSettings.resxMng.GetString("descHiddenLayerNeurons");
			neuronsCount = GeneralSettings.resxMng.GetString("descNeuronsCount");
			summationFunction = GeneralSettings.resxMng.GetString("descSummationFunction");
			linearSumFunction = GeneralSettings.resxMng.GetString("descLinearSumFunction");
			deltaSumFunction = GeneralSettings.resxMng.GetString("descDeltaSumFunction");
			activationFunction = GeneralSettings.resxMng.GetString("descActivationFunction");
			thresholdAcFunction = GeneralSettings.resxMng.GetString("descThresholdAcFunction");
			piecewiseAcFunction = GeneralSettings.resxMng.GetString("descPiecewiseAcFunction");
			sigmoidAcFunction = GeneralSettings.resxMng.GetString("descSigmoidAcFunction");
			gaussianAcFunction = GeneralSettings.resxMng.GetString("descGaussianAcFunction");
			linearBiasConstant = GeneralSettings.resxMng.GetString("descLinearBiasConstant");
			piecewiseMin = GeneralSettings.resxMng.GetString("descPiecewiseMin");
			piecewiseMax = GeneralSettings.resxMng.GetString("descPiecewiseMax");
			curveSlopeConstant = GeneralSettings.resxMng.GetString("descCurveSlopeConstant");
			gaussianConstant = GeneralSettings.resxMng.GetString("descGaussianConstant");
			elitismCount = GeneralSettings.resxMng.GetString("descElitismCount");
			elitismCopy = GeneralSettings.resxMng.GetString("descElitismCopy");
			crossoverRate = GeneralSettings.resxMng.GetString("descCrossoverRate");
			mutationRate = GeneralSettings.resxMng.GetString("descMutationRate");
			maxPertrubation = GeneralSettings.resxMng.GetString("descMaxPertrubation");
			totalNeuronsCount = GeneralSettings.resxMng.GetString("descTotalNeuronsCount");
			selectionMethod = GeneralSettings.resxMng.GetString("descSelectionMethod");
			RWS = GeneralSettings.resxMng.GetString("descRWS");
			SUS = GeneralSettings.resxMng.GetString("descSUS");
			ranking = GeneralSettings.resxMng.GetString("descRanking");
			// The field name and the key differ here: mouseStartingFitness reads
			// descMouseStartFitness, and catStartingFitness below reads descCatStartFitness, so a
			// search for one name will not find the other.
			mouseStartingFitness = GeneralSettings.resxMng.GetString("descMouseStartFitness");
			mouseBonusStreak = GeneralSettings.resxMng.GetString("descMouseBonusStreak");
			catStartingFitness = GeneralSettings.resxMng.GetString("descCatStartFitness");
			catBonusStreak = GeneralSettings.resxMng.GetString("descCatBonusStreak");
		}
	}
}
