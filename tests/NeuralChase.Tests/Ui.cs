using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NeuralChase.Tests
{
    /// <summary>
    /// Runs the program's windows as a user would: on an STA thread with its own message loop,
    /// in a fresh working directory, answering the modal boxes they open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs body on a new STA thread in a fresh working directory, with no default.ini beside
        /// the program, and rethrows what it threw; every window left open is disposed, the
        /// simulation paused and default.ini removed afterwards.
        /// </summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            ThreadExceptionEventHandler record = (sender, e) => failure = failure ?? e.Exception;
            Thread thread = new Thread(() =>
            {
                Application.ThreadException += record;
                // Mono's file dialog falls back to the desktop folder when the one it used last
                // is gone, and never returns if that is missing too.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                string oldDirectory = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Directory.CreateDirectory(
                    Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                File.Delete(DefaultIni);
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    if (MainForm.nccControl != null)
                    {
                        MainForm.nccControl.PauseRunning();
                    }
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    GeneralSettings.LoadEnglishResource();
                    Helper.Descriptions.UpdateDesc();
                    File.Delete(DefaultIni);
                    Environment.CurrentDirectory = oldDirectory;
                    Application.ThreadException -= record;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception("UI test failed", failure);
            }
        }

        /// <summary>
        /// The default.ini that the configuration maker reads and writes, in the program's folder.
        /// </summary>
        public static string DefaultIni
        {
            get { return Path.Combine(Application.StartupPath, "default.ini"); }
        }

        /// <summary>
        /// Writes default.ini with one-second generations, then starts the main window.
        /// </summary>
        public static MainForm Start()
        {
            File.WriteAllText(DefaultIni, IniFile.IniFile.MakeDefaultFile().ToString()
                .Replace("SecondsPerGeneration 30", "SecondsPerGeneration 1"));
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Does what the action does while every modal box it opens is answered: a file dialog
        /// gets fileName and is confirmed once (cancelled after that), a message box is closed.
        /// Returns the captions of the message boxes.
        /// </summary>
        public static List<string> Answer(Action action, string fileName = null)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button confirm = box.Controls.OfType<Button>()
                        .FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                    if (confirm != null && fileName != null)
                    {
                        box.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) &&
                            c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        fileName = null;
                        confirm.PerformClick();
                    }
                    else
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }

        /// <summary>
        /// Runs the message loop until condition holds; false when it did not within 30 s.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static ToolStripMenuItem Menu(Form form, string name)
        {
            return MenuItems(form.MainMenuStrip.Items).Single(item => item.Name == name);
        }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in MenuItems(item.DropDownItems))
                {
                    yield return child;
                }
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }
    }
}
