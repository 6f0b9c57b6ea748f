/*
 * Keeps a fixed-size list of entries, each with a random name drawn from a given pool, a fitness
 * score and a fixed position number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NeuralChase.Helper
{
	public class ListHolder
	{
		public List<ListEntry> Items { get; private set; }

		private List<string> possibleNames;
		
		public ListHolder(string[] names, int totalNumbers)
		{
			Items = new List<ListEntry>(totalNumbers);
			this.possibleNames = new List<string>(names);

			GenerateNames(totalNumbers);
		}

		private void GenerateNames(int totalNumber)
		{
			Random r = new Random();
			for (int i = 0; i < totalNumber; i++)
			{
				// Names are drawn with replacement, so duplicates can occur; an empty pool throws
				// here when indexed, and No is set to the list index.
				Items.Add(new ListEntry(0, possibleNames[r.Next(0, possibleNames.Count)], i));
			}
		}

		public void RegenerateNames()
		{
			Random r = new Random();
			for (int i = 0; i < Items.Count; i++)
			{
				Items[i].Name = possibleNames[r.Next(0, possibleNames.Count)];
			}
		}

		public void UpdateFitness(List<int> newFitness)
		{
			for (int i = 0; i < Items.Count; i++)
			{
				// Scores match entries by index; a shorter list throws, and extra scores are
				// ignored.
				Items[i].Fitness = newFitness[i];
			}
		}
	}

	public class ListEntry
	{
		public int Fitness { get; set; }
		public string Name { get; set; }
		public int No { get; private set; }

		public ListEntry(int Fitness, string Name, int No)
		{
			this.Fitness = Fitness;
			this.Name = Name;
			this.No = No;
		}
	}
}
