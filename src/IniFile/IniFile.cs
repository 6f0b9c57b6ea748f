/*
 * Keeps an ordered list of setting entries that can be loaded from and saved to a text file with
 * one "name value" line per entry. UpdateAllSettings walks that list and copies each value into
 * the static GeneralSettings and Core.Model.Settings fields, and MakeDefaultFile builds the
 * built-in set of values. Entries are applied in list order, so for a setting listed twice the
 * later value wins, except StackDistance and HiddenLayerNeurons, whose repeats are gathered into
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace NeuralChase.IniFile
{
	public class IniFile
	{
		/// <summary>
		/// 40 is only the starting capacity; the default set has 42 entries and the list grows as
		/// needed.
		/// </summary>
		private List<IniEntry> iniStructure = new List<IniEntry>(40);
		/// <summary>
		/// Set by LoadFile and SaveFile(string); the parameterless SaveFile writes to this path and
		/// does nothing while it is null.
		/// </summary>
		public string FileName { get; private set; }

		/// <summary>
		/// Returns the live list, so callers that add or remove items change what is later saved
		/// and applied.
		/// </summary>
		public List<IniEntry> IniStructure
		{
			get { return this.iniStructure; }
		}

		public IniFile(){}

		/// <summary>
		/// Load errors such as a missing file or a bad line surface as exceptions from this
		/// constructor.
		/// </summary>
		public IniFile(string loadFile)
		{
			LoadFile(loadFile);
		}

		/// <summary>
		/// Parses a "name value" line; an unknown name throws UnknownEntryException.
		/// </summary>
		public void Add(string inputString)
		{
			iniStructure.Add(new IniEntry(inputString));
		}

		/// <summary>
		/// The value's boxed type must match the entry's table type or EntryTypeException is thrown
		/// and nothing is added.
		/// </summary>
		public void Add(EntryType eType, object value)
		{
			iniStructure.Add(new IniEntry(eType,value));
		}

		/// <summary>
		/// Looks the name up first; an unknown name throws UnknownEntryException before any type
		/// check.
		/// </summary>
		public void Add(string entryString, object value)
		{
			iniStructure.Add(new IniEntry(entryString, value));
		}

		/// <summary>
		/// Appends to the existing entries rather than replacing them; blank lines are skipped. Any
		/// bad line throws, leaving the earlier lines already added; the reader is closed either way.
		/// </summary>
		public void LoadFile(string loadFile)
		{
			this.FileName = loadFile;
			TextReader tr = new StreamReader(loadFile);
			string nextLine;

			try
			{
				while ((nextLine = tr.ReadLine()) != null)
				{
					// Whitespace-only lines also count as blank, but a kept line is parsed
					// untrimmed, so leading spaces make its name empty and throw
					// UnknownEntryException.
					if (nextLine.Trim().Length != 0)
					{
						iniStructure.Add(new IniEntry(nextLine));
					}
				}
			}
			finally
			{
				tr.Close();
			}
		}

		/// <summary>
		/// Records the path first so later SaveFile() calls write to the same place; StreamWriter
		/// replaces any existing file.
		/// </summary>
		public void SaveFile(string saveFile)
		{
			this.FileName = saveFile;
			TextWriter tw = new StreamWriter(FileName);

			foreach (IniEntry iniEntry in iniStructure)
			{
				// Each line uses IniEntry.ToString, the same form ParseEntry reads, so a saved
				// file can be loaded again.
				tw.WriteLine(iniEntry.ToString());
			}

			tw.Close();
		}

		public void SaveFile()
		{
			// A file built by the default constructor or MakeDefaultFile has no name until it is
			// saved or loaded, so this returns silently.
			if (FileName == null)
			{
				return;
			}

			TextWriter tw = new StreamWriter(FileName);

			foreach (IniEntry iniEntry in iniStructure)
			{
				tw.WriteLine(iniEntry.ToString());
			}

			tw.Close();
		}

		/// <summary>
		/// Same text a save would write, one line per entry.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			foreach (IniEntry entry in iniStructure)
			{
				sb.AppendLine(entry.ToString());
			}

			return sb.ToString();
		}

		/// <summary>
		/// Settings with no entry in applyIni keep their current values, except the two arrays,
		/// which are always replaced.
		/// </summary>
		static public void UpdateAllSettings(IniFile applyIni)
		{
			// Collects repeated StackDistance and HiddenLayerNeurons values in list order, e.g.
			// two HiddenLayerNeurons lines of 9 and 5 give {9, 5}.
			List<int> tempStack = new List<int>();
			List<int> tempHidden = new List<int>();

			foreach (IniEntry ie in applyIni.iniStructure)
			{
				// Unboxing casts such as (int)ie.value match because IniEntry only stores values
				// whose type matches the entry table. StacksNumber and HiddenLayersCount have no
				// case here and are not applied.
				switch (ie.eType)
				{
					//Global Settings
					case EntryType.DesiredFPS:
						GeneralSettings.DesiredFPS = (int)ie.value;
						break;
					case	EntryType.PauseSimulationOnStartup:
						GeneralSettings.PauseSimulationOnStartup = (bool)ie.value;
						break;
					case EntryType.ScreenWidth:
						GeneralSettings.ScreenWidth = (int)ie.value;
						break;
					case EntryType.ScreenHeight:
						GeneralSettings.ScreenHeight = (int)ie.value;
						break;
					case EntryType.SecondsPerGeneration:
						GeneralSettings.SecondsPerGeneration = (int)ie.value;
						break;
					//Model Settings
					case EntryType.TotalCheese:
						Core.Model.Settings.TotalCheese = (int)ie.value;
						break;

					case EntryType.TotalMouses:
						Core.Model.Settings.TotalMouses = (int)ie.value;
						break;
					case EntryType.TotalCats:
						Core.Model.Settings.TotalCats = (int)ie.value;
						break;

					case EntryType.MouseMaxSpeed:
						Core.Model.Settings.MouseMaxSpeed = (float)ie.value;
						break;
					case EntryType.MouseMaxTurnSpeed:
						Core.Model.Settings.MouseMaxTurnSpeed = (int)ie.value;
						break;
					case EntryType.CheeseEatBonus:
						Core.Model.Settings.CheeseEatBonus = (int)ie.value;
						break;
					case EntryType.MouseHuntedPenalty:
						Core.Model.Settings.MouseHuntedPenalty = (int)ie.value;
						break;
					case EntryType.MouseStartingFitness:
						Core.Model.Settings.MouseStartFitness = (int)ie.value;
						break;
					case EntryType.MouseBonusStreak:
						Core.Model.Settings.MouseBonusStreak = (int)ie.value;
						break;

					case EntryType.CatMaxSpeed:
						Core.Model.Settings.CatMaxSpeed = (float)ie.value;
						break;
					case EntryType.CatMaxTurnSpeed:
						Core.Model.Settings.CatMaxTurnSpeed = (int)ie.value;
						break;
					case EntryType.MouseHuntedBonus:
						Core.Model.Settings.MouseHuntedBonus = (int)ie.value;
						break;
					case EntryType.CheeseEatPenalty:
						Core.Model.Settings.CheeseEatPenalty = (int)ie.value;
						break;
					case EntryType.CatStartingFitness:
						Core.Model.Settings.CatStartFitness = (int)ie.value;
						break;
					case EntryType.CatBonusStreak:
						Core.Model.Settings.CatBonusStreak = (int)ie.value;
						break;

					case EntryType.EnableRadar:
						Core.Model.Settings.EnableRadar = (bool)ie.value;
						break;
					case EntryType.SlicesNumber:
						Core.Model.Settings.Slices = (int)ie.value;
						break;
					
					case EntryType.StackDistance:
						tempStack.Add((int)ie.value);
						break;

					case EntryType.CheeseDetect:
						Core.Model.Settings.CheeseDetect = (int)ie.value;
						break;
					case EntryType.ObjectDetect:
						Core.Model.Settings.ObjectsDetect = (int)ie.value;
						break;

					case EntryType.HiddenLayerNeurons:
						tempHidden.Add((int)ie.value);
						break;
					case EntryType.SummationFunctionID:
						Core.Model.Settings.SummationFuncID = (int)ie.value;
						break;
					case EntryType.ActivationFunctionID:
						Core.Model.Settings.ActivationFuncID = (int)ie.value;
						break;
					case EntryType.LinearSumBias:
						Core.Model.Settings.LinearSumBias = (float)ie.value;
						break;
					case EntryType.PiecewiseMinimum:
						Core.Model.Settings.PiecewiseMin = (int)ie.value;
						break;
					case EntryType.PiecewiseMaximum:
						Core.Model.Settings.PiecewiseMax = (int)ie.value;
						break;
					case EntryType.SigmoidCurveSlopeConst:
						Core.Model.Settings.CurveSlope = (float)ie.value;
						break;

					case EntryType.GaussianConst:
						Core.Model.Settings.GaussConst = (float)ie.value;
						break;
					case EntryType.ElitismCount:
						Core.Model.Settings.ElitismCount = (int)ie.value;
						break;
					case EntryType.ElitismCopy:
						Core.Model.Settings.ElitismCopy = (int)ie.value;
						break;
					case EntryType.SelectionMethodID:
						Core.Model.Settings.SelectionMethodID = (int)ie.value;
						break;
					case EntryType.CrossoverRate:
						Core.Model.Settings.CrossoverRate = (float)ie.value;
						break;
					case EntryType.MutationRate:
						Core.Model.Settings.MutationRate = (float)ie.value;
						break;
					case EntryType.MaxPertrubation:
						Core.Model.Settings.MaxPertrubation = (float)ie.value;
						break;
				}
			}

			// Array lengths come from how many matching entries appeared; with none, the settings
			// get empty arrays.
			Core.Model.Settings.StackDistance = tempStack.ToArray();
			Core.Model.Settings.HiddenNeuronsCount = tempHidden.ToArray();
		}

		/// <summary>
		/// Every float literal carries the f suffix because Add checks the boxed type against the
		/// table.
		/// </summary>
		static public IniFile MakeDefaultFile()
		{
			IniFile defaultIniFile = new IniFile();
			defaultIniFile.Add(EntryType.DesiredFPS, 60);
			defaultIniFile.Add(EntryType.PauseSimulationOnStartup, true);
			defaultIniFile.Add(EntryType.ScreenWidth, 900);
			defaultIniFile.Add(EntryType.ScreenHeight, 900);
			defaultIniFile.Add(EntryType.SecondsPerGeneration, 30);

			//Model Settings
			defaultIniFile.Add(EntryType.TotalCheese, 40);

			defaultIniFile.Add(EntryType.TotalMouses, 30);
			defaultIniFile.Add(EntryType.TotalCats, 30);

			defaultIniFile.Add(EntryType.MouseMaxSpeed, 2.0f);
			defaultIniFile.Add(EntryType.MouseMaxTurnSpeed, 18);
			defaultIniFile.Add(EntryType.CheeseEatBonus, 9);
			defaultIniFile.Add(EntryType.MouseHuntedPenalty, -4);
			defaultIniFile.Add(EntryType.MouseStartingFitness, 0);
			defaultIniFile.Add(EntryType.MouseBonusStreak, 3);

			defaultIniFile.Add(EntryType.CatMaxSpeed, 3.5f);
			defaultIniFile.Add(EntryType.CatMaxTurnSpeed, 3);
			defaultIniFile.Add(EntryType.MouseHuntedBonus, 12);
			defaultIniFile.Add(EntryType.CheeseEatPenalty, -6);
			defaultIniFile.Add(EntryType.CatStartingFitness, 0);
			defaultIniFile.Add(EntryType.CatBonusStreak, 4);

			defaultIniFile.Add(EntryType.EnableRadar, false);
			defaultIniFile.Add(EntryType.SlicesNumber, 3);
			// StacksNumber 2 pairs with the two StackDistance entries below, which become the
			// array {100, 240}.
			defaultIniFile.Add(EntryType.StacksNumber, 2);
			defaultIniFile.Add(EntryType.StackDistance, 100);
			defaultIniFile.Add(EntryType.StackDistance, 240);

			defaultIniFile.Add(EntryType.CheeseDetect, 3);
			defaultIniFile.Add(EntryType.ObjectDetect, 3);

			// HiddenLayersCount 1 pairs with the single HiddenLayerNeurons entry of 9, applied as
			// {9}.
			defaultIniFile.Add(EntryType.HiddenLayersCount, 1);
			defaultIniFile.Add(EntryType.HiddenLayerNeurons, 9);
			defaultIniFile.Add(EntryType.SummationFunctionID, 0);
			defaultIniFile.Add(EntryType.ActivationFunctionID, 2);
			defaultIniFile.Add(EntryType.LinearSumBias, -1.0f);
			defaultIniFile.Add(EntryType.PiecewiseMinimum, -3);
			defaultIniFile.Add(EntryType.PiecewiseMaximum, 3);
			defaultIniFile.Add(EntryType.SigmoidCurveSlopeConst, 0.75f);

			defaultIniFile.Add(EntryType.GaussianConst, 0.85f);
			defaultIniFile.Add(EntryType.ElitismCount, 2);
			defaultIniFile.Add(EntryType.ElitismCopy, 2);
			defaultIniFile.Add(EntryType.SelectionMethodID, 0);
			defaultIniFile.Add(EntryType.CrossoverRate, 0.7f);
			defaultIniFile.Add(EntryType.MutationRate, 0.1f);
			defaultIniFile.Add(EntryType.MaxPertrubation, 0.3f);

			return defaultIniFile;
		}
	}
}
