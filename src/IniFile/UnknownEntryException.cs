/*
 * Signals a setting name not found in the entry table.
 */
using System;

namespace NeuralChase.IniFile
{
	public class UnknownEntryException : Exception
	{
		public UnknownEntryException() { }

		override public string ToString()
		{
			return "Unknown entry type parsed!";
		}
	}
}
