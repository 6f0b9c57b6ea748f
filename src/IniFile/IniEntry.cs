/*
 * Represents one setting line, made of an entry name and a typed value. It is built either by
 * parsing text such as "TotalCats 30" or from a value checked against the entry's expected type,
 * and ToString writes back the same "name value" form that parsing reads.
 */
using System;
using System.Linq;
using System.Text;

namespace NeuralChase.IniFile
{
	public class IniEntry
	{
		public EntryType eType { get; private set; }
		public object value { get; private set; }

		public IniEntry(string inputString)
		{
			ParseEntry(inputString);
		}

		public IniEntry(EntryType eType, object value)
		{
			FillInformation(eType, value);

		}

		public IniEntry(string entryString, object value)
		{
			FillInformation(entryString, value);
		}

		public void FillInformation(string entryString, object value)
		{
			EntryType eType = EntryParser.JustfindEntryByString(entryString);

			FillInformation(eType, value);
		}

		public void FillInformation(EntryType eType, object value)
		{
			// The boxed type must match the table exactly, so 2.0 (a double) is rejected for
			// MouseMaxSpeed while 2.0f passes.
			if (!EntryParser.Validate(eType, value.GetType()))
			{
				throw new EntryTypeException(eType, value.GetType());
			}
			this.eType = eType;
			this.value = value;
		}

		public void ParseEntry(string entry)
		{
			// Splits at the first space only; a line with no space has no value part and fails at
			// the parse below.
			string[] entryArray = entry.Split(new char[] { ' ' }, 2);

			Type eType = null;
			EntryType eTypeReal = new EntryType();

			if (!EntryParser.FindEntryByString(entryArray[0], ref eTypeReal, ref eType))
			{
				throw new UnknownEntryException();
			}
			

			//Get Entry Type
			
			this.eType = eTypeReal;
			switch (eType.Name)
			{
			case "Int32":
				value = int.Parse(entryArray[1]);
				break;
			case "Boolean":
				value = Boolean.Parse(entryArray[1]);
				break;
			case "Single":
				value = float.Parse(entryArray[1]);
				break;
			default:
				break;
			}

			
		}

		public override string ToString()
		{
			string valueString = null;
			switch (value.GetType().Name)
			{
				case "Int32":
					valueString = value.ToString();
					break;
				case "Boolean":
					valueString = value.ToString();	
					break;
				case "Single":
					// Floats are written with two decimals, so 0.333 is saved as 0.33 and reads
					// back rounded.
					valueString = ((float)value).ToString("F2");
					break;
				default:
					break;
			}


			StringBuilder sb = new StringBuilder();
			sb.Append(eType.ToString() + " " + valueString);

			return sb.ToString();
		}
	}
}
