/*
 * Serves the program's localizable strings as static read-only properties, each of which looks up
 * one named entry in a resource set. All properties share one ResourceManager, which is created on
 * first use and bound to the resources named NeuralChase.LocalSer in the assembly that holds this
 * class. Each lookup passes the shared Culture value, so setting that value once switches the
 * language for every later read. Nothing is cached here: every property read performs a new
 * lookup, so a change to Culture shows up on the next access without any reload. The properties
 * fall into families by prefix: button, caption, desc, label, listview, menu, msg, tab and
 * tooltip.
 */
using System.Reflection;

namespace NeuralChase
{
    /// <summary>
    /// The class is internal, so only code in this assembly can read these strings.
    /// DebuggerNonUserCode makes the debugger step over these getters by default, so stopping
    /// inside one needs an explicit breakpoint with the default stepping settings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LocalSer
	{
        /// <summary>
        /// Holds the single shared manager that every string property reads from. It is static, so
        /// one instance serves the whole process. It stays null until the first read of
        /// ResourceManager, and after that it keeps the instance built on that read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The culture passed to every GetString call. It starts as null, and GetString treats a
        /// null culture as the calling thread's CurrentUICulture. Until Culture is set, each
        /// thread's UI culture therefore decides which translation comes back.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Every member is static, so no instance is needed to read a string, and this constructor
        /// does nothing. The SuppressMessage attribute only quiets the analysis rule about private
        /// code that is never called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalSer()
        {
        }

        /// <summary>
        /// Marked as Advanced for the editor, so IntelliSense may hide it from member lists; it
        /// remains fully callable. Code can use it to reach entries that have no wrapper property
        /// here, by calling GetString with the key directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
		{
            // The getter builds the manager lazily, so merely referencing the class costs nothing.
            // The first string read pays for creating the manager, and resource loading itself is
            // deferred further, until GetString first runs.
            get
			{
                // Only the first read finds the field null and builds a manager. Every later read
                // skips this block and returns the stored instance.
                if ((resourceMan == null))
				{
                    // The base name "NeuralChase.LocalSer" tells the manager to look for a
                    // manifest resource named NeuralChase.LocalSer.resources in this assembly for
                    // neutral text, and in satellite assemblies for specific cultures. Creating
                    // the manager loads nothing; if no resources exist under that name, the first
                    // GetString call throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NeuralChase.LocalSer", typeof(LocalSer).Assembly);
                    // The manager is built in a local and then stored, so the field changes from
                    // null straight to a finished instance.
                    resourceMan = temp;
                }
                // Returns the same instance on every read after the first, so all properties share
                // its loaded resource sets.
                return resourceMan;
            }
        }

        /// <summary>
        /// Sets the culture for every property in the class at once, because each getter reads
        /// resourceCulture at call time. Setting it to a specific culture such as de-DE makes
        /// lookups try de-DE, then de, then the neutral resources. Setting it back to null restores
        /// the thread's UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
		{
            // Returns the stored value, which is null when nothing has been set, not the culture
            // that lookups actually use.
            get { return resourceCulture; }
            // Stores the value with no validation and no reload. The new culture applies from the
            // next property read onward, and strings that callers already hold keep their old
            // language.
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Every property below follows this pattern: one GetString call with a literal key and the
        /// shared culture. A missing key in the chosen culture falls back through the parent
        /// cultures to the neutral resources. If no level has the key, the result is null. Each key
        /// literal matches its property name, so renaming the property alone leaves lookups
        /// unchanged, but editing the literal without renaming the resource entry makes the
        /// property return null.
        /// </summary>
        internal static string buttonModifyDistance { get { return ResourceManager.GetString("buttonModifyDistance", resourceCulture); } }

        internal static string buttonModifyNeurons { get { return ResourceManager.GetString("buttonModifyNeurons", resourceCulture); } }

        /// <summary>
        /// The caption entries start here. Like every property in the class, each one is re-read on
        /// access, so a window that caches a caption will not pick up a later Culture change unless
        /// it reads the property again.
        /// </summary>
        internal static string captionAbout { get { return ResourceManager.GetString("captionAbout", resourceCulture); } }

        internal static string captionConfigurator { get { return ResourceManager.GetString("captionConfigurator", resourceCulture); } }

        internal static string captionFast { get { return ResourceManager.GetString("captionFast", resourceCulture); } }

        internal static string captionFastest { get { return ResourceManager.GetString("captionFastest", resourceCulture); } }

        internal static string captionFitness { get { return ResourceManager.GetString("captionFitness", resourceCulture); } }

        internal static string captionGeneration { get { return ResourceManager.GetString("captionGeneration", resourceCulture); } }

        internal static string captionGenPlotter { get { return ResourceManager.GetString("captionGenPlotter", resourceCulture); } }

        internal static string captionPause { get { return ResourceManager.GetString("captionPause", resourceCulture); } }

        /// <summary>
        /// The desc family starts here and is the largest group. Its keys, like the whole list, are
        /// sorted alphabetically without regard to case; descRanking comes before descRWS, for
        /// example. Following that order keeps new entries easy to find, but the order has no
        /// effect on lookup.
        /// </summary>
        internal static string descActivationFunction { get { return ResourceManager.GetString("descActivationFunction", resourceCulture); } }

        internal static string descAnimatedDetect { get { return ResourceManager.GetString("descAnimatedDetect", resourceCulture); } }

        internal static string descCatBonusStreak { get { return ResourceManager.GetString("descCatBonusStreak", resourceCulture); } }

        internal static string descCatSpeed { get { return ResourceManager.GetString("descCatSpeed", resourceCulture); } }

        internal static string descCatStartFitness { get { return ResourceManager.GetString("descCatStartFitness", resourceCulture); } }

        internal static string descCatTurnSpeed { get { return ResourceManager.GetString("descCatTurnSpeed", resourceCulture); } }

        internal static string descCheeseEatBonus { get { return ResourceManager.GetString("descCheeseEatBonus", resourceCulture); } }

        internal static string descCheeseEatPenalty { get { return ResourceManager.GetString("descCheeseEatPenalty", resourceCulture); } }

        internal static string descCrossoverRate { get { return ResourceManager.GetString("descCrossoverRate", resourceCulture); } }

        internal static string descCurveSlopeConstant { get { return ResourceManager.GetString("descCurveSlopeConstant", resourceCulture); } }

        internal static string descDeltaSumFunction { get { return ResourceManager.GetString("descDeltaSumFunction", resourceCulture); } }

        internal static string descDesiredFPS { get { return ResourceManager.GetString("descDesiredFPS", resourceCulture); } }

        internal static string descDistanceModify { get { return ResourceManager.GetString("descDistanceModify", resourceCulture); } }

        internal static string descDistancesList { get { return ResourceManager.GetString("descDistancesList", resourceCulture); } }

        internal static string descElitismCopy { get { return ResourceManager.GetString("descElitismCopy", resourceCulture); } }

        internal static string descElitismCount { get { return ResourceManager.GetString("descElitismCount", resourceCulture); } }

        /// <summary>
        /// Works like every other entry: the text comes from the resource file, not from this
        /// class. Callers get whatever that entry holds for the current culture, or null if the key
        /// is absent everywhere.
        /// </summary>
        internal static string descEmptyString { get { return ResourceManager.GetString("descEmptyString", resourceCulture); } }

        internal static string descEnableRadarSensor { get { return ResourceManager.GetString("descEnableRadarSensor", resourceCulture); } }

        internal static string descGaussianAcFunction { get { return ResourceManager.GetString("descGaussianAcFunction", resourceCulture); } }

        internal static string descGaussianConstant { get { return ResourceManager.GetString("descGaussianConstant", resourceCulture); } }

        internal static string descHiddenLayerNeurons { get { return ResourceManager.GetString("descHiddenLayerNeurons", resourceCulture); } }

        internal static string descHiddenLayerNumber { get { return ResourceManager.GetString("descHiddenLayerNumber", resourceCulture); } }

        internal static string descInputLayer { get { return ResourceManager.GetString("descInputLayer", resourceCulture); } }

        internal static string descLinearBiasConstant { get { return ResourceManager.GetString("descLinearBiasConstant", resourceCulture); } }

        internal static string descLinearSumFunction { get { return ResourceManager.GetString("descLinearSumFunction", resourceCulture); } }

        /// <summary>
        /// The key is spelled exactly as shown, and the resource entry must use that same spelling.
        /// Correcting the spelling on only one side makes this property return null.
        /// </summary>
        internal static string descMaxPertrubation { get { return ResourceManager.GetString("descMaxPertrubation", resourceCulture); } }

        internal static string descMouseBonusStreak { get { return ResourceManager.GetString("descMouseBonusStreak", resourceCulture); } }

        internal static string descMouseHuntBonus { get { return ResourceManager.GetString("descMouseHuntBonus", resourceCulture); } }

        internal static string descMouseHuntPenalty { get { return ResourceManager.GetString("descMouseHuntPenalty", resourceCulture); } }

        internal static string descMouseSpeed { get { return ResourceManager.GetString("descMouseSpeed", resourceCulture); } }

        internal static string descMouseStartFitness { get { return ResourceManager.GetString("descMouseStartFitness", resourceCulture); } }

        internal static string descMouseTurnSpeed { get { return ResourceManager.GetString("descMouseTurnSpeed", resourceCulture); } }

        internal static string descMutationRate { get { return ResourceManager.GetString("descMutationRate", resourceCulture); } }

        internal static string descNeuronsCount { get { return ResourceManager.GetString("descNeuronsCount", resourceCulture); } }

        internal static string descOutputLayer { get { return ResourceManager.GetString("descOutputLayer", resourceCulture); } }

        internal static string descPauseSimulation { get { return ResourceManager.GetString("descPauseSimulation", resourceCulture); } }

        internal static string descPiecewiseAcFunction { get { return ResourceManager.GetString("descPiecewiseAcFunction", resourceCulture); } }

        internal static string descPiecewiseMax { get { return ResourceManager.GetString("descPiecewiseMax", resourceCulture); } }

        internal static string descPiecewiseMin { get { return ResourceManager.GetString("descPiecewiseMin", resourceCulture); } }

        internal static string descRanking { get { return ResourceManager.GetString("descRanking", resourceCulture); } }

        /// <summary>
        /// Resolved like any other entry. The key is used exactly as written, so a resource entry
        /// under a different capitalization would not be found by the default case-sensitive
        /// lookup.
        /// </summary>
        internal static string descRWS { get { return ResourceManager.GetString("descRWS", resourceCulture); } }

        internal static string descScreenHeight { get { return ResourceManager.GetString("descScreenHeight", resourceCulture); } }

        internal static string descScreenWidth { get { return ResourceManager.GetString("descScreenWidth", resourceCulture); } }

        internal static string descSecondsPerGeneration { get { return ResourceManager.GetString("descSecondsPerGeneration", resourceCulture); } }

        internal static string descSelectionMethod { get { return ResourceManager.GetString("descSelectionMethod", resourceCulture); } }

        internal static string descSigmoidAcFunction { get { return ResourceManager.GetString("descSigmoidAcFunction", resourceCulture); } }

        internal static string descSlicesNumber { get { return ResourceManager.GetString("descSlicesNumber", resourceCulture); } }

        internal static string descStacksNumber { get { return ResourceManager.GetString("descStacksNumber", resourceCulture); } }

        internal static string descStaticDetect { get { return ResourceManager.GetString("descStaticDetect", resourceCulture); } }

        internal static string descSummationFunction { get { return ResourceManager.GetString("descSummationFunction", resourceCulture); } }

        /// <summary>
        /// This entry and descRWS are independent keys. A satellite culture may translate one and
        /// not the other, in which case only the untranslated one falls back to the neutral text.
        /// </summary>
        internal static string descSUS { get { return ResourceManager.GetString("descSUS", resourceCulture); } }

        internal static string descThresholdAcFunction { get { return ResourceManager.GetString("descThresholdAcFunction", resourceCulture); } }

        internal static string descTotalCats { get { return ResourceManager.GetString("descTotalCats", resourceCulture); } }

        internal static string descTotalCheese { get { return ResourceManager.GetString("descTotalCheese", resourceCulture); } }

        /// <summary>
        /// The key text must match the resource entry exactly, as for every property here. The
        /// neutral resources must also contain it, or cultures without their own entry get null.
        /// </summary>
        internal static string descTotalMouses { get { return ResourceManager.GetString("descTotalMouses", resourceCulture); } }

        internal static string descTotalNeuronsCount { get { return ResourceManager.GetString("descTotalNeuronsCount", resourceCulture); } }

        /// <summary>
        /// The label family starts here. Each label is fetched separately, so a partly translated
        /// satellite assembly yields a mix of translated and neutral strings instead of failing.
        /// </summary>
        internal static string labelActivationFunction { get { return ResourceManager.GetString("labelActivationFunction", resourceCulture); } }

        internal static string labelCatAndMouseSetup { get { return ResourceManager.GetString("labelCatAndMouseSetup", resourceCulture); } }

        internal static string labelCatAverageFitness { get { return ResourceManager.GetString("labelCatAverageFitness", resourceCulture); } }

        internal static string labelCatBehavior { get { return ResourceManager.GetString("labelCatBehavior", resourceCulture); } }

        internal static string labelCatBestFitness { get { return ResourceManager.GetString("labelCatBestFitness", resourceCulture); } }

        internal static string labelCatBonusStreak { get { return ResourceManager.GetString("labelCatBonusStreak", resourceCulture); } }

        internal static string labelCatMaxSpeed { get { return ResourceManager.GetString("labelCatMaxSpeed", resourceCulture); } }

        internal static string labelCatMaxTurnSpeed { get { return ResourceManager.GetString("labelCatMaxTurnSpeed", resourceCulture); } }

        internal static string labelCatStartFitness { get { return ResourceManager.GetString("labelCatStartFitness", resourceCulture); } }

        internal static string labelCatStatus { get { return ResourceManager.GetString("labelCatStatus", resourceCulture); } }

        internal static string labelCatWorstFitness { get { return ResourceManager.GetString("labelCatWorstFitness", resourceCulture); } }

        internal static string labelCheeseEatBonus { get { return ResourceManager.GetString("labelCheeseEatBonus", resourceCulture); } }

        internal static string labelCheeseEatPenalty { get { return ResourceManager.GetString("labelCheeseEatPenalty", resourceCulture); } }

        internal static string labelCrossoverRate { get { return ResourceManager.GetString("labelCrossoverRate", resourceCulture); } }

        internal static string labelCrossoverSetup { get { return ResourceManager.GetString("labelCrossoverSetup", resourceCulture); } }

        internal static string labelDelta { get { return ResourceManager.GetString("labelDelta", resourceCulture); } }

        internal static string labelDescription { get { return ResourceManager.GetString("labelDescription", resourceCulture); } }

        internal static string labelDesiredFPS { get { return ResourceManager.GetString("labelDesiredFPS", resourceCulture); } }

        internal static string labelDetectCheese { get { return ResourceManager.GetString("labelDetectCheese", resourceCulture); } }

        internal static string labelDetectObjects { get { return ResourceManager.GetString("labelDetectObjects", resourceCulture); } }

        internal static string labelDeveloper { get { return ResourceManager.GetString("labelDeveloper", resourceCulture); } }

        internal static string labelDisclaimer { get { return ResourceManager.GetString("labelDisclaimer", resourceCulture); } }

        internal static string labelElitismCopies { get { return ResourceManager.GetString("labelElitismCopies", resourceCulture); } }

        internal static string labelElitismCount { get { return ResourceManager.GetString("labelElitismCount", resourceCulture); } }

        internal static string labelElitismSetup { get { return ResourceManager.GetString("labelElitismSetup", resourceCulture); } }

        internal static string labelEnableRadarSensor { get { return ResourceManager.GetString("labelEnableRadarSensor", resourceCulture); } }

        internal static string labelGaussian { get { return ResourceManager.GetString("labelGaussian", resourceCulture); } }

        internal static string labelGaussianConst { get { return ResourceManager.GetString("labelGaussianConst", resourceCulture); } }

        internal static string labelGenerationNo { get { return ResourceManager.GetString("labelGenerationNo", resourceCulture); } }

        internal static string labelHeight { get { return ResourceManager.GetString("labelHeight", resourceCulture); } }

        internal static string labelHiddenLayerNeurons { get { return ResourceManager.GetString("labelHiddenLayerNeurons", resourceCulture); } }

        internal static string labelHiddenLayers { get { return ResourceManager.GetString("labelHiddenLayers", resourceCulture); } }

        internal static string labelInputNeurons { get { return ResourceManager.GetString("labelInputNeurons", resourceCulture); } }

        internal static string labelLegend { get { return ResourceManager.GetString("labelLegend", resourceCulture); } }

        internal static string labelLinear { get { return ResourceManager.GetString("labelLinear", resourceCulture); } }

        internal static string labelLinearBias { get { return ResourceManager.GetString("labelLinearBias", resourceCulture); } }

        internal static string labelMinusNote { get { return ResourceManager.GetString("labelMinusNote", resourceCulture); } }

        internal static string labelModifyDistance { get { return ResourceManager.GetString("labelModifyDistance", resourceCulture); } }

        internal static string labelMouseAverageFitness { get { return ResourceManager.GetString("labelMouseAverageFitness", resourceCulture); } }

        internal static string labelMouseBehavior { get { return ResourceManager.GetString("labelMouseBehavior", resourceCulture); } }

        internal static string labelMouseBestFitness { get { return ResourceManager.GetString("labelMouseBestFitness", resourceCulture); } }

        internal static string labelMouseBonusStreak { get { return ResourceManager.GetString("labelMouseBonusStreak", resourceCulture); } }

        internal static string labelMouseHuntBonus { get { return ResourceManager.GetString("labelMouseHuntBonus", resourceCulture); } }

        internal static string labelMouseHuntedPenalty { get { return ResourceManager.GetString("labelMouseHuntedPenalty", resourceCulture); } }

        internal static string labelMouseMaxSpeed { get { return ResourceManager.GetString("labelMouseMaxSpeed", resourceCulture); } }

        internal static string labelMouseMaxTurnSpeed { get { return ResourceManager.GetString("labelMouseMaxTurnSpeed", resourceCulture); } }

        internal static string labelMouseStartFitness { get { return ResourceManager.GetString("labelMouseStartFitness", resourceCulture); } }

        internal static string labelMouseStatus { get { return ResourceManager.GetString("labelMouseStatus", resourceCulture); } }

        internal static string labelMouseWorstFitness { get { return ResourceManager.GetString("labelMouseWorstFitness", resourceCulture); } }

        internal static string labelMutationRate { get { return ResourceManager.GetString("labelMutationRate", resourceCulture); } }

        internal static string labelMutationSetup { get { return ResourceManager.GetString("labelMutationSetup", resourceCulture); } }

        internal static string labelNeuronConstants { get { return ResourceManager.GetString("labelNeuronConstants", resourceCulture); } }

        internal static string labelNeuronLayers { get { return ResourceManager.GetString("labelNeuronLayers", resourceCulture); } }

        internal static string labelNeuronSetup { get { return ResourceManager.GetString("labelNeuronSetup", resourceCulture); } }

        internal static string labelNeuronsInLayer { get { return ResourceManager.GetString("labelNeuronsInLayer", resourceCulture); } }

        internal static string labelNeuronsNumber { get { return ResourceManager.GetString("labelNeuronsNumber", resourceCulture); } }

        internal static string labelNumberSlices { get { return ResourceManager.GetString("labelNumberSlices", resourceCulture); } }

        internal static string labelNumberStacks { get { return ResourceManager.GetString("labelNumberStacks", resourceCulture); } }

        internal static string labelOutputNeurons { get { return ResourceManager.GetString("labelOutputNeurons", resourceCulture); } }

        internal static string labelPauseOnStartup { get { return ResourceManager.GetString("labelPauseOnStartup", resourceCulture); } }

        internal static string labelPerformance { get { return ResourceManager.GetString("labelPerformance", resourceCulture); } }

        /// <summary>
        /// This key shares the spelling used by descMaxPertrubation, and its resource entry must
        /// match that spelling for the lookup to succeed.
        /// </summary>
        internal static string labelPertrubation { get { return ResourceManager.GetString("labelPertrubation", resourceCulture); } }

        internal static string labelPiecewise { get { return ResourceManager.GetString("labelPiecewise", resourceCulture); } }

        internal static string labelPiecewiseMaximum { get { return ResourceManager.GetString("labelPiecewiseMaximum", resourceCulture); } }

        internal static string labelPiecewiseMinimum { get { return ResourceManager.GetString("labelPiecewiseMinimum", resourceCulture); } }

        internal static string labelRadarSensor { get { return ResourceManager.GetString("labelRadarSensor", resourceCulture); } }

        internal static string labelRanking { get { return ResourceManager.GetString("labelRanking", resourceCulture); } }

        internal static string labelRWS { get { return ResourceManager.GetString("labelRWS", resourceCulture); } }

        internal static string labelSecondsPerGeneration { get { return ResourceManager.GetString("labelSecondsPerGeneration", resourceCulture); } }

        internal static string labelSelectionMethod { get { return ResourceManager.GetString("labelSelectionMethod", resourceCulture); } }

        internal static string labelSelectionSetup { get { return ResourceManager.GetString("labelSelectionSetup", resourceCulture); } }

        internal static string labelSigmoid { get { return ResourceManager.GetString("labelSigmoid", resourceCulture); } }

        /// <summary>
        /// This entry and labelSigmoidCurve2 are separate keys, each resolved on its own. A culture
        /// can supply one and fall back for the other.
        /// </summary>
        internal static string labelSigmoidCurve1 { get { return ResourceManager.GetString("labelSigmoidCurve1", resourceCulture); } }

        internal static string labelSigmoidCurve2 { get { return ResourceManager.GetString("labelSigmoidCurve2", resourceCulture); } }

        internal static string labelSimulationOptions { get { return ResourceManager.GetString("labelSimulationOptions", resourceCulture); } }

        internal static string labelStackDistances { get { return ResourceManager.GetString("labelStackDistances", resourceCulture); } }

        internal static string labelStartup { get { return ResourceManager.GetString("labelStartup", resourceCulture); } }

        internal static string labelStaticSensor { get { return ResourceManager.GetString("labelStaticSensor", resourceCulture); } }

        internal static string labelSummationFunction { get { return ResourceManager.GetString("labelSummationFunction", resourceCulture); } }

        /// <summary>
        /// Sorted after labelSummationFunction because the list ignores case. An ordinal ordering
        /// would put it first, since uppercase letters sort before lowercase.
        /// </summary>
        internal static string labelSUS { get { return ResourceManager.GetString("labelSUS", resourceCulture); } }

        internal static string labelThreshold { get { return ResourceManager.GetString("labelThreshold", resourceCulture); } }

        internal static string labelTimeControls { get { return ResourceManager.GetString("labelTimeControls", resourceCulture); } }

        internal static string labelTimeRemaining { get { return ResourceManager.GetString("labelTimeRemaining", resourceCulture); } }

        internal static string labelTotalCats { get { return ResourceManager.GetString("labelTotalCats", resourceCulture); } }

        internal static string labelTotalCheese { get { return ResourceManager.GetString("labelTotalCheese", resourceCulture); } }

        internal static string labelTotalMouses { get { return ResourceManager.GetString("labelTotalMouses", resourceCulture); } }

        internal static string labelWidth { get { return ResourceManager.GetString("labelWidth", resourceCulture); } }

        /// <summary>
        /// The listview entries hold column header text. Headers set once at startup keep their
        /// text until the caller reads these properties again.
        /// </summary>
        internal static string listviewFitness { get { return ResourceManager.GetString("listviewFitness", resourceCulture); } }

        internal static string listviewName { get { return ResourceManager.GetString("listviewName", resourceCulture); } }

        /// <summary>
        /// The menu family starts here, including the menuCon and menuItemCon entries. Each string
        /// is fetched without any change, so access-key markers or other characters stored in the
        /// resource reach the caller as they are.
        /// </summary>
        internal static string menuAdditional { get { return ResourceManager.GetString("menuAdditional", resourceCulture); } }

        internal static string menuConAction { get { return ResourceManager.GetString("menuConAction", resourceCulture); } }

        internal static string menuConFile { get { return ResourceManager.GetString("menuConFile", resourceCulture); } }

        internal static string menuFile { get { return ResourceManager.GetString("menuFile", resourceCulture); } }

        internal static string menuHelp { get { return ResourceManager.GetString("menuHelp", resourceCulture); } }

        internal static string menuItemAbout { get { return ResourceManager.GetString("menuItemAbout", resourceCulture); } }

        internal static string menuItemConDefault { get { return ResourceManager.GetString("menuItemConDefault", resourceCulture); } }

        internal static string menuItemConExit { get { return ResourceManager.GetString("menuItemConExit", resourceCulture); } }

        internal static string menuItemConfigurationMaker { get { return ResourceManager.GetString("menuItemConfigurationMaker", resourceCulture); } }

        internal static string menuItemConLoad { get { return ResourceManager.GetString("menuItemConLoad", resourceCulture); } }

        internal static string menuItemConNew { get { return ResourceManager.GetString("menuItemConNew", resourceCulture); } }

        internal static string menuItemConSave { get { return ResourceManager.GetString("menuItemConSave", resourceCulture); } }

        internal static string menuItemConSaveAs { get { return ResourceManager.GetString("menuItemConSaveAs", resourceCulture); } }

        internal static string menuItemConSaveAsDefault { get { return ResourceManager.GetString("menuItemConSaveAsDefault", resourceCulture); } }

        internal static string menuItemConSystemDefault { get { return ResourceManager.GetString("menuItemConSystemDefault", resourceCulture); } }

        internal static string menuItemConThisConfig { get { return ResourceManager.GetString("menuItemConThisConfig", resourceCulture); } }

        internal static string menuItemConValidate { get { return ResourceManager.GetString("menuItemConValidate", resourceCulture); } }

        internal static string menuItemExit { get { return ResourceManager.GetString("menuItemExit", resourceCulture); } }

        internal static string menuItemFasterSpeed { get { return ResourceManager.GetString("menuItemFasterSpeed", resourceCulture); } }

        internal static string menuItemFastestSpeed { get { return ResourceManager.GetString("menuItemFastestSpeed", resourceCulture); } }

        internal static string menuItemFocusChaseView { get { return ResourceManager.GetString("menuItemFocusChaseView", resourceCulture); } }

        internal static string menuItemFocusGenerationPlotter { get { return ResourceManager.GetString("menuItemFocusGenerationPlotter", resourceCulture); } }

        internal static string menuItemLoadConfiguration { get { return ResourceManager.GetString("menuItemLoadConfiguration", resourceCulture); } }

        internal static string menuItemNormalSpeed { get { return ResourceManager.GetString("menuItemNormalSpeed", resourceCulture); } }

        internal static string menuItemPlayPause { get { return ResourceManager.GetString("menuItemPlayPause", resourceCulture); } }

        internal static string menuItemReadMe { get { return ResourceManager.GetString("menuItemReadMe", resourceCulture); } }

        internal static string menuItemRestart { get { return ResourceManager.GetString("menuItemRestart", resourceCulture); } }

        internal static string menuItemSendConfiguration { get { return ResourceManager.GetString("menuItemSendConfiguration", resourceCulture); } }

        internal static string menuLanguage { get { return ResourceManager.GetString("menuLanguage", resourceCulture); } }

        internal static string menuRunning { get { return ResourceManager.GetString("menuRunning", resourceCulture); } }

        /// <summary>
        /// The msg family starts here. This class does no formatting, so any placeholders stored in
        /// these messages must be filled in by the caller, and the placeholder numbering must agree
        /// across every translation.
        /// </summary>
        internal static string msgConfigurationError { get { return ResourceManager.GetString("msgConfigurationError", resourceCulture); } }

        internal static string msgConfigurationValid { get { return ResourceManager.GetString("msgConfigurationValid", resourceCulture); } }

        internal static string msgCorruptedIni { get { return ResourceManager.GetString("msgCorruptedIni", resourceCulture); } }

        internal static string msgDefaultIniError { get { return ResourceManager.GetString("msgDefaultIniError", resourceCulture); } }

        internal static string msgError { get { return ResourceManager.GetString("msgError", resourceCulture); } }

        internal static string msgErrorsInConfiguration { get { return ResourceManager.GetString("msgErrorsInConfiguration", resourceCulture); } }

        internal static string msgInvalidNumber { get { return ResourceManager.GetString("msgInvalidNumber", resourceCulture); } }

        /// <summary>
        /// Returned as stored for the current culture, with the same null result as every other key
        /// when no culture level defines it.
        /// </summary>
        internal static string msgPunished { get { return ResourceManager.GetString("msgPunished", resourceCulture); } }

        internal static string msgReadMeError { get { return ResourceManager.GetString("msgReadMeError", resourceCulture); } }

        internal static string msgRestartInfo { get { return ResourceManager.GetString("msgRestartInfo", resourceCulture); } }

        internal static string msgRestartSimulation { get { return ResourceManager.GetString("msgRestartSimulation", resourceCulture); } }

        internal static string msgRevertToDefault { get { return ResourceManager.GetString("msgRevertToDefault", resourceCulture); } }

        internal static string msgValidation { get { return ResourceManager.GetString("msgValidation", resourceCulture); } }

        /// <summary>
        /// The tab entries start here. A Culture change reaches already-created tab pages only if
        /// their text is assigned again from these properties.
        /// </summary>
        internal static string tabBehaviour { get { return ResourceManager.GetString("tabBehaviour", resourceCulture); } }

        internal static string tabGeneral { get { return ResourceManager.GetString("tabGeneral", resourceCulture); } }

        internal static string tabGeneticAlgorithm { get { return ResourceManager.GetString("tabGeneticAlgorithm", resourceCulture); } }

        internal static string tabNeuralNetwork { get { return ResourceManager.GetString("tabNeuralNetwork", resourceCulture); } }

        internal static string tabSensors { get { return ResourceManager.GetString("tabSensors", resourceCulture); } }

        /// <summary>
        /// The tooltip entries start here and follow the same per-read lookup as the rest of the
        /// class.
        /// </summary>
        internal static string tooltipFasterSpeed { get { return ResourceManager.GetString("tooltipFasterSpeed", resourceCulture); } }

        internal static string tooltipFastestSpeed { get { return ResourceManager.GetString("tooltipFastestSpeed", resourceCulture); } }

        internal static string tooltipNormalSpeed { get { return ResourceManager.GetString("tooltipNormalSpeed", resourceCulture); } }

        internal static string tooltipPlayPause { get { return ResourceManager.GetString("tooltipPlayPause", resourceCulture); } }

        /// <summary>
        /// The last entry in the list, fetched like all the others. A new string belongs in this
        /// sequence as another property with the same one-line getter, placed in alphabetical order
        /// without regard to case.
        /// </summary>
        internal static string tooltipRestart { get { return ResourceManager.GetString("tooltipRestart", resourceCulture); } }
    }
}
