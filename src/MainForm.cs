/*
 * Runs the chase simulation's main window and sits between the user, the shared NCControl instance
 * and the chase-view, plotter and configurator windows. The constructor builds the controls,
 * applies localized text, creates the helper windows and calls Initialization. Initialization
 * replaces the static controller, opens a fresh chase view, fills the two fitness lists and always
 * leaves the run paused. While running, a WinForms timer polls the controller, refreshes the
 * fitness lists and feeds the plotter when a new generation appears. The buttons and menu items
 * drive the pause, speed, restart, configuration-loading and language changes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using NeuralChase.Helper;
using NeuralChase.Properties;
using System.ComponentModel;
using NeuralChase.Core.Model;

namespace NeuralChase
{
    public class MainForm : Form
    {
        /// <summary>
        /// The order matters. UpdateUI writes to controls that exist only after
        /// InitializeComponent. genPlotter must be created before Initialization, which calls its
        /// Show and Init. Initialization ends in PausedState, so the run starts only when PlayState
        /// is called below.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            UpdateUI();
            config = new Configurator();
            loadedIni = "default.ini";
            genPlotter = new GenPlotter(this);
            Initialization();
            // The read-me handler picks its file by which language item is checked, so one of them
            // must be checked from the start.
            englishToolStripMenuItem.Checked = true;
            // PlayState resumes the controller and starts eventChecker, so the lists only begin
            // updating here when startup pausing is turned off.
            if (!GeneralSettings.PauseSimulationOnStartup)
            {
                PlayState();
            }
        }
        #region Private fields
        private IContainer components;
        private System.Windows.Forms.Timer eventChecker;
        private Button btnPlayResume;
        private Label RemainingTime;
        private Label label3;
        private Label label4;
        private ListView MouseView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private PictureBox pictureBox1;
        private ListView CatView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private PictureBox pictureBox2;
        private Button btnStop;
        private Button btnSpeed;
        private Button btnNormalSpeed;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label totalTime;
        private ToolTip toolTip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem runningToolStripMenuItem;
        private ToolStripMenuItem playToolStripMenuItem;
        private ToolStripMenuItem speedToolStripMenuItem;
        private ToolStripMenuItem fastForwardToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem restartToolStripMenuItem;
        private ToolStripMenuItem additionalToolStripMenuItem;
        private ToolStripMenuItem configurationMakerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem focusNeuralViewToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem readmeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private OpenFileDialog openIniDialog;
        private Button btnFastSpeed;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem normalToolStripMenuItem1;
        private ToolStripMenuItem focusGenerationPlotterToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem srpskiToolStripMenuItem;
        #endregion
        #region Public static
        /// <summary>
        /// This field is static and public, and every Initialization replaces it with a new
        /// controller. The handlers in this form use it without a null check; only
        /// EventChecker_Tick tests it.
        /// </summary>
        public static NeuralChase.Core.Model.NCControl nccControl;
        #endregion

        #region Program Decleration
        /// <summary>
        /// Each Initialization closes this window and creates a new one. GoFastSpeedState hides it,
        /// and the other two speed methods show it again.
        /// </summary>
        private NeuralView chaseView;
        private GenPlotter genPlotter;

        /// <summary>
        /// Each holder pairs display names and fitness values with population indices. Its Items
        /// are looked up by the hidden third subitem of each list row.
        /// </summary>
        ListHolder mouseHolder, catHolder;

        /// <summary>
        /// Holds the last generation number handled by the tick. Initialization resets it to 0, so
        /// the first rise of the controller's counter adds a plotter point.
        /// </summary>
        int currentGeneration;
        #endregion

        #region Additional decleration
        Configurator config;

        /// <summary>
        /// The configuration file name shown at the start of the window caption. It is set by the
        /// load handler and by Restart from GeneralSettings.IniFileName.
        /// </summary>
        string loadedIni;
        #endregion

        /// <summary>
        /// Disposes all resources used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.eventChecker = new System.Windows.Forms.Timer(this.components);
            this.btnPlayResume = new System.Windows.Forms.Button();
            this.RemainingTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MouseView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CatView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSpeed = new System.Windows.Forms.Button();
            this.btnNormalSpeed = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnFastSpeed = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.totalTime = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.normalToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.speedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationMakerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.focusNeuralViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.focusGenerationPlotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.srpskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openIniDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // eventChecker
            // 
            this.eventChecker.Tick += new System.EventHandler(this.EventChecker_Tick);
            // 
            // btnPlayResume
            // 
            this.btnPlayResume.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlayResume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayResume.Image = global::NeuralChase.Properties.Resources.BtnPlay;
            this.btnPlayResume.Location = new System.Drawing.Point(69, 20);
            this.btnPlayResume.Name = "btnPlayResume";
            this.btnPlayResume.Size = new System.Drawing.Size(25, 23);
            this.btnPlayResume.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnPlayResume, "Play/Resume running");
            this.btnPlayResume.UseVisualStyleBackColor = false;
            this.btnPlayResume.Click += new System.EventHandler(this.PlayResumeClick);
            // 
            // RemainingTime
            // 
            this.RemainingTime.AutoSize = true;
            this.RemainingTime.Location = new System.Drawing.Point(13, 21);
            this.RemainingTime.Name = "RemainingTime";
            this.RemainingTime.Size = new System.Drawing.Size(42, 13);
            this.RemainingTime.TabIndex = 5;
            this.RemainingTime.Text = "20.00 s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(51, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Mouse Status:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(285, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Cat Status:";
            // 
            // MouseView
            // 
            this.MouseView.BackColor = System.Drawing.Color.Gainsboro;
            this.MouseView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.MouseView.FullRowSelect = true;
            this.MouseView.GridLines = true;
            this.MouseView.Location = new System.Drawing.Point(11, 73);
            this.MouseView.MultiSelect = false;
            this.MouseView.Name = "MouseView";
            this.MouseView.Size = new System.Drawing.Size(219, 430);
            this.MouseView.TabIndex = 1;
            this.MouseView.UseCompatibleStateImageBehavior = false;
            this.MouseView.View = System.Windows.Forms.View.Details;
            this.MouseView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.MouseView_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Fitness";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 133;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::NeuralChase.Properties.Resources.Mouse;
            this.pictureBox1.Location = new System.Drawing.Point(11, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 35);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // CatView
            // 
            this.CatView.BackColor = System.Drawing.Color.Gainsboro;
            this.CatView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.CatView.FullRowSelect = true;
            this.CatView.GridLines = true;
            this.CatView.Location = new System.Drawing.Point(251, 73);
            this.CatView.MultiSelect = false;
            this.CatView.Name = "CatView";
            this.CatView.Size = new System.Drawing.Size(219, 430);
            this.CatView.TabIndex = 2;
            this.CatView.UseCompatibleStateImageBehavior = false;
            this.CatView.View = System.Windows.Forms.View.Details;
            this.CatView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.CatView_ItemSelectionChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Fitness";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Name";
            this.columnHeader4.Width = 132;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::NeuralChase.Properties.Resources.Cat;
            this.pictureBox2.Location = new System.Drawing.Point(251, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 35);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.Location = new System.Drawing.Point(23, 20);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(25, 23);
            this.btnStop.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnStop, "Restarts running with newer settings (or older)");
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.RestartClick);
            // 
            // btnSpeed
            // 
            this.btnSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.btnSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpeed.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeed.Image")));
            this.btnSpeed.Location = new System.Drawing.Point(149, 20);
            this.btnSpeed.Name = "btnSpeed";
            this.btnSpeed.Size = new System.Drawing.Size(28, 23);
            this.btnSpeed.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnSpeed, "Faster Speed");
            this.btnSpeed.UseVisualStyleBackColor = false;
            this.btnSpeed.Click += new System.EventHandler(this.btnSpeed_Click);
            // 
            // btnNormalSpeed
            // 
            this.btnNormalSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormalSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalSpeed.Image = ((System.Drawing.Image)(resources.GetObject("btnNormalSpeed.Image")));
            this.btnNormalSpeed.Location = new System.Drawing.Point(116, 20);
            this.btnNormalSpeed.Name = "btnNormalSpeed";
            this.btnNormalSpeed.Size = new System.Drawing.Size(28, 23);
            this.btnNormalSpeed.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnNormalSpeed, "Normal Speed");
            this.btnNormalSpeed.UseVisualStyleBackColor = false;
            this.btnNormalSpeed.Click += new System.EventHandler(this.btnNormalSpeed_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnFastSpeed);
            this.groupBox2.Controls.Add(this.btnStop);
            this.groupBox2.Controls.Add(this.btnNormalSpeed);
            this.groupBox2.Controls.Add(this.btnPlayResume);
            this.groupBox2.Controls.Add(this.btnSpeed);
            this.groupBox2.Location = new System.Drawing.Point(18, 517);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 55);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Time Controls";
            // 
            // btnFastSpeed
            // 
            this.btnFastSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.btnFastSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFastSpeed.Image = global::NeuralChase.Properties.Resources.FastFoward;
            this.btnFastSpeed.Location = new System.Drawing.Point(183, 20);
            this.btnFastSpeed.Name = "btnFastSpeed";
            this.btnFastSpeed.Size = new System.Drawing.Size(28, 23);
            this.btnFastSpeed.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnFastSpeed, "Fastest Speed");
            this.btnFastSpeed.UseVisualStyleBackColor = false;
            this.btnFastSpeed.Click += new System.EventHandler(this.btnFastSpeed_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.totalTime);
            this.groupBox3.Controls.Add(this.RemainingTime);
            this.groupBox3.Location = new System.Drawing.Point(310, 520);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(110, 54);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Time Remaining:";
            // 
            // totalTime
            // 
            this.totalTime.AutoSize = true;
            this.totalTime.Location = new System.Drawing.Point(64, 32);
            this.totalTime.Name = "totalTime";
            this.totalTime.Size = new System.Drawing.Size(35, 13);
            this.totalTime.TabIndex = 6;
            this.totalTime.Text = "/ 20 s";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.runningToolStripMenuItem,
            this.additionalToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(487, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadConfigurationToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadConfigurationToolStripMenuItem
            // 
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.loadConfigurationToolStripMenuItem.Text = "Load Configuration";
            this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(290, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // runningToolStripMenuItem
            // 
            this.runningToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem,
            this.toolStripSeparator5,
            this.normalToolStripMenuItem1,
            this.speedToolStripMenuItem,
            this.fastForwardToolStripMenuItem,
            this.toolStripSeparator2,
            this.restartToolStripMenuItem});
            this.runningToolStripMenuItem.Name = "runningToolStripMenuItem";
            this.runningToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.runningToolStripMenuItem.Text = "&Running";
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.playToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.playToolStripMenuItem.Text = "Play/Pause";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(170, 6);
            // 
            // normalToolStripMenuItem1
            // 
            this.normalToolStripMenuItem1.Name = "normalToolStripMenuItem1";
            this.normalToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.normalToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.normalToolStripMenuItem1.Text = "Normal Speed";
            this.normalToolStripMenuItem1.Click += new System.EventHandler(this.normalToolStripMenuItem1_Click);
            // 
            // speedToolStripMenuItem
            // 
            this.speedToolStripMenuItem.Name = "speedToolStripMenuItem";
            this.speedToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.speedToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.speedToolStripMenuItem.Text = "Faster Speed";
            this.speedToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
            // 
            // fastForwardToolStripMenuItem
            // 
            this.fastForwardToolStripMenuItem.Name = "fastForwardToolStripMenuItem";
            this.fastForwardToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.fastForwardToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.fastForwardToolStripMenuItem.Text = "Fastest Speed";
            this.fastForwardToolStripMenuItem.Click += new System.EventHandler(this.fastForwardToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(170, 6);
            // 
            // restartToolStripMenuItem
            // 
            this.restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            this.restartToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.restartToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restartToolStripMenuItem.Text = "Restart";
            this.restartToolStripMenuItem.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // additionalToolStripMenuItem
            // 
            this.additionalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationMakerToolStripMenuItem,
            this.toolStripSeparator3,
            this.focusNeuralViewToolStripMenuItem,
            this.focusGenerationPlotterToolStripMenuItem});
            this.additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
            this.additionalToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.additionalToolStripMenuItem.Text = "A&dditional";
            // 
            // configurationMakerToolStripMenuItem
            // 
            this.configurationMakerToolStripMenuItem.Name = "configurationMakerToolStripMenuItem";
            this.configurationMakerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.configurationMakerToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.configurationMakerToolStripMenuItem.Text = "Configuration Maker";
            this.configurationMakerToolStripMenuItem.Click += new System.EventHandler(this.configurationMakerToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(251, 6);
            // 
            // focusNeuralViewToolStripMenuItem
            // 
            this.focusNeuralViewToolStripMenuItem.Name = "focusNeuralViewToolStripMenuItem";
            this.focusNeuralViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Back)));
            this.focusNeuralViewToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.focusNeuralViewToolStripMenuItem.Text = "Focus Chase View";
            this.focusNeuralViewToolStripMenuItem.Click += new System.EventHandler(this.focusNeuralViewToolStripMenuItem_Click);
            // 
            // focusGenerationPlotterToolStripMenuItem
            // 
            this.focusGenerationPlotterToolStripMenuItem.Name = "focusGenerationPlotterToolStripMenuItem";
            this.focusGenerationPlotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Back)));
            this.focusGenerationPlotterToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.focusGenerationPlotterToolStripMenuItem.Text = "Focus Generation Plotter";
            this.focusGenerationPlotterToolStripMenuItem.Click += new System.EventHandler(this.focusGenerationPlotterToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.srpskiToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.languageToolStripMenuItem.Text = "&Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // srpskiToolStripMenuItem
            // 
            this.srpskiToolStripMenuItem.Name = "srpskiToolStripMenuItem";
            this.srpskiToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.srpskiToolStripMenuItem.Text = "Srpski";
            this.srpskiToolStripMenuItem.Click += new System.EventHandler(this.srpskiToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readmeToolStripMenuItem,
            this.toolStripSeparator4,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // readmeToolStripMenuItem
            // 
            this.readmeToolStripMenuItem.Name = "readmeToolStripMenuItem";
            this.readmeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.readmeToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.readmeToolStripMenuItem.Text = "Read Me";
            this.readmeToolStripMenuItem.Click += new System.EventHandler(this.readmeToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openIniDialog
            // 
            this.openIniDialog.DefaultExt = "*.ini";
            this.openIniDialog.Filter = "INI Files (*.ini)|*.ini";
            this.openIniDialog.Title = "Load INI Configuration";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(487, 584);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.CatView);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.MouseView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Name";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Reapplies every user-visible string from GeneralSettings.resxMng. It runs at
        /// construction and after each language switch. It leaves the window caption alone, so the
        /// caption keeps the old language until the next pause, play or speed change rewrites it.
        /// </summary>
        public void UpdateUI()
        {
            label3.Text = GeneralSettings.resxMng.GetString("labelMouseStatus");
            label4.Text = GeneralSettings.resxMng.GetString("labelCatStatus");
            groupBox2.Text = GeneralSettings.resxMng.GetString("labelTimeControls");
            groupBox3.Text = GeneralSettings.resxMng.GetString("labelTimeRemaining");
            MouseView.Columns[0].Text = GeneralSettings.resxMng.GetString("listviewFitness");
            MouseView.Columns[1].Text = GeneralSettings.resxMng.GetString("listviewName");
            CatView.Columns[0].Text = GeneralSettings.resxMng.GetString("listviewFitness");
            CatView.Columns[1].Text = GeneralSettings.resxMng.GetString("listviewName");
            fileToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuFile");
            loadConfigurationToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemLoadConfiguration");
            exitToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemExit");
            runningToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuRunning");
            playToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemPlayPause");
            normalToolStripMenuItem1.Text = GeneralSettings.resxMng.GetString("menuItemNormalSpeed");
            speedToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemFasterSpeed");
            fastForwardToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemFastestSpeed");
            restartToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemRestart");
            additionalToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuAdditional");
            configurationMakerToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConfigurationMaker");
            focusNeuralViewToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemFocusChaseView");
            focusGenerationPlotterToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemFocusGenerationPlotter");
            languageToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuLanguage");
            helpToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuHelp");
            readmeToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemReadMe");
            aboutToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemAbout");
            toolTip1.SetToolTip(btnStop, GeneralSettings.resxMng.GetString("tooltipRestart"));
            toolTip1.SetToolTip(btnPlayResume, GeneralSettings.resxMng.GetString("tooltipPlayPause"));
            toolTip1.SetToolTip(btnNormalSpeed, GeneralSettings.resxMng.GetString("tooltipNormalSpeed"));
            toolTip1.SetToolTip(btnSpeed, GeneralSettings.resxMng.GetString("tooltipFasterSpeed"));
            toolTip1.SetToolTip(btnFastSpeed, GeneralSettings.resxMng.GetString("tooltipFastestSpeed"));
        }

        /// <summary>
        /// For simulation this method initialize all required components by original scratch.
        /// </summary>
        private void Initialization()
        {
            // Builds the controller from the configured screen size and seconds per generation.
            // Everything below reads from this new instance.
            nccControl = new NeuralChase.Core.Model.NCControl(GeneralSettings.ScreenWidth,
                GeneralSettings.ScreenHeight,
                GeneralSettings.SecondsPerGeneration);

            #region View Part
            // On the first call chaseView is still null. On a restart the old window is closed
            // before a replacement opens.
            if (chaseView != null)
            {
                chaseView.Close();
                chaseView = null;
            }

            chaseView = new NeuralView(GeneralSettings.ScreenWidth, GeneralSettings.ScreenHeight,
                this);
            chaseView.Show();

            // The holder sizes come from the static NCControl.MouseCount and CatCount, so they
            // match the populations of the controller just created.
            mouseHolder = new ListHolder(Names.MouseNames, NeuralChase.Core.Model.NCControl.MouseCount);
            catHolder = new ListHolder(Names.CatNames, NeuralChase.Core.Model.NCControl.CatCount);

            // Rows are built from the holders before any scores are read. The fitness refresh
            // below then only adjusts their text.
            InitViews();

            // With 20 configured seconds this shows "20.00s" and "/20s". The tick later overwrites
            // the first label with the elapsed time.
            RemainingTime.Text = GeneralSettings.SecondsPerGeneration.ToString("F2") + "s";
            totalTime.Text = "/" + GeneralSettings.SecondsPerGeneration.ToString() + "s";
            #endregion

            #region Chart Part
            // genPlotter.Init runs after Show on each restart, so the plotter starts empty for the
            // new run.
            currentGeneration = 0;
            genPlotter.Show();
            genPlotter.Init();
            #endregion

            // The speed menu marks are reset to normal on every initialization, including
            // restarts.
            normalToolStripMenuItem1.Checked = true;
            speedToolStripMenuItem.Checked = false;
            fastForwardToolStripMenuItem.Checked = false;

            // Pauses the new controller and stops the timer. The run resumes only through
            // PlayState, from the constructor or the play button.
            PausedState();

            // Pulls the starting scores once, because the timer that normally refreshes them is
            // stopped while paused.
            mouseHolder.UpdateFitness(nccControl.ReturnMouseScores());
            catHolder.UpdateFitness(nccControl.ReturnCatScores());

            RefreshViews();
        }

        /// <summary>
        /// Called by eventChecker, which runs only between PlayState and PausedState. Each tick
        /// shows the elapsed time. When the generation counter has risen, it records the generation
        /// in the plotter and renames and rebuilds both lists. It then copies the current scores
        /// into the holders and refreshes the fitness column.
        /// </summary>
        private void EventChecker_Tick(object sender, EventArgs e)
        {
            if (nccControl != null)
            {
                RemainingTime.Text = nccControl.ReturnedElapsedTime().ToString("F2") + " s";

                if (nccControl.GetGeneration() > currentGeneration)
                {
                    currentGeneration = nccControl.GetGeneration();

                    // Show brings the plotter back if the user closed it, before the new point is
                    // added.
                    genPlotter.Show();
                    genPlotter.AddData(nccControl.GetGenerationInfo());

                    mouseHolder.RegenerateNames();
                    catHolder.RegenerateNames();

                    // A full rebuild is needed because RefreshViews only updates the fitness text,
                    // not the regenerated names.
                    InitViews();
                }

                mouseHolder.UpdateFitness(nccControl.ReturnMouseScores());
                catHolder.UpdateFitness(nccControl.ReturnCatScores());

                RefreshViews();
            }
        }

        /// <summary>
        /// Updates only the fitness cell of each row. It finds the holder entry through the index
        /// in the hidden third subitem, so the mapping holds in any row order. Example: a row whose
        /// hidden subitem is "3" and whose text is "5", with holder item 3 at fitness 7, gets the
        /// text "7". Rows that already match are not written.
        /// </summary>
        private void RefreshViews()
        {
            // BeginUpdate and EndUpdate hold back repainting until every row of the list has been
            // updated.
            MouseView.BeginUpdate();
            for (int i = 0; i < MouseView.Items.Count; i++)
            {
                // The row text is parsed with int.Parse, so the cell must hold an integer written
                // by InitViews or by this loop.
                int index = int.Parse(MouseView.Items[i].SubItems[2].Text);

                if (int.Parse(MouseView.Items[i].Text) != mouseHolder.Items[index].Fitness)
                {
                    MouseView.Items[i].Text = mouseHolder.Items[index].Fitness.ToString();
                }
            }
            MouseView.EndUpdate();

            CatView.BeginUpdate();
            for (int j = 0; j < CatView.Items.Count; j++)
            {
                int index = int.Parse(CatView.Items[j].SubItems[2].Text);

                if (int.Parse(CatView.Items[j].Text) != catHolder.Items[index].Fitness)
                {
                    CatView.Items[j].Text = catHolder.Items[index].Fitness.ToString();
                }
            }
            CatView.EndUpdate();
        }

        /// <summary>
        /// Clears both lists and adds one row per holder item with fitness, name and index. Only
        /// two column headers exist, so the index subitem is not shown. RefreshViews and the
        /// selection handlers still read it.
        /// </summary>
        private void InitViews()
        {
            MouseView.BeginUpdate();
            MouseView.Items.Clear();
            for (int i = 0; i < mouseHolder.Items.Count; i++)
            {
                string[] subItems =
				{
					mouseHolder.Items[i].Fitness.ToString(),
					mouseHolder.Items[i].Name,
					mouseHolder.Items[i].No.ToString()
				};
                MouseView.Items.Add(new ListViewItem(subItems));
            }
            MouseView.EndUpdate();

            CatView.BeginUpdate();
            CatView.Items.Clear();
            for (int j = 0; j < catHolder.Items.Count; j++)
            {
                string[] subItems =
				{
					catHolder.Items[j].Fitness.ToString(),
					catHolder.Items[j].Name,
					catHolder.Items[j].No.ToString()
				};
                CatView.Items.Add(new ListViewItem(subItems));
            }
            CatView.EndUpdate();
        }

        /// <summary>
        /// ItemSelectionChanged also fires on deselection, and only the selecting event marks a
        /// mouse, by its hidden index.
        /// </summary>
        private void MouseView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                nccControl.MarkMouse(int.Parse(e.Item.SubItems[2].Text));
            }
        }

        /// <summary>
        /// Same as the mouse list: the cat whose hidden index belongs to the newly selected row is
        /// marked.
        /// </summary>
        private void CatView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                nccControl.MarkCat(int.Parse(e.Item.SubItems[2].Text));
            }
        }

        /// <summary>
        /// Stopping eventChecker freezes the labels and lists while the controller is paused. The
        /// caption gets the localized pause suffix.
        /// </summary>
        private void PausedState()
        {
            nccControl.PauseRunning();
            eventChecker.Stop();
            btnPlayResume.Image = Resources.BtnPlay;

            this.Text = loadedIni + " - " + Resources.AppName +
                " (" + GeneralSettings.resxMng.GetString("captionPause") + ")";
        }

        /// <summary>
        /// The caption suffix follows the controller's current speed state, because speed changes
        /// made while paused leave the caption unchanged.
        /// </summary>
        private void PlayState()
        {
            nccControl.ResumeRunning();
            eventChecker.Start();
            btnPlayResume.Image = Resources.BtnPause;

            switch (nccControl.currSpeedState)
            {
                case SpeedState.Normal:
                    this.Text = loadedIni + " - " + Resources.AppName;
                    break;
                case SpeedState.Fast:
                    this.Text = loadedIni + " - " + Resources.AppName +
                        " (" + GeneralSettings.resxMng.GetString("captionFast") + ")";
                    break;
                case SpeedState.Fastest:
                    this.Text = loadedIni + " - " + Resources.AppName +
                        " (" + GeneralSettings.resxMng.GetString("captionFastest") + ")";
                    break;
            }
        }

        /// <summary>
        /// Does nothing when already at normal speed. Coming from Fastest, the chase view is shown
        /// and its refresh restarted, because GoFastSpeedState hid and stopped it.
        /// </summary>
        private void GoNormalState()
        {
            if (nccControl.currSpeedState != SpeedState.Normal)
            {
                if (nccControl.currSpeedState == SpeedState.Fastest)
                {
                    chaseView.Show();
                    chaseView.StartRefresh();
                }

                nccControl.SetNewSpeedState(SpeedState.Normal);
                normalToolStripMenuItem1.Checked = true;
                speedToolStripMenuItem.Checked = false;
                fastForwardToolStripMenuItem.Checked = false;

                this.Text = loadedIni + " - " + Resources.AppName;
            }
        }

        /// <summary>
        /// Does nothing when already Fast, and restores the chase view when leaving Fastest. The
        /// caption is rewritten only while running, so a paused caption keeps its pause suffix
        /// until PlayState sets the right one.
        /// </summary>
        private void GoSpeedState()
        {
            if (nccControl.currSpeedState != SpeedState.Fast)
            {
                if (nccControl.currSpeedState == SpeedState.Fastest)
                {
                    chaseView.Show();
                    chaseView.StartRefresh();
                }

                nccControl.SetNewSpeedState(SpeedState.Fast);
                normalToolStripMenuItem1.Checked = false;
                speedToolStripMenuItem.Checked = true;
                fastForwardToolStripMenuItem.Checked = false;

                if (!nccControl.Paused)
                {
                    this.Text = loadedIni + " - " + Resources.AppName +
                        " (" + GeneralSettings.resxMng.GetString("captionFast") + ")";
                }
            }
        }

        /// <summary>
        /// The chase view's refresh is stopped and the window hidden while at Fastest speed.
        /// GoNormalState and GoSpeedState reverse both steps.
        /// </summary>
        private void GoFastSpeedState()
        {
            if (nccControl.currSpeedState != SpeedState.Fastest)
            {
                #region View Part
                chaseView.StopRefresh();
                chaseView.Hide();
                #endregion

                nccControl.SetNewSpeedState(SpeedState.Fastest);
                normalToolStripMenuItem1.Checked = false;
                speedToolStripMenuItem.Checked = false;
                fastForwardToolStripMenuItem.Checked = true;

                if (!nccControl.Paused)
                {
                    this.Text = loadedIni + " - " + Resources.AppName +
                        " (" + GeneralSettings.resxMng.GetString("captionFastest") + ")";
                }
            }
        }

        /// <summary>
        /// Reads the file name back from GeneralSettings, which the load handler sets first. It
        /// pauses the current controller before Initialization replaces it with a new one.
        /// </summary>
        private void Restart()
        {
            loadedIni = GeneralSettings.IniFileName;

            PausedState();
            Initialization();
        }

        #region Executing Part
        private void RestartClick(object sender, EventArgs e)
        {
            Restart();
        }

        /// <summary>
        /// Toggles between PlayState and PausedState using the controller's own Paused flag.
        /// </summary>
        private void PlayResumeClick(object sender, EventArgs e)
        {
            if (nccControl.Paused)
            {
                PlayState();
            }
            else
            {
                PausedState();
            }
        }

        private void btnNormalSpeed_Click(object sender, EventArgs e)
        {
            GoNormalState();
        }

        private void btnSpeed_Click(object sender, EventArgs e)
        {
            GoSpeedState();
        }

        private void btnFastSpeed_Click(object sender, EventArgs e)
        {
            GoFastSpeedState();
        }
        #endregion

        #region MenuStrip Part
        /// <summary>
        /// The menu handlers below forward to the same methods as the buttons, so keyboard
        /// shortcuts F5 to F9 behave like the buttons.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestartClick(sender, e);
        }

        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlayResumeClick(sender, e);
        }

        private void normalToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GoNormalState();
        }

        private void speedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoSpeedState();
        }

        private void fastForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoFastSpeedState();
        }

        /// <summary>
        /// A single Configurator is created in the constructor and reused. Show makes it visible
        /// and Focus brings it forward.
        /// </summary>
        private void configurationMakerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            config.Show();
            config.Focus();
        }

        /// <summary>
        /// A cancelled dialog does nothing. On OK the file is parsed and applied to the settings,
        /// its bare name is stored in both loadedIni and GeneralSettings, and Restart rebuilds the
        /// simulation. An exception from any of these steps shows the localized corrupted-file
        /// error instead.
        /// </summary>
        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openIniDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    IniFile.IniFile iniFile = new IniFile.IniFile(openIniDialog.FileName);
                    IniFile.IniFile.UpdateAllSettings(iniFile);

                    loadedIni = Path.GetFileName(openIniDialog.FileName);
                    GeneralSettings.IniFileName = loadedIni;

                    Restart();
                }
                catch
                {
                    MessageBox.Show(GeneralSettings.resxMng.GetString("msgCorruptedIni"),
                        GeneralSettings.resxMng.GetString("msgConfigurationError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the read-me for whichever language item is checked, in Notepad. The relative file
        /// name is resolved against the current working directory. A missing file or any exception
        /// shows an error and then closes this main form.
        /// </summary>
        private void readmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (englishToolStripMenuItem.Checked)
                {
                    if (File.Exists("Readme.txt"))
                    {
                        Process.Start("notepad.exe", "Readme.txt");
                    }
                    else
                    {
                        MessageBox.Show(GeneralSettings.resxMng.GetString("msgReadMeError"), GeneralSettings.resxMng.GetString("msgPunished"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }

                if (srpskiToolStripMenuItem.Checked)
                {
                    if (File.Exists("ReadmeSer.txt"))
                    {
                        Process.Start("notepad.exe", "ReadmeSer.txt");
                    }
                    else
                    {
                        MessageBox.Show(GeneralSettings.resxMng.GetString("msgReadMeError"), GeneralSettings.resxMng.GetString("msgPunished"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }
            }
            catch
            {
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgReadMeError"), GeneralSettings.resxMng.GetString("msgPunished"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// A new About window is created and shown without blocking each time the item is clicked.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutForm = new AboutBox();
            aboutForm.Show();
        }

        /// <summary>
        /// At Fastest speed the chase view is hidden, so this falls through to the generation
        /// plotter.
        /// </summary>
        public void SwitchToChaseView()
        {
            if (chaseView.Visible)
            {
                chaseView.Focus();
            }
            else
            {
                SwitchToGenerationPlotter();
            }
        }

        /// <summary>
        /// Falls back to this main form, instead of the plotter, when the chase view is hidden.
        /// </summary>
        public void SwitchToChaseViewReverse()
        {
            if (chaseView.Visible)
            {
                chaseView.Focus();
            }
            else
            {
                this.Focus();
            }
        }

        /// <summary>
        /// Shows the plotter if it is hidden, or focuses it if it is already visible.
        /// </summary>
        public void SwitchToGenerationPlotter()
        {
            if (genPlotter.Visible)
            {
                genPlotter.Focus();
            }
            else
            {
                genPlotter.Show();
            }
        }

        private void focusNeuralViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToChaseView();
        }

        private void focusGenerationPlotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToGenerationPlotter();
        }

        /// <summary>
        /// Loads the Serbian resources and reapplies text on this form, the plotter and the
        /// configurator. The language check marks set here also decide which read-me file opens.
        /// </summary>
        public void SwitchToSerbian()
        {
            GeneralSettings.LoadSerbianResource();
            UpdateUI();
            genPlotter.UpdateUI();
            config.UpdateUI();

            englishToolStripMenuItem.Checked = false;
            srpskiToolStripMenuItem.Checked = true;

            Helper.Descriptions.UpdateDesc();
        }

        /// <summary>
        /// The English counterpart of SwitchToSerbian, with the same steps and the check marks
        /// reversed.
        /// </summary>
        public void SwitchToEnglish()
        {
            GeneralSettings.LoadEnglishResource();
            UpdateUI();
            genPlotter.UpdateUI();
            config.UpdateUI();

            englishToolStripMenuItem.Checked = true;
            srpskiToolStripMenuItem.Checked = false;

            Helper.Descriptions.UpdateDesc();
        }

        private void srpskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToSerbian();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToEnglish();
        }
        #endregion

        private void sendConfigurationToConfiguratorToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
