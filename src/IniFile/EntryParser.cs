using System;
using System.Collections.Generic;

namespace NeuralChase.IniFile
{
	public static class EntryParser
	{
		/// <summary>
		/// Must equal the number of EntryType members; the lookup loops and the type table both run
		/// to this count.
		/// </summary>
		private const int totalEntryTypes = 41;
		static public List<Type> EntryTypes;

		static public int TotalEntryTypes
		{
			get { return totalEntryTypes; }
		}

		static EntryParser()
		{
			// Order must match the EntryType declaration exactly, since entries are looked up by
			// casting the enum to an index.
			Type[] types = new Type[totalEntryTypes]
			{
				typeof(int), //EntryType.DesiredFPS
				typeof(bool), //EntryType.PauseSimulationOnStartup
				typeof(int), //EntryType.ScreenWidth
				typeof(int), //EntryType.ScreenHeight
				typeof(int), //EntryType.SecondsPerGeneration

				//Model.Settings
				typeof(int), //EntryType.TotalCheese
				typeof(int), //EntryType.TotalMouses
				typeof(int), //EntryType.TotalCats

				typeof(float), //EntryType.MouseMaxSpeed
				typeof(int), //EntryType.MouseMaxTurnSpeed
				typeof(int), //EntryType.CheeseEatBonus
				typeof(int), //EntryType.MouseHuntedPenalty
				typeof(int), //EntryType.MouseStartingFitness
				typeof(int), //EntryType.MouseBonusStreak

				typeof(float), //EntryType.CatMaxSpeed
				typeof(int), //EntryType.CatMaxTurnSpeed
				typeof(int), //EntryType.MouseHuntedBonus
				typeof(int), //EntryType.CheeseEatPenalty
				typeof(int), //EntryType.CatStartingFitness
				typeof(int), //EntryType.CatBonusStreak

				typeof(bool), //EntryType.EnableRadar
				typeof(int), //EntryType.SlicesNumber
				typeof(int), //EntryType.StacksNumber
				typeof(int), //EntryType.StackDistance

				typeof(int), //EntryType.CheeseDetect
				typeof(int), //EntryType.ObjectDetect

				typeof(int), //EntryType.HiddenLayersCount
				typeof(int), //EntryType.HiddenLayerNeurons
				typeof(int), //EntryType.SummationFunctionID
				typeof(int), //EntryType.ActivationFunctionID
				typeof(float), //EntryType.LinearSumBias
				typeof(int), //EntryType.PiecewiseMinimum
				typeof(int), //EntryType.PiecewiseMaximum
				typeof(float), //EntryType.SigmoidCurveSlopeConst
				typeof(float), //EntryType.GaussianConst
				typeof(int), //EntryType.ElitismCount
				typeof(int), //EntryType.ElitismCopy
				typeof(int), //EntryType.SelectionMethodID
				typeof(float), //EntryType.CrossoverRate
				typeof(float), //EntryType.MutationRate
				typeof(float), //EntryType.MaxPertrubation 
				
			};

			EntryTypes = new List<Type>(types);
		}

		/// <summary>
		/// Compares type names only, so for example a double value fails against a float entry even
		/// though it would convert.
		/// </summary>
		static public bool Validate(EntryType checkEntry, Type checkType)
		{
			if (EntryTypes[(int)checkEntry].Name.CompareTo(checkType.Name) == 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Linear scan matching the exact enum name, case-sensitive; on a miss the ref arguments
		/// are left unchanged.
		/// </summary>
		static public bool FindEntryByString(string sEntry, ref EntryType foundEntry, ref Type foundType)
		{
			for (int i = 0; i < totalEntryTypes; i++)
			{
				EntryType checkEntry = (EntryType)i;

				if (checkEntry.ToString().CompareTo(sEntry) == 0)
				{
					foundEntry = checkEntry;
					foundType = EntryTypes[i];
					return true;
				}
			}

			//If we got this far, the entry type was not found. This would happen if an invalid setting was loaded.

			return false;
		}
		/// <summary>
		/// Same lookup as FindEntryByString but throws UnknownEntryException instead of returning
		/// false.
		/// </summary>
		static public EntryType JustfindEntryByString(string sEntry)
		{
			for (int i = 0; i < totalEntryTypes; i++)
			{
				EntryType checkEntry = (EntryType)i;

				if (checkEntry.ToString().CompareTo(sEntry) == 0)
				{
					return checkEntry;
				}
			}

			//If we got this far, the entry type was not found. This would happen if an invalid setting was loaded.

			throw new UnknownEntryException();
		}

		static public Type ReturnEntryType(EntryType inputEntry)
		{
			return EntryTypes[(int)inputEntry];
		}
	}
}
