/*
 * Thrown when a setting's value type differs from the type its entry requires; ToString lists the
 * entry and the rejected type on separate lines.
 */
using System;
using System.Text;

namespace NeuralChase.IniFile
{
	public class EntryTypeException : Exception
	{
		public Type badType;
		public EntryType et;

		public EntryTypeException(EntryType et, Type badType)
		{
			this.et = et;
			this.badType = badType;
		}

		override public string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Value type of the given entry is wrong!");
			sb.AppendLine("EntryType: " + et);
			sb.AppendLine("Type Parsed: " + badType.ToString());
			return sb.ToString();
		}
	}
}
