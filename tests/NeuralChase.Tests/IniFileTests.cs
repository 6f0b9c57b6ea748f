/*
 * Tests of IniFile: the default file saved and read back gives the same text and 42 entries, Add
 * refuses bad lines with distinct exceptions, and UpdateAllSettings turns entries into Settings
 * values.
 */
using System.IO;
using System.Linq;
using NeuralChase.Core.Model;
using NeuralChase.IniFile;
using Xunit;

namespace NeuralChase.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void SaveAndLoad_KeepEveryEntry()
        {
            string path = Path.GetTempFileName();
            // A temporary file keeps the test clear of the program's own default.ini.
            IniFile.IniFile.MakeDefaultFile().SaveFile(path);

            IniFile.IniFile loaded = new IniFile.IniFile(path);
            Assert.Equal(IniFile.IniFile.MakeDefaultFile().ToString(), loaded.ToString());
            Assert.Equal(42, loaded.IniStructure.Count);
        }

        [Fact]
        public void Entries_RefuseUnknownNamesAndWrongValueTypes()
        {
            IniFile.IniFile ini = new IniFile.IniFile();
            Assert.Throws<UnknownEntryException>(() => ini.Add("MouseMaxSpeedy 2.00"));
            // MouseMaxSpeed is written with decimals, as in 2.00, so an int value is refused by
            // type.
            Assert.Throws<EntryTypeException>(() => ini.Add(EntryType.MouseMaxSpeed, 2));
            Assert.Throws<System.FormatException>(() => ini.Add("TotalCats many"));
        }

        [Fact]
        public void UpdateAllSettings_CollectsRepeatedEntriesIntoArrays()
        {
            IniFile.IniFile ini = new IniFile.IniFile();
            ini.Add("StackDistance 50");
            ini.Add("HiddenLayerNeurons 4");
            ini.Add("StackDistance 120");
            ini.Add("HiddenLayerNeurons 6");
            ini.Add("StackDistance 300");
            ini.Add("TotalCats 5");
            ini.Add("TotalCats 7");

            IniFile.IniFile.UpdateAllSettings(ini);
            // Repeated array entries keep their order even when other entries come between them; a
            // repeated single entry keeps the last value, 7.
            Assert.Equal(new[] { 50, 120, 300 }, Settings.StackDistance);
            Assert.Equal(new[] { 4, 6 }, Settings.HiddenNeuronsCount);
            Assert.Equal(7, Settings.TotalCats);
        }
    }
}
