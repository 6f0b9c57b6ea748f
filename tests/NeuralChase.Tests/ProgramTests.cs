/*
 * End-to-end tests that drive the real windows through the Ui helper. Every test runs inside
 * Ui.Run, on its own STA thread in a fresh folder, and clicks buttons and menu items found by
 * control name. The checks cover titles, list contents and the shared MainForm.nccControl. Modal
 * message boxes and file dialogs are answered by Ui.Answer, which returns the box captions for
 * comparison. All tests but the first start from Ui.Start, which writes a default.ini with
 * one-second generations so that runs finish quickly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NeuralChase.Core.Model;
using Xunit;

namespace NeuralChase.Tests
{
    /// <summary>
    /// End-to-end tests through the program's windows. Needs the Xvfb display.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void Start_FillsTheListsAndOpensTheViewsMakingDefaultIni()
        {
            // Ui.Run has just deleted default.ini, so building MainForm directly checks that the
            // program writes that file when it is missing.
            Ui.Run(() =>
            {
                MainForm form = new MainForm();
                form.Show();

                Assert.True(File.Exists(Ui.DefaultIni));
                // Thirty rows in each list match the default population.
                Assert.Equal(30, Ui.Find<ListView>(form, "MouseView").Items.Count);
                Assert.Equal(30, Ui.Find<ListView>(form, "CatView").Items.Count);
                Assert.True(Ui.Open<NeuralView>().Visible);
                Assert.True(Ui.Open<GenPlotter>().Visible);
                // The simulation is created paused, and the title shows both the file name and the
                // paused state.
                Assert.True(MainForm.nccControl.Paused);
                Assert.Equal("default.ini - NEURAL CHASE! (Paused)", form.Text);
                // Refresh paints the chase view at once, so a drawing error surfaces inside the
                // test.
                Ui.Open<NeuralView>().Refresh();
            });
        }

        [Fact]
        public void PlayPause_RunsAndStopsTheSimulation()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Label remaining = Ui.Find<Label>(form, "RemainingTime");

                // The button resumes, and the title loses its paused suffix.
                Ui.Find<Button>(form, "btnPlayResume").PerformClick();
                Assert.False(MainForm.nccControl.Paused);
                Assert.Equal("default.ini - NEURAL CHASE!", form.Text);
                // The remaining-time label must move off its starting 1.00 value, in either
                // spelling, within 30 s of pumped messages.
                Assert.True(Ui.PumpUntil(() => remaining.Text != "1.00s" && remaining.Text != "1.00 s"));

                // The Play menu item switches back to paused.
                Ui.Menu(form, "playToolStripMenuItem").PerformClick();
                Assert.True(MainForm.nccControl.Paused);
                Assert.EndsWith("(Paused)", form.Text);
            });
        }

        [Fact]
        public void Speeds_SetTheStateAndFastestHidesTheChaseView()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                NeuralView chaseView = Ui.Open<NeuralView>();
                // Resumed first, so the speed changes act on a running simulation.
                Ui.Find<Button>(form, "btnPlayResume").PerformClick();

                Ui.Find<Button>(form, "btnSpeed").PerformClick();
                Assert.Equal(SpeedState.Fast, MainForm.nccControl.currSpeedState);
                Assert.EndsWith("(Fast)", form.Text);

                // Fastest hides the chase view; Normal from the menu shows it again and drops the
                // speed suffix.
                Ui.Find<Button>(form, "btnFastSpeed").PerformClick();
                Assert.Equal(SpeedState.Fastest, MainForm.nccControl.currSpeedState);
                Assert.False(chaseView.Visible);

                Ui.Menu(form, "normalToolStripMenuItem1").PerformClick();
                Assert.Equal(SpeedState.Normal, MainForm.nccControl.currSpeedState);
                Assert.True(chaseView.Visible);
                Assert.Equal("default.ini - NEURAL CHASE!", form.Text);
            });
        }

        [Fact]
        public void Evolution_AddsEachGenerationToThePlotterAndRestartStartsAgain()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Label generationNo = Ui.Find<Label>(Ui.Open<GenPlotter>(), "labelGenerationNo");
                NCControl first = MainForm.nccControl;

                // Fastest is set before resuming so that two generations finish well within the
                // wait.
                Ui.Find<Button>(form, "btnFastSpeed").PerformClick();
                Ui.Find<Button>(form, "btnPlayResume").PerformClick();
                // The plotter label ends with the generation number; waiting for 2 means at least
                // two generations were added.
                Assert.True(Ui.PumpUntil(() => int.Parse(generationNo.Text.Split(' ').Last()) >= 2));
                Ui.Open<GenPlotter>().Refresh();

                // Stop swaps in a new paused control at generation 0, pauses the old one, resets
                // the plotter label and brings back the chase view.
                Ui.Find<Button>(form, "btnStop").PerformClick();
                Assert.NotSame(first, MainForm.nccControl);
                Assert.True(first.Paused);
                Assert.True(MainForm.nccControl.Paused);
                Assert.Equal(0, MainForm.nccControl.GetGeneration());
                Assert.Equal("Generation: 0", generationNo.Text);
                Assert.True(Ui.Open<NeuralView>().Visible);
            });
        }

        [Fact]
        public void SelectingAnAnimal_MarksItInTheChaseView()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                ListView mouses = Ui.Find<ListView>(form, "MouseView");
                ListView cats = Ui.Find<ListView>(form, "CatView");

                // Selecting a row in either list marks the animal at the same index among objects
                // of that kind.
                mouses.Items[3].Selected = true;
                cats.Items[5].Selected = true;
                Assert.Equal(new[] { 3 }, Marked(1));
                Assert.Equal(new[] { 5 }, Marked(2));

                // A new selection moves the mark, so only index 7 is marked.
                mouses.Items[7].Selected = true;
                Assert.Equal(new[] { 7 }, Marked(1));
                Ui.Open<NeuralView>().Refresh();
            });
        }

        /// <summary>
        /// Indices count only drawn objects with the given sprite, in the order ReturnGfxObjects
        /// gives them; the tests use 1 for mice and 2 for cats.
        /// </summary>
        private static int[] Marked(int sprite)
        {
            var animals = MainForm.nccControl.ReturnGfxObjects().Where(o => o.SpriteIndex == sprite).ToList();
            return Enumerable.Range(0, animals.Count).Where(i => animals[i].Marked).ToArray();
        }

        [Fact]
        public void LoadConfiguration_RestartsWithTheFileOrRefusesABadOne()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                string good = Path.GetFullPath("small.ini");
                // small.ini is the test's default.ini with five mice; bad.ini holds a count that
                // is not a number.
                File.WriteAllText(good, File.ReadAllText(Ui.DefaultIni).Replace("TotalMouses 30", "TotalMouses 5"));
                string bad = Path.GetFullPath("bad.ini");
                File.WriteAllText(bad, "TotalMouses five\n");

                // The good file loads with no message box, restarts with five mice and puts its
                // name in the title.
                Assert.Empty(Ui.Answer(() => Ui.Menu(form, "loadConfigurationToolStripMenuItem").PerformClick(), good));
                Assert.Equal(5, Ui.Find<ListView>(form, "MouseView").Items.Count);
                Assert.StartsWith("small.ini - ", form.Text);

                // The bad file brings up a Configuration Error box and leaves the five-mouse
                // simulation as it was.
                Assert.Equal(new[] { "Configuration Error" },
                    Ui.Answer(() => Ui.Menu(form, "loadConfigurationToolStripMenuItem").PerformClick(), bad));
                Assert.Equal(5, Ui.Find<ListView>(form, "MouseView").Items.Count);
            });
        }

        [Fact]
        public void ConfigurationMaker_ValidatesSavesLoadsAndApplies()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Menu(form, "configurationMakerToolStripMenuItem").PerformClick();
                Configurator config = Ui.Open<Configurator>();
                Assert.True(config.Visible);
                Func<string, ToolStripMenuItem> item = name => Ui.Menu(config, name);
                MaskedTextBox totalCats = Ui.Find<MaskedTextBox>(config, "mtbTotalCats");
                MaskedTextBox fps = Ui.Find<MaskedTextBox>(config, "mtbFPS");

                // A valid form gives a Validation box; with the FPS field empty, both Validate and
                // Apply give an Error box.
                Assert.Equal(new[] { "Validation" }, Ui.Answer(() => item("validateToolStripMenuItem").PerformClick()));
                fps.Text = "";
                Assert.Equal(new[] { "Error" }, Ui.Answer(() => item("validateToolStripMenuItem").PerformClick()));
                Assert.Equal(new[] { "Error" }, Ui.Answer(() => item("applyToToolStripMenuItem").PerformClick()));
                fps.Text = "60";

                // Save writes the file the configuration came from, Save As a new one.
                totalCats.Text = "7";
                // The configurator was opened from default.ini, so Save writes there with no
                // dialog.
                Assert.Empty(Ui.Answer(() => item("saveToolStripMenuItem").PerformClick()));
                Assert.Contains("TotalCats 7", File.ReadAllLines(Ui.DefaultIni));
                string copy = Path.GetFullPath("copy.ini");
                Assert.Empty(Ui.Answer(() => item("saveAsToolStripMenuItem").PerformClick(), copy));
                Assert.Contains("TotalCats 7", File.ReadAllLines(copy));
                Assert.StartsWith("copy.ini - ", config.Text);
                // Save then writes the file saved as, not the one loaded before.
                totalCats.Text = "8";
                Assert.Empty(Ui.Answer(() => item("saveToolStripMenuItem").PerformClick()));
                Assert.Contains("TotalCats 8", File.ReadAllLines(copy));
                Assert.Contains("TotalCats 7", File.ReadAllLines(Ui.DefaultIni));

                // New fills in the built-in defaults, Load reads a file back.
                item("newToolStripMenuItem").PerformClick();
                Assert.Equal("30", totalCats.Text);
                Assert.Empty(Ui.Answer(() => item("loadToolStripMenuItem").PerformClick(), copy));
                Assert.Equal("8", totalCats.Text);

                // The three apply items set what the next restart uses.
                Assert.Equal(new[] { "Restart Simulation" },
                    Ui.Answer(() => item("applyToToolStripMenuItem").PerformClick()));
                Assert.Equal(8, Settings.TotalCats);
                Assert.Equal("copy.ini", GeneralSettings.IniFileName);
                // The first default item applies the built-in values: 30 cats, although
                // default.ini now holds 7, and the name default.ini.
                Assert.Equal(new[] { "Restart Simulation" },
                    Ui.Answer(() => item("applyDefaultConfigurationToolStripMenuItem").PerformClick()));
                Assert.Equal(30, Settings.TotalCats);
                Assert.Equal("default.ini", GeneralSettings.IniFileName);
                // The second default item reads default.ini and so gets the 7 saved earlier; once
                // that file is deleted it fails with a Configuration Error.
                Assert.Equal(new[] { "Restart Simulation" },
                    Ui.Answer(() => item("applyDefaultConfigurationToolStripMenuItem1").PerformClick()));
                Assert.Equal(7, Settings.TotalCats);
                File.Delete(Ui.DefaultIni);
                Assert.Equal(new[] { "Configuration Error" },
                    Ui.Answer(() => item("applyDefaultConfigurationToolStripMenuItem1").PerformClick()));

                // Stop restarts with the last settings that were applied, so the cat list shows 7.
                Ui.Find<Button>(form, "btnStop").PerformClick();
                Assert.Equal(7, Ui.Find<ListView>(form, "CatView").Items.Count);

                // Closing only hides the configurator, so the same form can be shown again.
                config.Close();
                Assert.False(config.Visible);
                Assert.False(config.IsDisposed);
            });
        }

        [Fact]
        public void ConfigurationMaker_ShowsHelpAndEditsDistancesAndLayers()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Menu(form, "configurationMakerToolStripMenuItem").PerformClick();
                Configurator config = Ui.Open<Configurator>();
                TextBox info = Ui.Find<TextBox>(config, "textBoxInfo");
                ListBox distances = Ui.Find<ListBox>(config, "lbDistances");
                ListBox layers = Ui.Find<ListBox>(config, "lbLayers");
                MaskedTextBox inputs = Ui.Find<MaskedTextBox>(config, "mtbInputs");
                MaskedTextBox total = Ui.Find<MaskedTextBox>(config, "mtbTotalNeurons");

                // The help box starts empty.
                Assert.Equal(Helper.Descriptions.emptyString, info.Text);
                // The pointer over a field shows its help text.
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Ui.Find<MaskedTextBox>(config, "mtbTotalCats"), new object[] { EventArgs.Empty });
                Assert.Equal("Number of cats in the world.", info.Text);
                // Defaults: two stacks at 100 and 240, 14 inputs and 25 neurons in total.
                Assert.Equal(new[] { "100", "240" }, distances.Items.Cast<string>());
                Assert.Equal("14", inputs.Text);
                Assert.Equal("25", total.Text);

                // Radar on: 3 slices x 2 stacks x 2 more inputs.
                Ui.Find<CheckBox>(config, "cbEnableRadar").Checked = true;
                TabControl tabs = Ui.Find<TabControl>(config, "tabControl");
                // The input count is read after switching tabs, where it shows 14 + 12 = 26.
                tabs.SelectedIndex = 2;
                Assert.Equal("26", inputs.Text);

                // A third stack gets a distance row when the field is left, and Modify sets it.
                MaskedTextBox stacks = Ui.Find<MaskedTextBox>(config, "mtbStacks");
                // Moving ActiveControl away from the stacks field runs its leave handling, which
                // adds the third row.
                config.ActiveControl = stacks;
                stacks.Text = "3";
                config.ActiveControl = distances;
                Assert.Equal(3, distances.Items.Count);
                distances.SelectedIndex = 2;
                Ui.Find<MaskedTextBox>(config, "mtbDistance").Text = "400";
                // button4 writes the distance box into the selected row.
                Ui.Find<Button>(config, "button4").PerformClick();
                Assert.Equal(new[] { "100", "240", "400" }, distances.Items.Cast<string>());

                // Two hidden layers; the second set to 5 neurons.
                tabs.SelectedIndex = 3;
                // Two hidden layers; button5 writes the neuron box into the selected layer.
                Ui.Find<MaskedTextBox>(config, "mtbHiddenCount").Text = "2";
                layers.SelectedIndex = 0;
                Ui.Find<MaskedTextBox>(config, "mtbNeurons").Text = "9";
                Ui.Find<Button>(config, "button5").PerformClick();
                layers.SelectedIndex = 1;
                Ui.Find<MaskedTextBox>(config, "mtbNeurons").Text = "5";
                Ui.Find<Button>(config, "button5").PerformClick();
                Assert.Equal(new[] { "9", "5" }, layers.Items.Cast<string>());
                // Inputs 14 + 3 x 3 x 2 = 32, hidden 9 + 5 and 2 outputs give 48.
                Assert.Equal((32 + 9 + 5 + 2).ToString(), total.Text);
            });
        }

        [Fact]
        public void Language_SwitchesEveryWindowAndBack()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Label mouseStatus = Ui.Find<Label>(form, "label3");
                Ui.Menu(form, "configurationMakerToolStripMenuItem").PerformClick();
                Configurator config = Ui.Open<Configurator>();
                GenPlotter plotter = Ui.Open<GenPlotter>();

                // The Serbian item retitles every open window and also changes the help texts.
                Ui.Menu(form, "srpskiToolStripMenuItem").PerformClick();
                Assert.Equal("Stanje miševa:", mouseStatus.Text);
                Assert.Equal("&Datoteka", Ui.Menu(form, "fileToolStripMenuItem").Text);
                Assert.Equal("Grafik generacija", plotter.Text);
                Assert.Equal("default.ini - Pravljenje konfiguracije", config.Text);
                Assert.Equal("Radarski senzor", Ui.Find<GroupBox>(config, "groupBox7").Text);
                Assert.StartsWith("Koliko puta u sekundi", Helper.Descriptions.desiredFPS);

                // English restores them; Ui.Run also switches back to English after each test.
                Ui.Menu(form, "englishToolStripMenuItem").PerformClick();
                Assert.Equal("Mouse Status:", mouseStatus.Text);
                Assert.Equal("Generation Plotter", plotter.Text);
                Assert.Equal("Radar Sensor", Ui.Find<GroupBox>(config, "groupBox7").Text);
                Assert.StartsWith("How many times a second", Helper.Descriptions.desiredFPS);
            });
        }

        [Fact]
        public void ReadMe_StartsNotepadWithTheFileOfTheLanguage()
        {
            // PATH is saved outside the UI thread and restored in finally, since the test changes
            // it for the whole process.
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            try
            {
                Ui.Run(() =>
                {
                    string bin = Directory.CreateDirectory("notepad").FullName;
                    string record = Path.GetFullPath("opened.txt");
                    // A shell script named notepad.exe comes first on PATH and appends its first
                    // argument to opened.txt, recording which file the program asked to open.
                    File.WriteAllText(Path.Combine(bin, "notepad.exe"), "#!/bin/sh\necho \"$1\" >> " + record + "\n");
                    System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "notepad.exe")).WaitForExit();
                    Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + oldPath);
                    string program = AppDomain.CurrentDomain.BaseDirectory;
                    // The readme files are copied into the test's working folder; the record shows
                    // that the program passes them by bare name.
                    File.Copy(Path.Combine(program, "Readme.txt"), "Readme.txt");
                    File.Copy(Path.Combine(program, "ReadmeSer.txt"), "ReadmeSer.txt");
                    MainForm form = Ui.Start();

                    Ui.Menu(form, "readmeToolStripMenuItem").PerformClick();
                    Assert.True(Ui.PumpUntil(() => File.Exists(record)));
                    Ui.Menu(form, "srpskiToolStripMenuItem").PerformClick();
                    Ui.Menu(form, "readmeToolStripMenuItem").PerformClick();
                    Assert.True(Ui.PumpUntil(() => File.ReadAllLines(record).Length == 2));
                    // English opens Readme.txt and Serbian ReadmeSer.txt, and the main window
                    // stays open.
                    Assert.Equal(new[] { "Readme.txt", "ReadmeSer.txt" }, File.ReadAllLines(record));
                    Assert.False(form.IsDisposed);
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
            }
        }

        [Fact]
        public void About_ShowsNameVersionAndTexts()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Menu(form, "aboutToolStripMenuItem").PerformClick();
                // The About box shows the product name and version; OK disposes it.
                AboutBox about = Ui.Open<AboutBox>();
                Assert.Equal("About", about.Text);
                Assert.Equal("NEURAL CHASE!", Ui.Find<Label>(about, "labelProductName").Text);
                Assert.Equal("1.0.0.0", Ui.Find<Label>(about, "labelVersion").Text);
                Ui.Find<Button>(about, "okButton").PerformClick();
                Assert.True(about.IsDisposed);
            });
        }

        [Fact]
        public void Focus_ShowsTheChaseViewOrThePlotter()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                GenPlotter plotter = Ui.Open<GenPlotter>();

                // Closing the plotter hides it rather than disposing it, so the Focus item can
                // show it again.
                plotter.Close();
                Assert.False(plotter.Visible);
                Ui.Menu(form, "focusGenerationPlotterToolStripMenuItem").PerformClick();
                Assert.True(plotter.Visible);

                // With the chase view hidden at Fastest, Focus Chase View brings up the plotter.
                Ui.Find<Button>(form, "btnFastSpeed").PerformClick();
                plotter.Close();
                Ui.Menu(form, "focusNeuralViewToolStripMenuItem").PerformClick();
                Assert.True(plotter.Visible);
            });
        }

        [Fact]
        public void Exit_ClosesTheMainWindow()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                // Exit disposes the main window.
                Ui.Menu(form, "exitToolStripMenuItem").PerformClick();
                Assert.True(form.IsDisposed);
            });
        }
    }
}
