/*
 * Edits a simulation configuration held as an IniFile through a tabbed form. FillFromIniFile
 * copies every entry of usedIni into its control through FillFieldByEntry, and ValidateInputs
 * parses the controls back into a fresh validatedIni. Save, Save As, Save As Default and Apply
 * each call ValidateInputs first and only then write or apply validatedIni, so it is read only
 * after a successful validation. ChangeFlag sets the Changed flag on the first edit, which puts an
 * asterisk next to LoadedIni in the caption. Neuron counts are derived from the sensor and layer
 * fields, and hovering over a control shows its text from Descriptions.
 */
#region

using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using NeuralChase.Helper;
using NeuralChase.IniFile;

#endregion

namespace NeuralChase {
    /// <summary>
    /// Summary description for Configurator
    /// </summary>
    public class Configurator : Form {
        #region Private members

        /// <summary>
        /// usedIni is the configuration the fields were last filled from, and its FileName is where
        /// Save writes. validatedIni is rebuilt from the fields by every ValidateInputs call and
        /// set to null when a field fails to parse. It is the object that the save and apply
        /// commands write or apply.
        /// </summary>
        private IniFile.IniFile usedIni, validatedIni;
        /// <summary>
        /// Short name of the current configuration, such as "default.ini", "untitled" or the file
        /// name chosen in a dialog. It heads the caption and becomes GeneralSettings.IniFileName
        /// when this configuration is applied.
        /// </summary>
        private string LoadedIni;
        /// <summary>
        /// Dirty flag for the caption. ChangeFlag sets it on the first edit. It is cleared after
        /// each fill from a configuration and after each save made through Save or SaveAs; Save As
        /// Default leaves it as it is.
        /// </summary>
        private bool Changed;

        #endregion

        #region Controls members

        /// <summary>
        /// Component container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private Label label2;
        private MaskedTextBox mtbFPS;
        private GroupBox groupBox2;
        private CheckBox cbPauseSimulation;
        private GroupBox groupBox3;
        private Label label4;
        private Label label3;
        private MaskedTextBox mtbWidth;
        private MaskedTextBox mtbHeight;
        private MaskedTextBox mtbSecondsPerGen;
        private Label label5;
        private GroupBox groupBox4;
        private Label label8;
        private Label label7;
        private Label label6;
        private MaskedTextBox mtbTotalCats;
        private MaskedTextBox mtbTotalMouses;
        private MaskedTextBox mtbTotalCheese;
        private GroupBox groupBox5;
        private Label label9;
        private MaskedTextBox mtbMouseMax;
        private MaskedTextBox mtbMouseTurnSpeed;
        private Label label10;
        private Label label11;
        private MaskedTextBox mtbCheeseEatBonus;
        private MaskedTextBox mtbMouseHuntPenalty;
        private Label label13;
        private Label label12;
        private GroupBox groupBox6;
        private MaskedTextBox mtbCheeseEatPenalty;
        private Label label14;
        private Label label15;
        private MaskedTextBox mtbMouseHuntBonus;
        private Label label16;
        private MaskedTextBox mtbCatTurnSpeed;
        private Label label17;
        private MaskedTextBox mtbCatSpeed;
        private Label label18;
        private TabPage tabPage3;
        private GroupBox groupBox7;
        private CheckBox cbEnableRadar;
        private MaskedTextBox mtbStacks;
        private Label label19;
        private MaskedTextBox mtbSlices;
        private Label label20;
        private Label label21;
        private MaskedTextBox mtbDistance;
        private ListBox lbDistances;
        private Button button4;
        private Label label22;
        private GroupBox groupBox8;
        private MaskedTextBox mtbAnimatedDetect;
        private Label label24;
        private MaskedTextBox mtbStaticDetect;
        private Label label23;
        private PictureBox pictureBox6;
        private PictureBox pictureBox3;
        private Label label1;
        private TextBox textBoxInfo;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private PictureBox pictureBox8;
        private GroupBox groupBox9;
        private Label label25;
        private Button button5;
        private Label label27;
        private MaskedTextBox mtbNeurons;
        private ListBox lbLayers;
        private Label label28;
        private Label label29;
        private MaskedTextBox mtbHiddenCount;
        private MaskedTextBox mtbInputs;
        private GroupBox groupBox10;
        private Label label30;
        private RadioButton rbDelta;
        private RadioButton rbLinear;
        private PictureBox SummationPic;
        private Label label31;
        private MaskedTextBox mtbBias;
        private Label label32;
        private RadioButton rbGaussian;
        private RadioButton rbSigmoid;
        private RadioButton rbPiecewise;
        private RadioButton rbThreshold;
        private PictureBox ActivationPic;
        private GroupBox groupBox11;
        private MaskedTextBox mtbPieceMin;
        private Label label33;
        private MaskedTextBox mtbPieceMax;
        private Label label34;
        private MaskedTextBox mtbSlope;
        private Label label36;
        private Label label35;
        private MaskedTextBox mtbGaussian;
        private Label label37;
        private GroupBox groupBox12;
        private Label label38;
        private MaskedTextBox mtbElitismCount;
        private Label label39;
        private MaskedTextBox mtbElitismCopy;
        private GroupBox groupBox13;
        private Label label40;
        private MaskedTextBox mtbCrossoverRate;
        private GroupBox groupBox14;
        private MaskedTextBox mtbMutationRate;
        private Label label41;
        private Label label42;
        private MaskedTextBox mtbMaxPertrubation;
        private Panel panel1;
        private Panel panel2;
        private MaskedTextBox mtbTotalNeurons;
        private Label label43;
        private MaskedTextBox mtbOutputs;
        private Label label26;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem actionToolStripMenuItem;
        private ToolStripMenuItem validateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem applyToToolStripMenuItem;
        private ToolStripMenuItem applyDefaultConfigurationToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private SaveFileDialog saveIniDialog;
        private OpenFileDialog openIniDialog;
        private ToolStripMenuItem applyDefaultConfigurationToolStripMenuItem1;
        private GroupBox groupBox15;
        private Panel panel3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private PictureBox pictureBox7;
        private RadioButton rbRWS;
        private RadioButton rbRanking;
        private RadioButton rbSUS;
        private Label label45;
        private MaskedTextBox mtbMouseStreakBonus;
        private Label label47;
        private MaskedTextBox mtbMouseStartFitness;
        private Label label46;
        private MaskedTextBox mtbCatStreakBonus;
        private Label label48;
        private MaskedTextBox mtbCatStartFitness;
        private Label label49;

        #endregion

        /// <summary>
        /// When disposing, releases resources.
        /// </summary>
        /// <param name="disposing">True if user code is disposing the object.</param>
		protected override void Dispose(bool disposing) {
            // Only an explicit Dispose call releases the component container; the base call runs
            // in both cases and disposes the form and its child controls.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Given by the designer, initializes all the controls.
        /// </summary>
        /// 
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configurator));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mtbTotalCats = new System.Windows.Forms.MaskedTextBox();
            this.mtbTotalMouses = new System.Windows.Forms.MaskedTextBox();
            this.mtbTotalCheese = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mtbSecondsPerGen = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mtbHeight = new System.Windows.Forms.MaskedTextBox();
            this.mtbWidth = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbPauseSimulation = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mtbFPS = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.mtbCatStreakBonus = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.mtbCatStartFitness = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.mtbCheeseEatPenalty = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mtbMouseHuntBonus = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mtbCatTurnSpeed = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mtbCatSpeed = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mtbMouseStreakBonus = new System.Windows.Forms.MaskedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.mtbMouseStartFitness = new System.Windows.Forms.MaskedTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.mtbMouseHuntPenalty = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mtbCheeseEatBonus = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mtbMouseTurnSpeed = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mtbMouseMax = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mtbAnimatedDetect = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mtbStaticDetect = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.mtbDistance = new System.Windows.Forms.MaskedTextBox();
            this.lbDistances = new System.Windows.Forms.ListBox();
            this.label21 = new System.Windows.Forms.Label();
            this.mtbStacks = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mtbSlices = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbEnableRadar = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.mtbGaussian = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.mtbSlope = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.mtbPieceMax = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.mtbPieceMin = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.mtbBias = new System.Windows.Forms.MaskedTextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ActivationPic = new System.Windows.Forms.PictureBox();
            this.rbThreshold = new System.Windows.Forms.RadioButton();
            this.rbPiecewise = new System.Windows.Forms.RadioButton();
            this.rbGaussian = new System.Windows.Forms.RadioButton();
            this.rbSigmoid = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbLinear = new System.Windows.Forms.RadioButton();
            this.rbDelta = new System.Windows.Forms.RadioButton();
            this.SummationPic = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.mtbOutputs = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mtbTotalNeurons = new System.Windows.Forms.MaskedTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.mtbHiddenCount = new System.Windows.Forms.MaskedTextBox();
            this.mtbInputs = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.mtbNeurons = new System.Windows.Forms.MaskedTextBox();
            this.lbLayers = new System.Windows.Forms.ListBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbRanking = new System.Windows.Forms.RadioButton();
            this.rbSUS = new System.Windows.Forms.RadioButton();
            this.rbRWS = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.mtbMaxPertrubation = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.mtbMutationRate = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.mtbCrossoverRate = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.mtbElitismCopy = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.mtbElitismCount = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.applyDefaultConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyDefaultConfigurationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.applyToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveIniDialog = new System.Windows.Forms.SaveFileDialog();
            this.openIniDialog = new System.Windows.Forms.OpenFileDialog();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActivationPic)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummationPic)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Location = new System.Drawing.Point(12, 32);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(444, 417);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(436, 391);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Image = global::NeuralChase.Properties.Resources.GfxFramework;
            this.pictureBox3.Location = new System.Drawing.Point(10, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(150, 360);
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mtbTotalCats);
            this.groupBox4.Controls.Add(this.mtbTotalMouses);
            this.groupBox4.Controls.Add(this.mtbTotalCheese);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(175, 272);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(248, 109);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cat and Mouse setup";
            // 
            // mtbTotalCats
            // 
            this.mtbTotalCats.Location = new System.Drawing.Point(158, 78);
            this.mtbTotalCats.Mask = "00";
            this.mtbTotalCats.Name = "mtbTotalCats";
            this.mtbTotalCats.PromptChar = ' ';
            this.mtbTotalCats.Size = new System.Drawing.Size(53, 20);
            this.mtbTotalCats.TabIndex = 9;
            this.mtbTotalCats.MouseEnter += new System.EventHandler(this.TotalCats);
            this.mtbTotalCats.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbTotalCats.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // mtbTotalMouses
            // 
            this.mtbTotalMouses.Location = new System.Drawing.Point(158, 48);
            this.mtbTotalMouses.Mask = "00";
            this.mtbTotalMouses.Name = "mtbTotalMouses";
            this.mtbTotalMouses.PromptChar = ' ';
            this.mtbTotalMouses.Size = new System.Drawing.Size(53, 20);
            this.mtbTotalMouses.TabIndex = 8;
            this.mtbTotalMouses.MouseEnter += new System.EventHandler(this.TotalMouses);
            this.mtbTotalMouses.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbTotalMouses.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // mtbTotalCheese
            // 
            this.mtbTotalCheese.Location = new System.Drawing.Point(158, 19);
            this.mtbTotalCheese.Mask = "00";
            this.mtbTotalCheese.Name = "mtbTotalCheese";
            this.mtbTotalCheese.PromptChar = ' ';
            this.mtbTotalCheese.Size = new System.Drawing.Size(53, 20);
            this.mtbTotalCheese.TabIndex = 7;
            this.mtbTotalCheese.MouseEnter += new System.EventHandler(this.TotalCheese);
            this.mtbTotalCheese.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbTotalCheese.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Total Cats:";
            this.label8.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label8.MouseEnter += new System.EventHandler(this.TotalCats);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Total Mouses:";
            this.label7.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label7.MouseEnter += new System.EventHandler(this.TotalMouses);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Total Cheese:";
            this.label6.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label6.MouseEnter += new System.EventHandler(this.TotalCheese);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mtbSecondsPerGen);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.mtbHeight);
            this.groupBox3.Controls.Add(this.mtbWidth);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(175, 141);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(249, 119);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Simulation Options";
            // 
            // mtbSecondsPerGen
            // 
            this.mtbSecondsPerGen.Location = new System.Drawing.Point(158, 87);
            this.mtbSecondsPerGen.Mask = "00";
            this.mtbSecondsPerGen.Name = "mtbSecondsPerGen";
            this.mtbSecondsPerGen.PromptChar = ' ';
            this.mtbSecondsPerGen.Size = new System.Drawing.Size(53, 20);
            this.mtbSecondsPerGen.TabIndex = 6;
            this.mtbSecondsPerGen.MouseEnter += new System.EventHandler(this.SecondsPerGeneration);
            this.mtbSecondsPerGen.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbSecondsPerGen.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Seconds Per Generation: ";
            this.label5.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label5.MouseEnter += new System.EventHandler(this.SecondsPerGeneration);
            // 
            // mtbHeight
            // 
            this.mtbHeight.Location = new System.Drawing.Point(158, 55);
            this.mtbHeight.Mask = "000";
            this.mtbHeight.Name = "mtbHeight";
            this.mtbHeight.PromptChar = ' ';
            this.mtbHeight.Size = new System.Drawing.Size(53, 20);
            this.mtbHeight.TabIndex = 4;
            this.mtbHeight.MouseEnter += new System.EventHandler(this.ScreenHeight);
            this.mtbHeight.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbHeight.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // mtbWidth
            // 
            this.mtbWidth.Location = new System.Drawing.Point(158, 24);
            this.mtbWidth.Mask = "000";
            this.mtbWidth.Name = "mtbWidth";
            this.mtbWidth.PromptChar = ' ';
            this.mtbWidth.Size = new System.Drawing.Size(53, 20);
            this.mtbWidth.TabIndex = 3;
            this.mtbWidth.MouseEnter += new System.EventHandler(this.ScreenWidth);
            this.mtbWidth.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbWidth.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Screen Height:";
            this.label4.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label4.MouseEnter += new System.EventHandler(this.ScreenHeight);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Screen Width:";
            this.label3.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label3.MouseEnter += new System.EventHandler(this.ScreenWidth);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbPauseSimulation);
            this.groupBox2.Location = new System.Drawing.Point(175, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(249, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Startup";
            // 
            // cbPauseSimulation
            // 
            this.cbPauseSimulation.AutoSize = true;
            this.cbPauseSimulation.Location = new System.Drawing.Point(19, 22);
            this.cbPauseSimulation.Name = "cbPauseSimulation";
            this.cbPauseSimulation.Size = new System.Drawing.Size(155, 17);
            this.cbPauseSimulation.TabIndex = 0;
            this.cbPauseSimulation.Text = "Pause simulation on startup";
            this.cbPauseSimulation.UseVisualStyleBackColor = true;
            this.cbPauseSimulation.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.cbPauseSimulation.MouseEnter += new System.EventHandler(this.PauseSimulation);
            this.cbPauseSimulation.CheckStateChanged += new System.EventHandler(this.ChangeFlag);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mtbFPS);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(175, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Performance";
            // 
            // mtbFPS
            // 
            this.mtbFPS.Location = new System.Drawing.Point(158, 19);
            this.mtbFPS.Mask = "00";
            this.mtbFPS.Name = "mtbFPS";
            this.mtbFPS.PromptChar = ' ';
            this.mtbFPS.Size = new System.Drawing.Size(53, 20);
            this.mtbFPS.TabIndex = 2;
            this.mtbFPS.MouseEnter += new System.EventHandler(this.DesiredFPS);
            this.mtbFPS.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbFPS.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Desired FPS:";
            this.label2.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label2.MouseEnter += new System.EventHandler(this.DesiredFPS);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pictureBox4);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(436, 391);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Behavior";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Image = global::NeuralChase.Properties.Resources.cat_and_mouse;
            this.pictureBox4.Location = new System.Drawing.Point(10, 12);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(150, 360);
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.mtbCatStreakBonus);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.mtbCatStartFitness);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.mtbCheeseEatPenalty);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.mtbMouseHuntBonus);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.mtbCatTurnSpeed);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.mtbCatSpeed);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(165, 193);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(267, 179);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Cat Behavior";
            // 
            // mtbCatStreakBonus
            // 
            this.mtbCatStreakBonus.Location = new System.Drawing.Point(198, 153);
            this.mtbCatStreakBonus.Mask = "0000";
            this.mtbCatStreakBonus.Name = "mtbCatStreakBonus";
            this.mtbCatStreakBonus.PromptChar = ' ';
            this.mtbCatStreakBonus.Size = new System.Drawing.Size(52, 20);
            this.mtbCatStreakBonus.TabIndex = 16;
            this.mtbCatStreakBonus.MouseEnter += new System.EventHandler(this.CatStreakBonus);
            this.mtbCatStreakBonus.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCatStreakBonus.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(17, 155);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(93, 13);
            this.label48.TabIndex = 15;
            this.label48.Text = "Cat Streak Bonus:";
            this.label48.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label48.MouseEnter += new System.EventHandler(this.CatStreakBonus);
            // 
            // mtbCatStartFitness
            // 
            this.mtbCatStartFitness.Location = new System.Drawing.Point(198, 127);
            this.mtbCatStartFitness.Mask = "0000";
            this.mtbCatStartFitness.Name = "mtbCatStartFitness";
            this.mtbCatStartFitness.PromptChar = ' ';
            this.mtbCatStartFitness.Size = new System.Drawing.Size(52, 20);
            this.mtbCatStartFitness.TabIndex = 14;
            this.mtbCatStartFitness.MouseEnter += new System.EventHandler(this.CatStartingFitness);
            this.mtbCatStartFitness.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCatStartFitness.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(17, 130);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(101, 13);
            this.label49.TabIndex = 13;
            this.label49.Text = "Cat Starting Fitness:";
            this.label49.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label49.MouseEnter += new System.EventHandler(this.CatStartingFitness);
            // 
            // mtbCheeseEatPenalty
            // 
            this.mtbCheeseEatPenalty.Location = new System.Drawing.Point(197, 98);
            this.mtbCheeseEatPenalty.Mask = "#00";
            this.mtbCheeseEatPenalty.Name = "mtbCheeseEatPenalty";
            this.mtbCheeseEatPenalty.PromptChar = ' ';
            this.mtbCheeseEatPenalty.Size = new System.Drawing.Size(52, 20);
            this.mtbCheeseEatPenalty.TabIndex = 8;
            this.mtbCheeseEatPenalty.MouseEnter += new System.EventHandler(this.CheeseEatPenalty);
            this.mtbCheeseEatPenalty.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCheeseEatPenalty.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "(minus is explicity required)";
            this.label14.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label14.MouseEnter += new System.EventHandler(this.CheeseEatPenalty);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Cheese Eat Penalty:";
            this.label15.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label15.MouseEnter += new System.EventHandler(this.CheeseEatPenalty);
            // 
            // mtbMouseHuntBonus
            // 
            this.mtbMouseHuntBonus.Location = new System.Drawing.Point(197, 69);
            this.mtbMouseHuntBonus.Mask = "#00";
            this.mtbMouseHuntBonus.Name = "mtbMouseHuntBonus";
            this.mtbMouseHuntBonus.PromptChar = ' ';
            this.mtbMouseHuntBonus.Size = new System.Drawing.Size(52, 20);
            this.mtbMouseHuntBonus.TabIndex = 5;
            this.mtbMouseHuntBonus.MouseEnter += new System.EventHandler(this.MouseHuntBonus);
            this.mtbMouseHuntBonus.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMouseHuntBonus.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Mouse Hunt Fitness Bonus:";
            this.label16.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label16.MouseEnter += new System.EventHandler(this.MouseHuntBonus);
            // 
            // mtbCatTurnSpeed
            // 
            this.mtbCatTurnSpeed.Location = new System.Drawing.Point(197, 42);
            this.mtbCatTurnSpeed.Mask = "000";
            this.mtbCatTurnSpeed.Name = "mtbCatTurnSpeed";
            this.mtbCatTurnSpeed.PromptChar = ' ';
            this.mtbCatTurnSpeed.Size = new System.Drawing.Size(52, 20);
            this.mtbCatTurnSpeed.TabIndex = 3;
            this.mtbCatTurnSpeed.MouseEnter += new System.EventHandler(this.CatTurn);
            this.mtbCatTurnSpeed.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCatTurnSpeed.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Cat Max Turn Speed (degree):";
            this.label17.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label17.MouseEnter += new System.EventHandler(this.CatTurn);
            // 
            // mtbCatSpeed
            // 
            this.mtbCatSpeed.Location = new System.Drawing.Point(197, 15);
            this.mtbCatSpeed.Mask = "0.00";
            this.mtbCatSpeed.Name = "mtbCatSpeed";
            this.mtbCatSpeed.PromptChar = ' ';
            this.mtbCatSpeed.Size = new System.Drawing.Size(52, 20);
            this.mtbCatSpeed.TabIndex = 1;
            this.mtbCatSpeed.MouseEnter += new System.EventHandler(this.CatSpeed);
            this.mtbCatSpeed.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCatSpeed.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Cat Max Speed (float):";
            this.label18.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label18.MouseEnter += new System.EventHandler(this.CatSpeed);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mtbMouseStreakBonus);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.mtbMouseStartFitness);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.mtbMouseHuntPenalty);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.mtbCheeseEatBonus);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.mtbMouseTurnSpeed);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.mtbMouseMax);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(165, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(265, 184);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Mouse Behavior";
            // 
            // mtbMouseStreakBonus
            // 
            this.mtbMouseStreakBonus.Location = new System.Drawing.Point(197, 153);
            this.mtbMouseStreakBonus.Mask = "0000";
            this.mtbMouseStreakBonus.Name = "mtbMouseStreakBonus";
            this.mtbMouseStreakBonus.PromptChar = ' ';
            this.mtbMouseStreakBonus.Size = new System.Drawing.Size(52, 20);
            this.mtbMouseStreakBonus.TabIndex = 12;
            this.mtbMouseStreakBonus.MouseEnter += new System.EventHandler(this.MouseStreakBonus);
            this.mtbMouseStreakBonus.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMouseStreakBonus.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(16, 155);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(109, 13);
            this.label47.TabIndex = 11;
            this.label47.Text = "Mouse Streak Bonus:";
            this.label47.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label47.MouseEnter += new System.EventHandler(this.MouseStreakBonus);
            // 
            // mtbMouseStartFitness
            // 
            this.mtbMouseStartFitness.Location = new System.Drawing.Point(197, 127);
            this.mtbMouseStartFitness.Mask = "0000";
            this.mtbMouseStartFitness.Name = "mtbMouseStartFitness";
            this.mtbMouseStartFitness.PromptChar = ' ';
            this.mtbMouseStartFitness.Size = new System.Drawing.Size(52, 20);
            this.mtbMouseStartFitness.TabIndex = 10;
            this.mtbMouseStartFitness.MouseEnter += new System.EventHandler(this.MouseStartingFitness);
            this.mtbMouseStartFitness.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMouseStartFitness.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(16, 130);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(117, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Mouse Starting Fitness:";
            this.label46.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label46.MouseEnter += new System.EventHandler(this.MouseStartingFitness);
            // 
            // mtbMouseHuntPenalty
            // 
            this.mtbMouseHuntPenalty.Location = new System.Drawing.Point(197, 99);
            this.mtbMouseHuntPenalty.Mask = "#00";
            this.mtbMouseHuntPenalty.Name = "mtbMouseHuntPenalty";
            this.mtbMouseHuntPenalty.PromptChar = ' ';
            this.mtbMouseHuntPenalty.Size = new System.Drawing.Size(52, 20);
            this.mtbMouseHuntPenalty.TabIndex = 8;
            this.mtbMouseHuntPenalty.MouseEnter += new System.EventHandler(this.MouseHuntedPenalty);
            this.mtbMouseHuntPenalty.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMouseHuntPenalty.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "(minus is explicity required)";
            this.label13.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label13.MouseEnter += new System.EventHandler(this.MouseHuntedPenalty);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Mouse Hunted Penalty:";
            this.label12.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label12.MouseEnter += new System.EventHandler(this.MouseHuntedPenalty);
            // 
            // mtbCheeseEatBonus
            // 
            this.mtbCheeseEatBonus.Location = new System.Drawing.Point(197, 71);
            this.mtbCheeseEatBonus.Mask = "#00";
            this.mtbCheeseEatBonus.Name = "mtbCheeseEatBonus";
            this.mtbCheeseEatBonus.PromptChar = ' ';
            this.mtbCheeseEatBonus.Size = new System.Drawing.Size(52, 20);
            this.mtbCheeseEatBonus.TabIndex = 5;
            this.mtbCheeseEatBonus.MouseEnter += new System.EventHandler(this.CheeseEatBonus);
            this.mtbCheeseEatBonus.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCheeseEatBonus.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(134, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Cheese Eat Fitness Bonus:";
            this.label11.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label11.MouseEnter += new System.EventHandler(this.CheeseEatBonus);
            // 
            // mtbMouseTurnSpeed
            // 
            this.mtbMouseTurnSpeed.Location = new System.Drawing.Point(197, 43);
            this.mtbMouseTurnSpeed.Mask = "000";
            this.mtbMouseTurnSpeed.Name = "mtbMouseTurnSpeed";
            this.mtbMouseTurnSpeed.PromptChar = ' ';
            this.mtbMouseTurnSpeed.Size = new System.Drawing.Size(52, 20);
            this.mtbMouseTurnSpeed.TabIndex = 3;
            this.mtbMouseTurnSpeed.MouseEnter += new System.EventHandler(this.MouseTurn);
            this.mtbMouseTurnSpeed.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMouseTurnSpeed.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(166, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Mouse Max Turn Speed (degree):";
            this.label10.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label10.MouseEnter += new System.EventHandler(this.MouseTurn);
            // 
            // mtbMouseMax
            // 
            this.mtbMouseMax.Location = new System.Drawing.Point(197, 16);
            this.mtbMouseMax.Mask = "0.00";
            this.mtbMouseMax.Name = "mtbMouseMax";
            this.mtbMouseMax.PromptChar = ' ';
            this.mtbMouseMax.Size = new System.Drawing.Size(52, 20);
            this.mtbMouseMax.TabIndex = 1;
            this.mtbMouseMax.MouseEnter += new System.EventHandler(this.MouseSpeed);
            this.mtbMouseMax.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMouseMax.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Mouse Max Speed (float):";
            this.label9.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label9.MouseEnter += new System.EventHandler(this.MouseSpeed);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pictureBox5);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(436, 391);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sensors";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.Image = global::NeuralChase.Properties.Resources.sensor;
            this.pictureBox5.Location = new System.Drawing.Point(10, 12);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(150, 360);
            this.pictureBox5.TabIndex = 10;
            this.pictureBox5.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mtbAnimatedDetect);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.mtbStaticDetect);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Location = new System.Drawing.Point(170, 294);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(261, 87);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Static Sensor";
            // 
            // mtbAnimatedDetect
            // 
            this.mtbAnimatedDetect.Location = new System.Drawing.Point(195, 58);
            this.mtbAnimatedDetect.Mask = "0";
            this.mtbAnimatedDetect.Name = "mtbAnimatedDetect";
            this.mtbAnimatedDetect.PromptChar = ' ';
            this.mtbAnimatedDetect.Size = new System.Drawing.Size(52, 20);
            this.mtbAnimatedDetect.TabIndex = 11;
            this.mtbAnimatedDetect.Leave += new System.EventHandler(this.mtbAnimatedDetect_Leave);
            this.mtbAnimatedDetect.MouseEnter += new System.EventHandler(this.AnimatedDetect);
            this.mtbAnimatedDetect.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbAnimatedDetect.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 61);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(180, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Number of Cats or Mouses to detect:";
            this.label24.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label24.MouseEnter += new System.EventHandler(this.AnimatedDetect);
            // 
            // mtbStaticDetect
            // 
            this.mtbStaticDetect.Location = new System.Drawing.Point(195, 23);
            this.mtbStaticDetect.Mask = "0";
            this.mtbStaticDetect.Name = "mtbStaticDetect";
            this.mtbStaticDetect.PromptChar = ' ';
            this.mtbStaticDetect.Size = new System.Drawing.Size(52, 20);
            this.mtbStaticDetect.TabIndex = 9;
            this.mtbStaticDetect.Leave += new System.EventHandler(this.mtbStaticDetect_Leave);
            this.mtbStaticDetect.MouseEnter += new System.EventHandler(this.CheeseDetect);
            this.mtbStaticDetect.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbStaticDetect.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(148, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Number of Cheeses to detect:";
            this.label23.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label23.MouseEnter += new System.EventHandler(this.CheeseDetect);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pictureBox6);
            this.groupBox7.Controls.Add(this.button4);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.mtbDistance);
            this.groupBox7.Controls.Add(this.lbDistances);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.mtbStacks);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.mtbSlices);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.cbEnableRadar);
            this.groupBox7.Location = new System.Drawing.Point(170, 13);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(261, 275);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Radar Sensor";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::NeuralChase.Properties.Resources.sensorPic;
            this.pictureBox6.Location = new System.Drawing.Point(119, 181);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(130, 80);
            this.pictureBox6.TabIndex = 15;
            this.pictureBox6.TabStop = false;
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(177, 140);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 23);
            this.button4.TabIndex = 14;
            this.button4.Text = "Modify";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new System.EventHandler(this.DistanceModify);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(134, 113);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(86, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "Modify Distance:";
            this.label22.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label22.MouseEnter += new System.EventHandler(this.DistanceModify);
            // 
            // mtbDistance
            // 
            this.mtbDistance.Location = new System.Drawing.Point(119, 140);
            this.mtbDistance.Mask = "000";
            this.mtbDistance.Name = "mtbDistance";
            this.mtbDistance.PromptChar = ' ';
            this.mtbDistance.Size = new System.Drawing.Size(52, 20);
            this.mtbDistance.TabIndex = 12;
            this.mtbDistance.MouseEnter += new System.EventHandler(this.DistanceModify);
            this.mtbDistance.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // lbDistances
            // 
            this.lbDistances.FormattingEnabled = true;
            this.lbDistances.Location = new System.Drawing.Point(14, 138);
            this.lbDistances.Name = "lbDistances";
            this.lbDistances.Size = new System.Drawing.Size(84, 121);
            this.lbDistances.TabIndex = 11;
            this.lbDistances.SelectedIndexChanged += new System.EventHandler(this.lbDistances_SelectedIndexChanged);
            this.lbDistances.MouseEnter += new System.EventHandler(this.StackDistances);
            this.lbDistances.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 113);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 13);
            this.label21.TabIndex = 10;
            this.label21.Text = "Stack Distances:";
            this.label21.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label21.MouseEnter += new System.EventHandler(this.StackDistances);
            // 
            // mtbStacks
            // 
            this.mtbStacks.Location = new System.Drawing.Point(195, 80);
            this.mtbStacks.Mask = "0";
            this.mtbStacks.Name = "mtbStacks";
            this.mtbStacks.PromptChar = ' ';
            this.mtbStacks.Size = new System.Drawing.Size(52, 20);
            this.mtbStacks.TabIndex = 9;
            this.mtbStacks.Leave += new System.EventHandler(this.mtbStacks_Leave);
            this.mtbStacks.MouseEnter += new System.EventHandler(this.NumberStacks);
            this.mtbStacks.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbStacks.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 83);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(142, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Number of Stacks for Radar:";
            this.label19.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label19.MouseEnter += new System.EventHandler(this.NumberStacks);
            // 
            // mtbSlices
            // 
            this.mtbSlices.Location = new System.Drawing.Point(195, 48);
            this.mtbSlices.Mask = "0";
            this.mtbSlices.Name = "mtbSlices";
            this.mtbSlices.PromptChar = ' ';
            this.mtbSlices.Size = new System.Drawing.Size(52, 20);
            this.mtbSlices.TabIndex = 7;
            this.mtbSlices.MouseEnter += new System.EventHandler(this.numberSlices);
            this.mtbSlices.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbSlices.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(137, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Number of Slices for Radar:";
            this.label20.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label20.MouseEnter += new System.EventHandler(this.numberSlices);
            // 
            // cbEnableRadar
            // 
            this.cbEnableRadar.AutoSize = true;
            this.cbEnableRadar.Location = new System.Drawing.Point(14, 20);
            this.cbEnableRadar.Name = "cbEnableRadar";
            this.cbEnableRadar.Size = new System.Drawing.Size(127, 17);
            this.cbEnableRadar.TabIndex = 0;
            this.cbEnableRadar.Text = "Enable Radar Sensor";
            this.cbEnableRadar.UseVisualStyleBackColor = true;
            this.cbEnableRadar.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.cbEnableRadar.MouseEnter += new System.EventHandler(this.EnableRadar);
            this.cbEnableRadar.CheckStateChanged += new System.EventHandler(this.ChangeFlag);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(436, 391);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Neural Networks";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.mtbGaussian);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(this.mtbSlope);
            this.groupBox11.Controls.Add(this.label36);
            this.groupBox11.Controls.Add(this.label35);
            this.groupBox11.Controls.Add(this.mtbPieceMax);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.mtbPieceMin);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.label31);
            this.groupBox11.Controls.Add(this.mtbBias);
            this.groupBox11.Location = new System.Drawing.Point(247, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(174, 211);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Neuron Constants";
            // 
            // mtbGaussian
            // 
            this.mtbGaussian.Location = new System.Drawing.Point(116, 177);
            this.mtbGaussian.Mask = "#0.00";
            this.mtbGaussian.Name = "mtbGaussian";
            this.mtbGaussian.PromptChar = ' ';
            this.mtbGaussian.Size = new System.Drawing.Size(44, 20);
            this.mtbGaussian.TabIndex = 18;
            this.mtbGaussian.MouseEnter += new System.EventHandler(this.GaussianConst);
            this.mtbGaussian.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbGaussian.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 180);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(99, 13);
            this.label37.TabIndex = 17;
            this.label37.Text = "Gaussian Constant:";
            this.label37.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label37.MouseEnter += new System.EventHandler(this.GaussianConst);
            // 
            // mtbSlope
            // 
            this.mtbSlope.Location = new System.Drawing.Point(116, 140);
            this.mtbSlope.Mask = "#0.00";
            this.mtbSlope.Name = "mtbSlope";
            this.mtbSlope.PromptChar = ' ';
            this.mtbSlope.Size = new System.Drawing.Size(44, 20);
            this.mtbSlope.TabIndex = 16;
            this.mtbSlope.MouseEnter += new System.EventHandler(this.CurveSlope);
            this.mtbSlope.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbSlope.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 151);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "Slope Constant";
            this.label36.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label36.MouseEnter += new System.EventHandler(this.CurveSlope);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 136);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Sigmoid Curve";
            this.label35.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label35.MouseEnter += new System.EventHandler(this.CurveSlope);
            // 
            // mtbPieceMax
            // 
            this.mtbPieceMax.Location = new System.Drawing.Point(116, 97);
            this.mtbPieceMax.Mask = "#0";
            this.mtbPieceMax.Name = "mtbPieceMax";
            this.mtbPieceMax.PromptChar = ' ';
            this.mtbPieceMax.Size = new System.Drawing.Size(44, 20);
            this.mtbPieceMax.TabIndex = 13;
            this.mtbPieceMax.MouseEnter += new System.EventHandler(this.PiecewiseMax);
            this.mtbPieceMax.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbPieceMax.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 100);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(105, 13);
            this.label34.TabIndex = 12;
            this.label34.Text = "Piecewise Maximum:";
            this.label34.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label34.MouseEnter += new System.EventHandler(this.PiecewiseMax);
            // 
            // mtbPieceMin
            // 
            this.mtbPieceMin.Location = new System.Drawing.Point(116, 68);
            this.mtbPieceMin.Mask = "#0";
            this.mtbPieceMin.Name = "mtbPieceMin";
            this.mtbPieceMin.PromptChar = ' ';
            this.mtbPieceMin.Size = new System.Drawing.Size(44, 20);
            this.mtbPieceMin.TabIndex = 11;
            this.mtbPieceMin.MouseEnter += new System.EventHandler(this.PiecewiseMin);
            this.mtbPieceMin.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbPieceMin.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 71);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(102, 13);
            this.label33.TabIndex = 10;
            this.label33.Text = "Piecewise Minimum:";
            this.label33.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label33.MouseEnter += new System.EventHandler(this.PiecewiseMin);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(107, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "Linear Bias Constant:";
            this.label31.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label31.MouseEnter += new System.EventHandler(this.LinearBias);
            // 
            // mtbBias
            // 
            this.mtbBias.Location = new System.Drawing.Point(116, 25);
            this.mtbBias.Mask = "#0.00";
            this.mtbBias.Name = "mtbBias";
            this.mtbBias.PromptChar = ' ';
            this.mtbBias.Size = new System.Drawing.Size(44, 20);
            this.mtbBias.TabIndex = 9;
            this.mtbBias.MouseEnter += new System.EventHandler(this.LinearBias);
            this.mtbBias.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbBias.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panel2);
            this.groupBox10.Controls.Add(this.panel1);
            this.groupBox10.Controls.Add(this.label32);
            this.groupBox10.Controls.Add(this.label30);
            this.groupBox10.Location = new System.Drawing.Point(10, 229);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(411, 152);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Neuron Setup";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ActivationPic);
            this.panel2.Controls.Add(this.rbThreshold);
            this.panel2.Controls.Add(this.rbPiecewise);
            this.panel2.Controls.Add(this.rbGaussian);
            this.panel2.Controls.Add(this.rbSigmoid);
            this.panel2.Location = new System.Drawing.Point(205, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 116);
            this.panel2.TabIndex = 11;
            // 
            // ActivationPic
            // 
            this.ActivationPic.Location = new System.Drawing.Point(92, 13);
            this.ActivationPic.Name = "ActivationPic";
            this.ActivationPic.Size = new System.Drawing.Size(100, 90);
            this.ActivationPic.TabIndex = 15;
            this.ActivationPic.TabStop = false;
            this.ActivationPic.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.ActivationPic.MouseEnter += new System.EventHandler(this.ActivationFunc);
            // 
            // rbThreshold
            // 
            this.rbThreshold.AutoSize = true;
            this.rbThreshold.Location = new System.Drawing.Point(7, 16);
            this.rbThreshold.Name = "rbThreshold";
            this.rbThreshold.Size = new System.Drawing.Size(72, 17);
            this.rbThreshold.TabIndex = 2;
            this.rbThreshold.TabStop = true;
            this.rbThreshold.Text = "Threshold";
            this.rbThreshold.UseVisualStyleBackColor = true;
            this.rbThreshold.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbThreshold.MouseEnter += new System.EventHandler(this.Threshold);
            this.rbThreshold.CheckedChanged += new System.EventHandler(this.rbThreshold_CheckedChanged);
            // 
            // rbPiecewise
            // 
            this.rbPiecewise.AutoSize = true;
            this.rbPiecewise.Location = new System.Drawing.Point(7, 39);
            this.rbPiecewise.Name = "rbPiecewise";
            this.rbPiecewise.Size = new System.Drawing.Size(73, 17);
            this.rbPiecewise.TabIndex = 2;
            this.rbPiecewise.TabStop = true;
            this.rbPiecewise.Text = "Piecewise";
            this.rbPiecewise.UseVisualStyleBackColor = true;
            this.rbPiecewise.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbPiecewise.MouseEnter += new System.EventHandler(this.Piecewise);
            this.rbPiecewise.CheckedChanged += new System.EventHandler(this.rbPiecewise_CheckedChanged);
            // 
            // rbGaussian
            // 
            this.rbGaussian.AutoSize = true;
            this.rbGaussian.Location = new System.Drawing.Point(7, 84);
            this.rbGaussian.Name = "rbGaussian";
            this.rbGaussian.Size = new System.Drawing.Size(69, 17);
            this.rbGaussian.TabIndex = 2;
            this.rbGaussian.TabStop = true;
            this.rbGaussian.Text = "Gaussian";
            this.rbGaussian.UseVisualStyleBackColor = true;
            this.rbGaussian.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbGaussian.MouseEnter += new System.EventHandler(this.Gaussian);
            this.rbGaussian.CheckedChanged += new System.EventHandler(this.rbGaussian_CheckedChanged);
            // 
            // rbSigmoid
            // 
            this.rbSigmoid.AutoSize = true;
            this.rbSigmoid.Location = new System.Drawing.Point(7, 62);
            this.rbSigmoid.Name = "rbSigmoid";
            this.rbSigmoid.Size = new System.Drawing.Size(62, 17);
            this.rbSigmoid.TabIndex = 2;
            this.rbSigmoid.TabStop = true;
            this.rbSigmoid.Text = "Sigmoid";
            this.rbSigmoid.UseVisualStyleBackColor = true;
            this.rbSigmoid.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbSigmoid.MouseEnter += new System.EventHandler(this.Sigmoid);
            this.rbSigmoid.CheckedChanged += new System.EventHandler(this.rbSigmoid_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbLinear);
            this.panel1.Controls.Add(this.rbDelta);
            this.panel1.Controls.Add(this.SummationPic);
            this.panel1.Location = new System.Drawing.Point(12, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 100);
            this.panel1.TabIndex = 16;
            // 
            // rbLinear
            // 
            this.rbLinear.AutoSize = true;
            this.rbLinear.Location = new System.Drawing.Point(9, 28);
            this.rbLinear.Name = "rbLinear";
            this.rbLinear.Size = new System.Drawing.Size(54, 17);
            this.rbLinear.TabIndex = 1;
            this.rbLinear.TabStop = true;
            this.rbLinear.Text = "Linear";
            this.rbLinear.UseVisualStyleBackColor = true;
            this.rbLinear.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbLinear.MouseEnter += new System.EventHandler(this.LinearSum);
            this.rbLinear.CheckedChanged += new System.EventHandler(this.rbLinear_CheckedChanged);
            // 
            // rbDelta
            // 
            this.rbDelta.AutoSize = true;
            this.rbDelta.Location = new System.Drawing.Point(9, 51);
            this.rbDelta.Name = "rbDelta";
            this.rbDelta.Size = new System.Drawing.Size(50, 17);
            this.rbDelta.TabIndex = 1;
            this.rbDelta.TabStop = true;
            this.rbDelta.Text = "Delta";
            this.rbDelta.UseVisualStyleBackColor = true;
            this.rbDelta.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbDelta.MouseEnter += new System.EventHandler(this.DeltaFunc);
            this.rbDelta.CheckedChanged += new System.EventHandler(this.rbDelta_CheckedChanged);
            // 
            // SummationPic
            // 
            this.SummationPic.Location = new System.Drawing.Point(76, 26);
            this.SummationPic.Name = "SummationPic";
            this.SummationPic.Size = new System.Drawing.Size(100, 50);
            this.SummationPic.TabIndex = 3;
            this.SummationPic.TabStop = false;
            this.SummationPic.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.SummationPic.MouseEnter += new System.EventHandler(this.SummationFunc);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(204, 13);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "Activation Function:";
            this.label32.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label32.MouseEnter += new System.EventHandler(this.ActivationFunc);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 29);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(106, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Summation Function:";
            this.label30.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label30.MouseEnter += new System.EventHandler(this.SummationFunc);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.mtbOutputs);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.mtbTotalNeurons);
            this.groupBox9.Controls.Add(this.label43);
            this.groupBox9.Controls.Add(this.mtbHiddenCount);
            this.groupBox9.Controls.Add(this.mtbInputs);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.button5);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.mtbNeurons);
            this.groupBox9.Controls.Add(this.lbLayers);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Location = new System.Drawing.Point(10, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(225, 211);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Neuron Layers";
            // 
            // mtbOutputs
            // 
            this.mtbOutputs.Location = new System.Drawing.Point(157, 155);
            this.mtbOutputs.Mask = "0";
            this.mtbOutputs.Name = "mtbOutputs";
            this.mtbOutputs.PromptChar = ' ';
            this.mtbOutputs.ReadOnly = true;
            this.mtbOutputs.Size = new System.Drawing.Size(52, 20);
            this.mtbOutputs.TabIndex = 28;
            this.mtbOutputs.Text = "2";
            this.mtbOutputs.MouseEnter += new System.EventHandler(this.OutputNeurons);
            this.mtbOutputs.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(137, 13);
            this.label26.TabIndex = 27;
            this.label26.Text = "Number of Output Neurons:";
            this.label26.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label26.MouseEnter += new System.EventHandler(this.OutputNeurons);
            // 
            // mtbTotalNeurons
            // 
            this.mtbTotalNeurons.Location = new System.Drawing.Point(157, 181);
            this.mtbTotalNeurons.Mask = "0000";
            this.mtbTotalNeurons.Name = "mtbTotalNeurons";
            this.mtbTotalNeurons.PromptChar = ' ';
            this.mtbTotalNeurons.ReadOnly = true;
            this.mtbTotalNeurons.Size = new System.Drawing.Size(52, 20);
            this.mtbTotalNeurons.TabIndex = 26;
            this.mtbTotalNeurons.MouseEnter += new System.EventHandler(this.TotalNumberOfNeurons);
            this.mtbTotalNeurons.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(9, 184);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(129, 13);
            this.label43.TabIndex = 25;
            this.label43.Text = "Total Number of Neurons:";
            this.label43.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label43.MouseEnter += new System.EventHandler(this.TotalNumberOfNeurons);
            // 
            // mtbHiddenCount
            // 
            this.mtbHiddenCount.Location = new System.Drawing.Point(157, 43);
            this.mtbHiddenCount.Mask = "0";
            this.mtbHiddenCount.Name = "mtbHiddenCount";
            this.mtbHiddenCount.PromptChar = ' ';
            this.mtbHiddenCount.Size = new System.Drawing.Size(52, 20);
            this.mtbHiddenCount.TabIndex = 24;
            this.mtbHiddenCount.Leave += new System.EventHandler(this.mtbHiddenCount_Leave);
            this.mtbHiddenCount.MouseEnter += new System.EventHandler(this.HiddenLayers);
            this.mtbHiddenCount.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbHiddenCount.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // mtbInputs
            // 
            this.mtbInputs.Location = new System.Drawing.Point(157, 17);
            this.mtbInputs.Mask = "000";
            this.mtbInputs.Name = "mtbInputs";
            this.mtbInputs.PromptChar = ' ';
            this.mtbInputs.ReadOnly = true;
            this.mtbInputs.Size = new System.Drawing.Size(52, 20);
            this.mtbInputs.TabIndex = 22;
            this.mtbInputs.MouseEnter += new System.EventHandler(this.InputNeurons);
            this.mtbInputs.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 13);
            this.label29.TabIndex = 21;
            this.label29.Text = "Number of Hidden Layers:";
            this.label29.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label29.MouseEnter += new System.EventHandler(this.HiddenLayers);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(137, 119);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(62, 23);
            this.button5.TabIndex = 20;
            this.button5.Text = "Modify";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.MouseEnter += new System.EventHandler(this.NeuronLayer);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(133, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(86, 13);
            this.label27.TabIndex = 19;
            this.label27.Text = "Neurons in layer:";
            this.label27.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label27.MouseEnter += new System.EventHandler(this.NeuronLayer);
            // 
            // mtbNeurons
            // 
            this.mtbNeurons.Location = new System.Drawing.Point(137, 93);
            this.mtbNeurons.Mask = "000";
            this.mtbNeurons.Name = "mtbNeurons";
            this.mtbNeurons.PromptChar = ' ';
            this.mtbNeurons.Size = new System.Drawing.Size(62, 20);
            this.mtbNeurons.TabIndex = 18;
            this.mtbNeurons.MouseEnter += new System.EventHandler(this.NeuronLayer);
            this.mtbNeurons.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // lbLayers
            // 
            this.lbLayers.FormattingEnabled = true;
            this.lbLayers.Location = new System.Drawing.Point(12, 93);
            this.lbLayers.Name = "lbLayers";
            this.lbLayers.Size = new System.Drawing.Size(84, 56);
            this.lbLayers.TabIndex = 17;
            this.lbLayers.SelectedIndexChanged += new System.EventHandler(this.lbLayers_SelectedIndexChanged);
            this.lbLayers.MouseEnter += new System.EventHandler(this.HiddenLayerNeurons);
            this.lbLayers.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 68);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(114, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "Hidden Layer neurons:";
            this.label28.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label28.MouseEnter += new System.EventHandler(this.HiddenLayerNeurons);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(129, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Number of Input Neurons:";
            this.label25.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label25.MouseEnter += new System.EventHandler(this.InputNeurons);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox15);
            this.tabPage5.Controls.Add(this.groupBox14);
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Controls.Add(this.pictureBox8);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(436, 391);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Genetic Algorithm";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label45);
            this.groupBox15.Controls.Add(this.panel3);
            this.groupBox15.Location = new System.Drawing.Point(166, 102);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(255, 127);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Selection Setup:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 21);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(79, 13);
            this.label45.TabIndex = 1;
            this.label45.Text = "Selection blbla:";
            this.label45.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label45.MouseEnter += new System.EventHandler(this.SelectionMethod);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbRanking);
            this.panel3.Controls.Add(this.rbSUS);
            this.panel3.Controls.Add(this.rbRWS);
            this.panel3.Location = new System.Drawing.Point(6, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(231, 77);
            this.panel3.TabIndex = 0;
            // 
            // rbRanking
            // 
            this.rbRanking.AutoSize = true;
            this.rbRanking.Location = new System.Drawing.Point(22, 53);
            this.rbRanking.Name = "rbRanking";
            this.rbRanking.Size = new System.Drawing.Size(111, 17);
            this.rbRanking.TabIndex = 2;
            this.rbRanking.TabStop = true;
            this.rbRanking.Text = "Ranking Sampling";
            this.rbRanking.UseVisualStyleBackColor = true;
            this.rbRanking.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbRanking.MouseEnter += new System.EventHandler(this.rbRanking_MouseEnter);
            this.rbRanking.CheckedChanged += new System.EventHandler(this.ChangeFlag);
            // 
            // rbSUS
            // 
            this.rbSUS.AutoSize = true;
            this.rbSUS.Location = new System.Drawing.Point(22, 30);
            this.rbSUS.Name = "rbSUS";
            this.rbSUS.Size = new System.Drawing.Size(168, 17);
            this.rbSUS.TabIndex = 1;
            this.rbSUS.TabStop = true;
            this.rbSUS.Text = "Stochastic Universal Sampling";
            this.rbSUS.UseVisualStyleBackColor = true;
            this.rbSUS.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbSUS.MouseEnter += new System.EventHandler(this.rbSUS_MouseEnter);
            this.rbSUS.CheckedChanged += new System.EventHandler(this.ChangeFlag);
            // 
            // rbRWS
            // 
            this.rbRWS.AutoSize = true;
            this.rbRWS.Location = new System.Drawing.Point(22, 7);
            this.rbRWS.Name = "rbRWS";
            this.rbRWS.Size = new System.Drawing.Size(145, 17);
            this.rbRWS.TabIndex = 0;
            this.rbRWS.TabStop = true;
            this.rbRWS.Text = "Roulette Wheel Sampling";
            this.rbRWS.UseVisualStyleBackColor = true;
            this.rbRWS.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.rbRWS.MouseEnter += new System.EventHandler(this.rbRWS_MouseEnter);
            this.rbRWS.CheckedChanged += new System.EventHandler(this.ChangeFlag);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.mtbMaxPertrubation);
            this.groupBox14.Controls.Add(this.label42);
            this.groupBox14.Controls.Add(this.mtbMutationRate);
            this.groupBox14.Controls.Add(this.label41);
            this.groupBox14.Location = new System.Drawing.Point(166, 291);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(255, 80);
            this.groupBox14.TabIndex = 10;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Mutation Setup";
            // 
            // mtbMaxPertrubation
            // 
            this.mtbMaxPertrubation.Location = new System.Drawing.Point(184, 49);
            this.mtbMaxPertrubation.Mask = "0.00";
            this.mtbMaxPertrubation.Name = "mtbMaxPertrubation";
            this.mtbMaxPertrubation.PromptChar = ' ';
            this.mtbMaxPertrubation.Size = new System.Drawing.Size(53, 20);
            this.mtbMaxPertrubation.TabIndex = 10;
            this.mtbMaxPertrubation.MouseEnter += new System.EventHandler(this.MaxPertrubation);
            this.mtbMaxPertrubation.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMaxPertrubation.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(158, 13);
            this.label42.TabIndex = 9;
            this.label42.Text = "Mutation Maximum Pertrubation:";
            this.label42.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label42.MouseEnter += new System.EventHandler(this.MaxPertrubation);
            // 
            // mtbMutationRate
            // 
            this.mtbMutationRate.Location = new System.Drawing.Point(184, 21);
            this.mtbMutationRate.Mask = "00";
            this.mtbMutationRate.Name = "mtbMutationRate";
            this.mtbMutationRate.PromptChar = ' ';
            this.mtbMutationRate.Size = new System.Drawing.Size(53, 20);
            this.mtbMutationRate.TabIndex = 8;
            this.mtbMutationRate.MouseEnter += new System.EventHandler(this.MutationRate);
            this.mtbMutationRate.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbMutationRate.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 25);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(122, 13);
            this.label41.TabIndex = 7;
            this.label41.Text = "Mutation Rate (percent):";
            this.label41.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label41.MouseEnter += new System.EventHandler(this.MutationRate);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.mtbCrossoverRate);
            this.groupBox13.Controls.Add(this.label40);
            this.groupBox13.Location = new System.Drawing.Point(166, 235);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(255, 50);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Crossover Setup";
            // 
            // mtbCrossoverRate
            // 
            this.mtbCrossoverRate.Location = new System.Drawing.Point(184, 19);
            this.mtbCrossoverRate.Mask = "00";
            this.mtbCrossoverRate.Name = "mtbCrossoverRate";
            this.mtbCrossoverRate.PromptChar = ' ';
            this.mtbCrossoverRate.Size = new System.Drawing.Size(53, 20);
            this.mtbCrossoverRate.TabIndex = 7;
            this.mtbCrossoverRate.MouseEnter += new System.EventHandler(this.Crossover);
            this.mtbCrossoverRate.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbCrossoverRate.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(128, 13);
            this.label40.TabIndex = 6;
            this.label40.Text = "Crossover Rate (percent):";
            this.label40.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label40.MouseEnter += new System.EventHandler(this.Crossover);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.mtbElitismCopy);
            this.groupBox12.Controls.Add(this.label39);
            this.groupBox12.Controls.Add(this.mtbElitismCount);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Location = new System.Drawing.Point(166, 8);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(255, 88);
            this.groupBox12.TabIndex = 8;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Elitism Setup";
            // 
            // mtbElitismCopy
            // 
            this.mtbElitismCopy.Location = new System.Drawing.Point(184, 53);
            this.mtbElitismCopy.Mask = "0";
            this.mtbElitismCopy.Name = "mtbElitismCopy";
            this.mtbElitismCopy.PromptChar = ' ';
            this.mtbElitismCopy.Size = new System.Drawing.Size(53, 20);
            this.mtbElitismCopy.TabIndex = 5;
            this.mtbElitismCopy.MouseEnter += new System.EventHandler(this.ElitismCopy);
            this.mtbElitismCopy.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbElitismCopy.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 56);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(126, 13);
            this.label39.TabIndex = 4;
            this.label39.Text = "Number of Elitism Copies:";
            this.label39.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label39.MouseEnter += new System.EventHandler(this.ElitismCopy);
            // 
            // mtbElitismCount
            // 
            this.mtbElitismCount.Location = new System.Drawing.Point(184, 21);
            this.mtbElitismCount.Mask = "0";
            this.mtbElitismCount.Name = "mtbElitismCount";
            this.mtbElitismCount.PromptChar = ' ';
            this.mtbElitismCount.Size = new System.Drawing.Size(53, 20);
            this.mtbElitismCount.TabIndex = 3;
            this.mtbElitismCount.MouseEnter += new System.EventHandler(this.ElitismChromosomes);
            this.mtbElitismCount.TextChanged += new System.EventHandler(this.ChangeFlag);
            this.mtbElitismCount.MouseLeave += new System.EventHandler(this.DefaultShow);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 23);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(160, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Number of Elitism Chromosomes:";
            this.label38.MouseLeave += new System.EventHandler(this.DefaultShow);
            this.label38.MouseEnter += new System.EventHandler(this.ElitismChromosomes);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.White;
            this.pictureBox8.Image = global::NeuralChase.Properties.Resources.DNA_logo;
            this.pictureBox8.Location = new System.Drawing.Point(10, 12);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(150, 360);
            this.pictureBox8.TabIndex = 7;
            this.pictureBox8.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(473, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Description:";
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Location = new System.Drawing.Point(473, 56);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.Size = new System.Drawing.Size(200, 389);
            this.textBoxInfo.TabIndex = 6;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(685, 24);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.saveToolStripMenuItem1,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.loadToolStripMenuItem.Text = "&Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.saveAsToolStripMenuItem.Text = "Save As ...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.saveToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.saveToolStripMenuItem1.Text = "Save As Default";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validateToolStripMenuItem,
            this.toolStripSeparator3,
            this.applyDefaultConfigurationToolStripMenuItem,
            this.applyDefaultConfigurationToolStripMenuItem1,
            this.applyToToolStripMenuItem});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.actionToolStripMenuItem.Text = "&Action";
            // 
            // validateToolStripMenuItem
            // 
            this.validateToolStripMenuItem.Name = "validateToolStripMenuItem";
            this.validateToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.validateToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.validateToolStripMenuItem.Text = "&Validate";
            this.validateToolStripMenuItem.Click += new System.EventHandler(this.validateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(237, 6);
            // 
            // applyDefaultConfigurationToolStripMenuItem
            // 
            this.applyDefaultConfigurationToolStripMenuItem.Name = "applyDefaultConfigurationToolStripMenuItem";
            this.applyDefaultConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8)));
            this.applyDefaultConfigurationToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.applyDefaultConfigurationToolStripMenuItem.Text = "Apply system defaults";
            this.applyDefaultConfigurationToolStripMenuItem.Click += new System.EventHandler(this.applyDefaultConfigurationToolStripMenuItem_Click);
            // 
            // applyDefaultConfigurationToolStripMenuItem1
            // 
            this.applyDefaultConfigurationToolStripMenuItem1.Name = "applyDefaultConfigurationToolStripMenuItem1";
            this.applyDefaultConfigurationToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.applyDefaultConfigurationToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.applyDefaultConfigurationToolStripMenuItem1.Text = "Apply default configuration";
            this.applyDefaultConfigurationToolStripMenuItem1.Click += new System.EventHandler(this.applyDefaultConfigurationToolStripMenuItem1_Click);
            // 
            // applyToToolStripMenuItem
            // 
            this.applyToToolStripMenuItem.Name = "applyToToolStripMenuItem";
            this.applyToToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.applyToToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.applyToToolStripMenuItem.Text = "Apply this configuration";
            this.applyToToolStripMenuItem.Click += new System.EventHandler(this.applyToToolStripMenuItem_Click);
            // 
            // saveIniDialog
            // 
            this.saveIniDialog.DefaultExt = "*.ini";
            this.saveIniDialog.Filter = "INI Files (*.ini)|*.ini";
            this.saveIniDialog.Title = "Save INI Configuration";
            // 
            // openIniDialog
            // 
            this.openIniDialog.DefaultExt = "*.ini";
            this.openIniDialog.Filter = "INI Files (*.ini)|*.ini";
            this.openIniDialog.Title = "Load INI Configuration";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 28);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(54, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Linear";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(9, 51);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(50, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Delta";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(76, 26);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(100, 50);
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            // 
            // Configurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(685, 459);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configurator";
            this.Text = "Configuration Maker (Configurator)";
            this.Shown += new System.EventHandler(this.DefaultShow);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Configurator_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActivationPic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummationPic)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The Configurator class constructor.
        /// </summary>
        /// 
        public Configurator() {
            // The controls must exist before any configuration is loaded, because FillFromIniFile
            // writes straight into them.
            InitializeComponent();

            // Test if there is a default.ini file in the application directory.
            string defaultIniPath = Path.Combine(Application.StartupPath, "default.ini");
            // A missing default.ini is created from the built-in defaults and written to the
            // application folder, so later runs and the Apply default configuration command can
            // read it.
            if (!File.Exists(defaultIniPath)) {
                // There is not, so we make a default dataset and save it
                usedIni = IniFile.IniFile.MakeDefaultFile();
                usedIni.SaveFile(defaultIniPath);
            } else {
                // There is, so we load it
                try {
                    // Any exception while reading an existing default.ini lands in the catch
                    // below.
                    usedIni = new IniFile.IniFile(defaultIniPath);
                } catch {
                    // When the construction of default failed we can revert to make one in memory
                    MessageBox.Show(GeneralSettings.resxMng.GetString("msgRevertToDefault"),
                        GeneralSettings.resxMng.GetString("msgConfigurationError"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // This fallback exists in memory only and is not written back, so the
                    // unreadable default.ini stays on disk as it was.
                    usedIni = IniFile.IniFile.MakeDefaultFile();
                }
            }

            // All three branches are named "default.ini" in the caption, including the in-memory
            // fallback.
            LoadedIni = "default.ini";

            // Filling the fields raises TextChanged and CheckedChanged on the bound controls,
            // which calls ChangeFlag and sets Changed.
            FillFromIniFile();

            // The loaded or generated defaults are pushed into the shared settings at startup,
            // before the user has edited anything.
            IniFile.IniFile.UpdateAllSettings(usedIni);

            // Changed is cleared after the fill, so the edits made by FillFromIniFile itself do
            // not count as user changes.
            Changed = false;

            // Sets the caption, which now reflects the cleared flag, and then every localized
            // text.
            UpdateUI();
        }

        /// <summary>
        /// Builds the caption from LoadedIni, an asterisk while Changed is set, and the localized
        /// title. For example, an edited default shows "default.ini* - " followed by the
        /// captionConfigurator string.
        /// </summary>
        private void ChangeCaption() {
            if (Changed) {
                Text = LoadedIni + "* - " + GeneralSettings.resxMng.GetString("captionConfigurator");
            } else {
                Text = LoadedIni + " - " + GeneralSettings.resxMng.GetString("captionConfigurator");
            }
        }

        /// <summary>
        /// Updates all UI components with the info from resources for alternate localisations
        /// </summary>
        /// 
        public void UpdateUI() {
            // Public so the texts can be refreshed later. Every string is looked up by key at call
            // time and replaces the text set in InitializeComponent, starting with the caption.
            ChangeCaption();
            //Misc components
            label1.Text = GeneralSettings.resxMng.GetString("labelDescription");

            //Ok, this is ugly, but it is the most straight forward approach. Works.

            fileToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuConFile");
            newToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConNew");
            loadToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConLoad");
            saveToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConSave");
            saveAsToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConSaveAs");
            saveToolStripMenuItem1.Text = GeneralSettings.resxMng.GetString("menuItemConSaveAsDefault");
            exitToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConExit");
            actionToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuConAction");
            validateToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConValidate");
            applyDefaultConfigurationToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConSystemDefault");
            applyDefaultConfigurationToolStripMenuItem1.Text = GeneralSettings.resxMng.GetString("menuItemConDefault");
            applyToToolStripMenuItem.Text = GeneralSettings.resxMng.GetString("menuItemConThisConfig");

            //Pagini
            tabPage1.Text = GeneralSettings.resxMng.GetString("tabGeneral");
            tabPage2.Text = GeneralSettings.resxMng.GetString("tabBehaviour");
            tabPage3.Text = GeneralSettings.resxMng.GetString("tabSensors");
            tabPage4.Text = GeneralSettings.resxMng.GetString("tabNeuralNetwork");
            tabPage5.Text = GeneralSettings.resxMng.GetString("tabGeneticAlgorithm");
            //GroupBoxes
            groupBox1.Text = GeneralSettings.resxMng.GetString("labelPerformance");
            groupBox2.Text = GeneralSettings.resxMng.GetString("labelStartup");
            groupBox3.Text = GeneralSettings.resxMng.GetString("labelSimulationOptions");
            groupBox4.Text = GeneralSettings.resxMng.GetString("labelCatAndMouseSetup");
            //Fereastra Page1
            label2.Text = GeneralSettings.resxMng.GetString("labelDesiredFPS");
            cbPauseSimulation.Text = GeneralSettings.resxMng.GetString("labelPauseOnStartup");
            label3.Text = GeneralSettings.resxMng.GetString("labelWidth");
            label4.Text = GeneralSettings.resxMng.GetString("labelHeight");
            label5.Text = GeneralSettings.resxMng.GetString("labelSecondsPerGeneration");
            label6.Text = GeneralSettings.resxMng.GetString("labelTotalCheese");
            label7.Text = GeneralSettings.resxMng.GetString("labelTotalMouses");
            label8.Text = GeneralSettings.resxMng.GetString("labelTotalCats");

            //GroupBoxes
            groupBox5.Text = GeneralSettings.resxMng.GetString("labelMouseBehavior");
            groupBox6.Text = GeneralSettings.resxMng.GetString("labelCatBehavior");
            //Page2

            label9.Text = GeneralSettings.resxMng.GetString("labelMouseMaxSpeed");
            label10.Text = GeneralSettings.resxMng.GetString("labelMouseMaxTurnSpeed");
            label11.Text = GeneralSettings.resxMng.GetString("labelCheeseEatBonus");
            label12.Text = GeneralSettings.resxMng.GetString("labelMouseHuntedPenalty");
            // label13 and label14 share the labelMinusNote key, one under each signed penalty
            // field.
            label13.Text = GeneralSettings.resxMng.GetString("labelMinusNote");
            label46.Text = GeneralSettings.resxMng.GetString("labelMouseStartFitness");
            label47.Text = GeneralSettings.resxMng.GetString("labelMouseBonusStreak");

            label18.Text = GeneralSettings.resxMng.GetString("labelCatMaxSpeed");
            label17.Text = GeneralSettings.resxMng.GetString("labelCatMaxTurnSpeed");
            label16.Text = GeneralSettings.resxMng.GetString("labelMouseHuntBonus");
            label15.Text = GeneralSettings.resxMng.GetString("labelCheeseEatPenalty");
            label14.Text = GeneralSettings.resxMng.GetString("labelMinusNote");
            label49.Text = GeneralSettings.resxMng.GetString("labelCatStartFitness");
            label48.Text = GeneralSettings.resxMng.GetString("labelCatBonusStreak");
            //GroupBoxes
            groupBox7.Text = GeneralSettings.resxMng.GetString("labelRadarSensor");
            groupBox8.Text = GeneralSettings.resxMng.GetString("labelStaticSensor");
            //Page3
            label20.Text = GeneralSettings.resxMng.GetString("labelNumberSlices");
            label19.Text = GeneralSettings.resxMng.GetString("labelNumberStacks");
            label21.Text = GeneralSettings.resxMng.GetString("labelStackDistances");
            label22.Text = GeneralSettings.resxMng.GetString("labelModifyDistance");
            button4.Text = GeneralSettings.resxMng.GetString("buttonModifyDistance");
            label23.Text = GeneralSettings.resxMng.GetString("labelDetectCheese");
            label24.Text = GeneralSettings.resxMng.GetString("labelDetectObjects");

            //GroupBoxes
            groupBox9.Text = GeneralSettings.resxMng.GetString("labelNeuronLayers");
            //Page4
            label25.Text = GeneralSettings.resxMng.GetString("labelInputNeurons");
            label29.Text = GeneralSettings.resxMng.GetString("labelHiddenLayers");
            label28.Text = GeneralSettings.resxMng.GetString("labelHiddenLayerNeurons");
            label27.Text = GeneralSettings.resxMng.GetString("labelNeuronsInLayer");
            button5.Text = GeneralSettings.resxMng.GetString("buttonModifyNeurons");
            label26.Text = GeneralSettings.resxMng.GetString("labelOutputNeurons");
            label43.Text = GeneralSettings.resxMng.GetString("labelNeuronsNumber");

            //GroupBoxes
            groupBox10.Text = GeneralSettings.resxMng.GetString("labelNeuronSetup");
            label30.Text = GeneralSettings.resxMng.GetString("labelSummationFunction");
            label32.Text = GeneralSettings.resxMng.GetString("labelActivationFunction");
            rbLinear.Text = GeneralSettings.resxMng.GetString("labelLinear");
            rbDelta.Text = GeneralSettings.resxMng.GetString("labelDelta");

            rbThreshold.Text = GeneralSettings.resxMng.GetString("labelThreshold");
            rbPiecewise.Text = GeneralSettings.resxMng.GetString("labelPiecewise");
            rbSigmoid.Text = GeneralSettings.resxMng.GetString("labelSigmoid");
            rbGaussian.Text = GeneralSettings.resxMng.GetString("labelGaussian");

            groupBox11.Text = GeneralSettings.resxMng.GetString("labelNeuronConstants");
            label31.Text = GeneralSettings.resxMng.GetString("labelLinearBias");
            label33.Text = GeneralSettings.resxMng.GetString("labelPiecewiseMinimum");
            label34.Text = GeneralSettings.resxMng.GetString("labelPiecewiseMaximum");
            // The sigmoid slope caption is split over two labels, and each has its own key.
            label35.Text = GeneralSettings.resxMng.GetString("labelSigmoidCurve1");
            label36.Text = GeneralSettings.resxMng.GetString("labelSigmoidCurve2");
            label37.Text = GeneralSettings.resxMng.GetString("labelGaussianConst");
            //Page5

            groupBox12.Text = GeneralSettings.resxMng.GetString("labelElitismSetup");
            groupBox13.Text = GeneralSettings.resxMng.GetString("labelCrossoverSetup");
            groupBox14.Text = GeneralSettings.resxMng.GetString("labelMutationSetup");
            groupBox15.Text = GeneralSettings.resxMng.GetString("labelSelectionSetup");

            // The selection caption gets its shown text only from this key.
            label45.Text = GeneralSettings.resxMng.GetString("labelSelectionMethod");
            rbRWS.Text = GeneralSettings.resxMng.GetString("labelRWS");
            rbSUS.Text = GeneralSettings.resxMng.GetString("labelSUS");
            rbRanking.Text = GeneralSettings.resxMng.GetString("labelRanking");
            label38.Text = GeneralSettings.resxMng.GetString("labelElitismCount");
            label39.Text = GeneralSettings.resxMng.GetString("labelElitismCopies");
            label40.Text = GeneralSettings.resxMng.GetString("labelCrossoverRate");
            label41.Text = GeneralSettings.resxMng.GetString("labelMutationRate");
            label42.Text = GeneralSettings.resxMng.GetString("labelPertrubation");
        }

        /// <summary>
        ///  This function fills the content of this form from
        /// the Ini structure.
        /// </summary>
        /// 
        private void FillFromIniFile() {
            // Both lists must be emptied first. FillFieldByEntry appends one item per
            // StackDistance or HiddenLayerNeurons entry, so refilling without this would keep the
            // old items and add the new ones after them.
            lbDistances.Items.Clear();
            lbLayers.Items.Clear();

            // Entries are applied in the order they are stored, so the list rows follow the order
            // of the repeated entries in the configuration.
            foreach (IniEntry iniEntry in usedIni.IniStructure) {
                FillFieldByEntry(iniEntry);
            }

            // The totals are computed once, after every field holds its new value. The Leave
            // handlers that normally recompute them run only when focus leaves a field.
            CalculateTotalNeurons();
        }

        /// <summary>
        /// This function is called to calculate the number of input neurons based on the sensors.
        /// </summary>
        /// 
        /// <returns>The number of input neurons.</returns>
        private int CalculateInputNeurons() {
            int nrInputs;
            try {
                // Each detected cheese and each detected cat or mouse adds two inputs, and two
                // fixed inputs are added on top. For example, 1 cheese and 2 animals give (1 + 2)
                // * 2 + 2 = 8.
                nrInputs = (int.Parse(mtbStaticDetect.Text) + int.Parse(mtbAnimatedDetect.Text)) * 2 + 2;
                if (cbEnableRadar.Checked) {
                    // With radar enabled, every slice-by-stack cell adds two more inputs. For
                    // example, 4 slices and 2 stacks add 4 * 2 * 2 = 16, so the example above
                    // becomes 24.
                    nrInputs += int.Parse(mtbSlices.Text) * int.Parse(mtbStacks.Text) * 2;
                }
                // The count is shown in the read-only inputs field as well as returned.
                mtbInputs.Text = nrInputs.ToString();
            } catch {
                // A blank or non-numeric field makes int.Parse throw. The inputs field then shows
                // "Error!" and the caller gets 0.
                mtbInputs.Text = "Error!";
                nrInputs = 0;
            }

            return nrInputs;
        }

        /// <summary>
        /// This function is called to calculate the total number of neurons in our neurons layers
        /// </summary>
        /// 
        private void CalculateTotalNeurons() {
            int res;
            try {
                //Calculate Input neurons 
                int nrInputs = CalculateInputNeurons();

                // Calculate Hidden neurons
                int hiddenNeurons = 0;
                // Each hidden layer's count comes from its list row, which holds a decimal string.
                // Layers of 10 and 5 give 15; with 24 inputs the total is 15 + 2 + 24 = 41, where
                // the 2 are the output neurons also shown in mtbOutputs.
                for (int i = 0; i < lbLayers.Items.Count; i++) {
                    hiddenNeurons += int.Parse(lbLayers.Items[i].ToString());
                }

                // 2 Output Neurons and Hidden Neurons to number of neurons
                res = hiddenNeurons + 2 + nrInputs;

                // And modify the Total Neurons accordingly
                mtbTotalNeurons.Text = res.ToString();
            } catch {
                // Reached when a layer row does not parse; both derived fields then show "Error!".
                mtbInputs.Text = "Error!";
                mtbTotalNeurons.Text = "Error!";
            }
        }

        /// <summary>
        /// Put the values of the Ini Entry in the appropriate fields on the form
        /// </summary>
        ///  
        /// <param name="iniEntry">iniEntry which whose value is known</param>
        ///  
        private void FillFieldByEntry(IniEntry iniEntry) {
            // Each entry type maps to one control, and entry types without a case are ignored.
            // Values arrive boxed, so the casts below are unboxing casts that need the exact
            // stored type. Numbers are shown through ToString or through a fixed-width format that
            // fits the field's mask.
            switch (iniEntry.eType) {
                //Page1
                case EntryType.DesiredFPS:
                    mtbFPS.Text = iniEntry.value.ToString();
                    break;
                case EntryType.PauseSimulationOnStartup:
                    // This entry must hold a bool. A change of the box's state raises
                    // CheckStateChanged, which calls ChangeFlag.
                    cbPauseSimulation.Checked = (bool)iniEntry.value;
                    break;
                case EntryType.ScreenWidth:
                    mtbWidth.Text = iniEntry.value.ToString();
                    break;
                case EntryType.ScreenHeight:
                    mtbHeight.Text = iniEntry.value.ToString();
                    break;
                case EntryType.SecondsPerGeneration:
                    mtbSecondsPerGen.Text = iniEntry.value.ToString();
                    break;
                case EntryType.TotalCheese:
                    mtbTotalCheese.Text = iniEntry.value.ToString();
                    break;
                case EntryType.TotalMouses:
                    mtbTotalMouses.Text = iniEntry.value.ToString();
                    break;
                case EntryType.TotalCats:
                    mtbTotalCats.Text = iniEntry.value.ToString();
                    break;
                    //Page2
                case EntryType.MouseMaxSpeed:
                    // Two decimals padded to width four fit the "0.00" mask, so 1.5 becomes
                    // "1.50".
                    mtbMouseMax.Text = String.Format("{0,4:F}", iniEntry.value);
                    break;
                case EntryType.MouseMaxTurnSpeed:
                    mtbMouseTurnSpeed.Text = iniEntry.value.ToString();
                    break;
                case EntryType.CheeseEatBonus:
                    mtbCheeseEatBonus.Text = iniEntry.value.ToString();
                    break;
                case EntryType.MouseHuntedPenalty:
                    mtbMouseHuntPenalty.Text = iniEntry.value.ToString();
                    break;
                case EntryType.MouseStartingFitness:
                    mtbMouseStartFitness.Text = iniEntry.value.ToString();
                    break;
                case EntryType.MouseBonusStreak:
                    mtbMouseStreakBonus.Text = iniEntry.value.ToString();
                    break;
                case EntryType.CatMaxSpeed:
                    mtbCatSpeed.Text = String.Format("{0,4:F}", iniEntry.value);
                    break;
                case EntryType.CatMaxTurnSpeed:
                    mtbCatTurnSpeed.Text = iniEntry.value.ToString();
                    break;
                case EntryType.MouseHuntedBonus:
                    mtbMouseHuntBonus.Text = iniEntry.value.ToString();
                    break;
                case EntryType.CheeseEatPenalty:
                    mtbCheeseEatPenalty.Text = iniEntry.value.ToString();
                    break;
                case EntryType.CatStartingFitness:
                    mtbCatStartFitness.Text = iniEntry.value.ToString();
                    break;
                case EntryType.CatBonusStreak:
                    mtbCatStreakBonus.Text = iniEntry.value.ToString();
                    break;
                    //Page3
                case EntryType.EnableRadar:
                    // This entry must hold a bool. The box decides whether CalculateInputNeurons
                    // adds the radar inputs.
                    cbEnableRadar.Checked = (bool)iniEntry.value;
                    break;
                case EntryType.SlicesNumber:
                    mtbSlices.Text = iniEntry.value.ToString();
                    break;
                case EntryType.StacksNumber:
                    mtbStacks.Text = iniEntry.value.ToString();
                    break;
                case EntryType.StackDistance:
                    // Each StackDistance entry appends one row, so the row count equals the number
                    // of such entries. ReloadDistances later matches it to the stack count when
                    // the stacks field is left.
                    lbDistances.Items.Add(iniEntry.value.ToString());
                    break;
                case EntryType.CheeseDetect:
                    mtbStaticDetect.Text = iniEntry.value.ToString();
                    break;
                case EntryType.ObjectDetect:
                    mtbAnimatedDetect.Text = iniEntry.value.ToString();
                    break;
                    //Page4
                case EntryType.HiddenLayersCount:
                    // Setting the count does not resize the layer rows; ReloadHiddenLayers does
                    // that only when the field is left or Modify is pressed.
                    mtbHiddenCount.Text = iniEntry.value.ToString();
                    break;
                case EntryType.HiddenLayerNeurons:
                    // Likewise one row per HiddenLayerNeurons entry, later matched to the
                    // hidden-layer count by ReloadHiddenLayers.
                    lbLayers.Items.Add(iniEntry.value.ToString());
                    break;
                case EntryType.SummationFunctionID:
                    // 0 selects Linear and 1 selects Delta; any other value leaves both buttons as
                    // they were. Setting Checked fires the CheckedChanged handler that swaps the
                    // summation picture.
                    switch ((int)iniEntry.value) {
                        case 0:
                            rbLinear.Checked = true;
                            rbDelta.Checked = false;
                            break;
                        case 1:
                            rbLinear.Checked = false;
                            rbDelta.Checked = true;
                            break;
                    }
                    break;
                case EntryType.ActivationFunctionID:
                    // IDs run 0 Threshold, 1 Piecewise, 2 Sigmoid and 3 Gaussian, matching the
                    // numbers ValidateInputs writes back. Other values change nothing.
                    switch ((int)iniEntry.value) {
                        case 0:
                            rbThreshold.Checked = true;
                            rbPiecewise.Checked = false;
                            rbSigmoid.Checked = false;
                            rbGaussian.Checked = false;
                            break;
                        case 1:
                            rbThreshold.Checked = false;
                            rbPiecewise.Checked = true;
                            rbSigmoid.Checked = false;
                            rbGaussian.Checked = false;
                            break;
                        case 2:
                            rbThreshold.Checked = false;
                            rbPiecewise.Checked = false;
                            rbSigmoid.Checked = true;
                            rbGaussian.Checked = false;
                            break;
                        case 3:
                            rbThreshold.Checked = false;
                            rbPiecewise.Checked = false;
                            rbSigmoid.Checked = false;
                            rbGaussian.Checked = true;
                            break;
                    }
                    break;
                case EntryType.LinearSumBias:
                    mtbBias.Text = String.Format("{0,4:F}", iniEntry.value);
                    break;
                case EntryType.PiecewiseMinimum:
                    mtbPieceMin.Text = iniEntry.value.ToString();
                    break;
                case EntryType.PiecewiseMaximum:
                    mtbPieceMax.Text = iniEntry.value.ToString();
                    break;
                case EntryType.SigmoidCurveSlopeConst:
                    // Width five leaves room for the sign position of the "#0.00" mask, so 1.0
                    // becomes " 1.00" and -1.5 becomes "-1.50".
                    mtbSlope.Text = String.Format("{0,5:F}", iniEntry.value);
                    break;
                case EntryType.GaussianConst:
                    mtbGaussian.Text = String.Format("{0,5:F}", iniEntry.value);
                    break;
                //Page5
                case EntryType.ElitismCount:
                    mtbElitismCount.Text = iniEntry.value.ToString();
                    break;
                case EntryType.ElitismCopy:
                    mtbElitismCopy.Text = iniEntry.value.ToString();
                    break;
                case EntryType.SelectionMethodID:
                    // 0 is Roulette Wheel, 1 is Stochastic Universal and 2 is Ranking, matching
                    // ValidateInputs. Other values change nothing.
                    switch ((int)iniEntry.value) {
                        case 0:
                            rbRWS.Checked = true;
                            rbSUS.Checked = false;
                            rbRanking.Checked = false;
                            break;
                        case 1:
                            rbRWS.Checked = false;
                            rbSUS.Checked = true;
                            rbRanking.Checked = false;
                            break;
                        case 2:
                            rbRWS.Checked = false;
                            rbSUS.Checked = false;
                            rbRanking.Checked = true;
                            break;
                    }
                    break;
                case EntryType.CrossoverRate:
                    // The rate is stored as a fraction and shown as a whole percent for the "00"
                    // mask, so 0.75 is shown as 75.
                    float valcross = ((float)iniEntry.value) * 100.0f;
                    mtbCrossoverRate.Text = valcross.ToString();
                    break;
                case EntryType.MutationRate:
                    // Same percent scaling as the crossover rate, so 0.25 is shown as 25.
                    float valmut = ((float)iniEntry.value) * 100.0f;
                    mtbMutationRate.Text = valmut.ToString();
                    break;
                case EntryType.MaxPertrubation:
                    mtbMaxPertrubation.Text = String.Format("{0,4:F}", iniEntry.value);
                    break;
            }
        }

        //Functions to show help in the informative text box
        private void DefaultShow(object sender, EventArgs e) {
            // Bound to every described control's MouseLeave and to the form's Shown event, so the
            // description box is emptied whenever the pointer leaves a described control.
            textBoxInfo.Text = Descriptions.emptyString;
        }

        /// <summary>
        /// This handler and the ones below are bound to MouseEnter of an input and its caption
        /// label. Each puts one fixed Descriptions text into the read-only box.
        /// </summary>
        private void DesiredFPS(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.desiredFPS;
        }

        private void PauseSimulation(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.pauseSimulation;
        }

        private void ScreenWidth(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.screenWidth;
        }

        private void ScreenHeight(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.screenHeight;
        }

        private void SecondsPerGeneration(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.secondsPerGeneration;
        }

        private void TotalCheese(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.totalCheese;
        }

        private void TotalMouses(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.totalMouses;
        }

        private void TotalCats(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.totalCats;
        }

        private void MouseSpeed(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mouseSpeed;
        }

        private void MouseTurn(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mouseTurnSpeed;
        }

        private void CheeseEatBonus(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.cheeseEatBonus;
        }

        /// <summary>
        /// Also bound to label13, the minus-sign note under the mouse penalty field.
        /// </summary>
        private void MouseHuntedPenalty(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mouseHuntPenalty;
        }

        private void CatSpeed(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.catSpeed;
        }

        private void CatTurn(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.catTurnSpeed;
        }

        /// <summary>
        /// Shown for the mouse-hunt bonus field, which sits in the cat group.
        /// </summary>
        private void MouseHuntBonus(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mouseHuntBonus;
        }

        /// <summary>
        /// Also bound to label14, the minus-sign note under the cheese-eat penalty field in the cat
        /// group.
        /// </summary>
        private void CheeseEatPenalty(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.cheeseEatPenalty;
        }

        private void EnableRadar(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.enableRadarSensor;
        }

        private void numberSlices(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.slicesNumber;
        }

        private void NumberStacks(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.stacksNumber;
        }

        private void StackDistances(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.distancesList;
        }

        /// <summary>
        /// Bound to label22, the distance edit field and the distance Modify button, so all three
        /// show the same text.
        /// </summary>
        private void DistanceModify(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.distanceModify;
        }

        /// <summary>
        /// Shows the staticDetect text for the cheese-count field and its label.
        /// </summary>
        private void CheeseDetect(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.staticDetect;
        }

        private void AnimatedDetect(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.animatedDetect;
        }

        /// <summary>
        /// Bound to the read-only inputs field, whose value CalculateInputNeurons computes.
        /// </summary>
        private void InputNeurons(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.inputLayer;
        }

        private void OutputNeurons(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.outputLayer;
        }

        private void HiddenLayers(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.hiddenLayerNumber;
        }

        private void HiddenLayerNeurons(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.hiddenLayerNeurons;
        }

        /// <summary>
        /// Shared by label27, mtbNeurons and the layer Modify button.
        /// </summary>
        private void NeuronLayer(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.neuronsCount;
        }

        /// <summary>
        /// Bound to label30 and to the summation picture. The two summation radio buttons have
        /// their own texts.
        /// </summary>
        private void SummationFunc(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.summationFunction;
        }

        private void LinearSum(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.linearSumFunction;
        }

        private void DeltaFunc(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.deltaSumFunction;
        }

        /// <summary>
        /// Bound to label32 and to the activation picture; each activation radio button has its own
        /// text.
        /// </summary>
        private void ActivationFunc(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.activationFunction;
        }

        private void Threshold(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.thresholdAcFunction;
        }

        private void Piecewise(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.piecewiseAcFunction;
        }

        private void Sigmoid(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.sigmoidAcFunction;
        }

        private void Gaussian(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.gaussianAcFunction;
        }

        private void LinearBias(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.linearBiasConstant;
        }

        private void PiecewiseMin(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.piecewiseMin;
        }

        private void PiecewiseMax(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.piecewiseMax;
        }

        /// <summary>
        /// Bound to both halves of the split sigmoid caption, label35 and label36, and to the slope
        /// field.
        /// </summary>
        private void CurveSlope(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.curveSlopeConstant;
        }

        private void GaussianConst(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.gaussianConstant;
        }

        private void ElitismChromosomes(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.elitismCount;
        }

        private void ElitismCopy(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.elitismCopy;
        }

        private void Crossover(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.crossoverRate;
        }

        private void MutationRate(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mutationRate;
        }

        private void MaxPertrubation(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.maxPertrubation;
        }
        
        /// <summary>
        /// We have to hide the form, not close it as the system think that we want.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Configurator_FormClosing(object sender, FormClosingEventArgs e) {
            // When the user closes it, closing is cancelled and the form is hidden, so the same
            // instance and its edits survive until it is shown again. Exit and shutdown close it.
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Bound to the read-only total field and its label.
        /// </summary>
        private void TotalNumberOfNeurons(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.totalNeuronsCount;
        }

        /// <summary>
        /// Totals are recomputed when focus leaves a detect-count field, not on each keystroke, so
        /// the derived fields lag behind while the user types.
        /// </summary>
        private void mtbStaticDetect_Leave(object sender, EventArgs e) {
            CalculateTotalNeurons();
        }

        private void mtbAnimatedDetect_Leave(object sender, EventArgs e) {
            CalculateTotalNeurons();
        }

        /// <summary>
        /// Leaving the stacks field resizes the distance list to match, which also recomputes the
        /// totals.
        /// </summary>
        private void mtbStacks_Leave(object sender, EventArgs e) {
            ReloadDistances();
        }

        //Add/Remove extra rows if needed
        private void ReloadDistances() {
            // Keeps one distance row per stack. Missing rows are appended as "0" and extra rows
            // are removed from the end, so existing values keep their positions. For example, rows
            // 10 and 20 become 10, 20, 0 with 3 stacks, and 10 with 1 stack.
            int nr;
            if (int.TryParse(mtbStacks.Text,out nr)) {
                while (nr > lbDistances.Items.Count) {
                    lbDistances.Items.Add("0");
                }
                while (nr < lbDistances.Items.Count) {
                    lbDistances.Items.RemoveAt(lbDistances.Items.Count - 1);
                }
            } else {
                // A blank stacks field does not parse and clears every row.
                lbDistances.Items.Clear();
            }
            
            
            // Recomputed because the stacks value also enters the radar input count.
            CalculateTotalNeurons();
        }

        private void lbDistances_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex is -1 when nothing is selected, for example right after the list was
            // cleared or refilled.
            if (lbDistances.SelectedIndex >= 0) {
                mtbDistance.Text = lbDistances.SelectedItem.ToString();
            }
        }

        private void button4_Click(object sender, EventArgs e) {
            int dist;
            // The "000" mask limits a distance to three digits, 0 to 999. A blank field fails
            // TryParse and shows the error box instead.
            if (int.TryParse(mtbDistance.Text, out dist)) {
                // Without a selected row the number is accepted, but nothing is written and
                // Changed stays as it was.
                if (lbDistances.SelectedItem != null) {
                    // Replacing the item in place keeps its position. Distances do not enter the
                    // neuron counts, so no recompute follows.
                    lbDistances.Items[lbDistances.SelectedIndex] = dist.ToString();
                    // Called directly because edits to list rows raise no event bound to
                    // ChangeFlag.
                    ChangeFlag(sender, e);
                }
            } else {
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgInvalidNumber"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void mtbHiddenCount_Leave(object sender, EventArgs e) {
            ReloadHiddenLayers();
        }

        //Add/Remove extra rows if needed
        private void ReloadHiddenLayers() {
            // Resizes the hidden-layer rows the same way ReloadDistances resizes the distance
            // rows. New layers start at "0", surplus layers are dropped from the end, and a blank
            // count clears the list.
            int nr;
            if (int.TryParse(mtbHiddenCount.Text, out nr)) {
                while (nr > lbLayers.Items.Count) {
                    lbLayers.Items.Add("0");
                }
                while (nr < lbLayers.Items.Count) {
                    lbLayers.Items.RemoveAt(lbLayers.Items.Count - 1);
                }
            } else {
                lbLayers.Items.Clear();   
            }
            // Each layer's count enters the total, so the total is refreshed after every resize.
            CalculateTotalNeurons();
        }

        private void lbLayers_SelectedIndexChanged(object sender, EventArgs e) {
            // Copies the selected layer's count into the edit field, so Modify starts from the
            // current value.
            if (lbLayers.SelectedIndex >= 0) {
                mtbNeurons.Text = lbLayers.SelectedItem.ToString();
            }
        }

        private void button5_Click(object sender, EventArgs e) {
            int nr;
            // The "000" mask allows 0 to 999 neurons per layer.
            if (int.TryParse(mtbNeurons.Text, out nr)) {
                if (lbLayers.SelectedItem != null) {
                    lbLayers.Items[lbLayers.SelectedIndex] = nr.ToString();
                    ChangeFlag(sender,e);
                }
                // Runs even without a selection. It matches the rows to the hidden-layer count
                // again and recomputes the total, so a changed layer size shows in the total at
                // once. For example, layers 10 and 5 with the first set to 20 take the total from
                // 41 to 51.
                ReloadHiddenLayers();
            } else {
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgInvalidNumber"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// CheckedChanged fires on the button being unchecked as well as on the one being checked.
        /// The guard acts only for the newly checked button, so the picture is set and ChangeFlag
        /// is called once per switch, including when FillFieldByEntry sets the button.
        /// </summary>
        private void rbLinear_CheckedChanged(object sender, EventArgs e) {
            if (rbLinear.Checked) {
                SummationPic.Image = Properties.Resources.linear;
                ChangeFlag(sender,e);
            }
        }

        private void rbDelta_CheckedChanged(object sender, EventArgs e) {
            if (rbDelta.Checked) {
                SummationPic.Image = Properties.Resources.delta;
                ChangeFlag(sender,e);
            }
        }

        /// <summary>
        /// Same guard as the summation buttons; the four activation buttons share ActivationPic.
        /// </summary>
        private void rbThreshold_CheckedChanged(object sender, EventArgs e) {
            if (rbThreshold.Checked) {
                ActivationPic.Image = Properties.Resources.threshold;
                ChangeFlag(sender,e);
            }
        }

        private void rbPiecewise_CheckedChanged(object sender, EventArgs e) {
            if (rbPiecewise.Checked) {
                ActivationPic.Image = Properties.Resources.piecewise;
                ChangeFlag(sender,e);
            }
        }

        private void rbSigmoid_CheckedChanged(object sender, EventArgs e) {
            if (rbSigmoid.Checked) {
                ActivationPic.Image = Properties.Resources.Sigmoid;
                ChangeFlag(sender,e);
            }
        }

        private void rbGaussian_CheckedChanged(object sender, EventArgs e) {
            if (rbGaussian.Checked) {
                ActivationPic.Image = Properties.Resources.gaussian;
                ChangeFlag(sender,e);
            }
        }

        /// <summary>
        /// Validation only: it rebuilds validatedIni and reports the result, but writes and applies
        /// nothing.
        /// </summary>
        private void validateToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!ValidateInputs()) {
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgErrorsInConfiguration"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgConfigurationValid"),
                    GeneralSettings.resxMng.GetString("msgValidation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds validatedIni from every field in tab order. On a parse failure it selects the
        /// tab holding the field, focuses the field, sets validatedIni to null and returns false,
        /// so callers must not use validatedIni after a false result. Entries are added in a fixed
        /// order, and that is the order in which the repeated distance and layer entries are read
        /// back.
        /// </summary>
        private bool ValidateInputs() {
            

            // A new object on each call, so no entry from an earlier validation survives.
            validatedIni = new IniFile.IniFile();

            int value;
            // A blank field fails here, so an empty masked box never reaches the configuration.
            if (!int.TryParse(mtbFPS.Text,out value)){
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbFPS.Focus();
                validatedIni = null;
                return false;
            }
            
            validatedIni.Add(EntryType.DesiredFPS, value);
            // Checkbox states need no parsing and are added as they are.
            validatedIni.Add(EntryType.PauseSimulationOnStartup, cbPauseSimulation.Checked);

            if (!int.TryParse(mtbWidth.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbWidth.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.ScreenWidth, value);

            if (!int.TryParse(mtbHeight.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbHeight.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.ScreenHeight, value);

            if (!int.TryParse(mtbSecondsPerGen.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbSecondsPerGen.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.SecondsPerGeneration, value);

            if (!int.TryParse(mtbTotalCheese.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbTotalCheese.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.TotalCheese, value);

            if (!int.TryParse(mtbTotalMouses.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbTotalMouses.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.TotalMouses, value);

            if (!int.TryParse(mtbTotalCats.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[0];
                mtbTotalCats.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.TotalCats, value);
            //Page2
            float valuef;
            // Speeds are read as floats from the "0.00" masks, so "1.50" becomes 1.5.
            if (!float.TryParse(mtbMouseMax.Text, out valuef)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbMouseMax.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.MouseMaxSpeed, valuef);

            // Turn speeds are whole degrees from "000" masks, 0 to 999.
            if (!int.TryParse(mtbMouseTurnSpeed.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbMouseTurnSpeed.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.MouseMaxTurnSpeed, value);

            // Bonuses and penalties come from "#00" masks, which allow a leading minus sign that
            // parses to a negative value.
            if (!int.TryParse(mtbCheeseEatBonus.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbCheeseEatBonus.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.CheeseEatBonus, value);

            if (!int.TryParse(mtbMouseHuntPenalty.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbMouseHuntPenalty.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.MouseHuntedPenalty, value);

            if (!int.TryParse(mtbMouseStartFitness.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbMouseStartFitness.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.MouseStartingFitness, value);

            if (!int.TryParse(mtbMouseStreakBonus.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbMouseStreakBonus.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.MouseBonusStreak, value);

            if (!float.TryParse(mtbCatSpeed.Text, out valuef)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbCatSpeed.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.CatMaxSpeed, valuef);

            if (!int.TryParse(mtbCatTurnSpeed.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbCatTurnSpeed.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.CatMaxTurnSpeed, value);

            if (!int.TryParse(mtbMouseHuntBonus.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbMouseHuntBonus.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.MouseHuntedBonus, value);

            if (!int.TryParse(mtbCheeseEatPenalty.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbCheeseEatPenalty.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.CheeseEatPenalty, value);

            if (!int.TryParse(mtbCatStartFitness.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbCatStartFitness.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.CatStartingFitness, value);

            if (!int.TryParse(mtbCatStreakBonus.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[1];
                mtbCatStreakBonus.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.CatBonusStreak, value);
            //Page3
            validatedIni.Add(EntryType.EnableRadar, cbEnableRadar.Checked);
            
            if (!int.TryParse(mtbSlices.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[2];
                mtbSlices.Focus();
                validatedIni = null;
                return false;
            }
            // Slices and stacks come from one-digit masks, 0 to 9.
            validatedIni.Add(EntryType.SlicesNumber, value);

            if (!int.TryParse(mtbStacks.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[2];
                mtbStacks.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.StacksNumber, value);

            // Each distance row is written as one entry, in list order. int.Parse throws rather
            // than returning false if a row is not an integer string. The row count follows the
            // stacks value only after ReloadDistances has run.
            for (int i = 0; i < lbDistances.Items.Count; i++) {
                validatedIni.Add(EntryType.StackDistance, int.Parse(lbDistances.Items[i].ToString()));
            }

            if (!int.TryParse(mtbStaticDetect.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[2];
                mtbStaticDetect.Focus();
                validatedIni = null;
                return false;
            }
            // Detect counts are single digits, 0 to 9, the same numbers CalculateInputNeurons
            // uses.
            validatedIni.Add(EntryType.CheeseDetect, value);

            if (!int.TryParse(mtbAnimatedDetect.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[2];
                mtbAnimatedDetect.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.ObjectDetect, value);
            //Page4
            if (!int.TryParse(mtbHiddenCount.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[3];
                mtbHiddenCount.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.HiddenLayersCount, value);

            // Each layer row likewise becomes one HiddenLayerNeurons entry, in order.
            for (int i = 0; i < lbLayers.Items.Count; i++) {
                validatedIni.Add(EntryType.HiddenLayerNeurons, int.Parse(lbLayers.Items[i].ToString()));
            }
            // The summation ID is the checked button's number, 0 for Linear and 1 for Delta,
            // matching FillFieldByEntry.
            if (rbLinear.Checked) {
                value = 0;
            }
            if (rbDelta.Checked) {
                value = 1;
            }
            validatedIni.Add(EntryType.SummationFunctionID, value);

            // Activation ID: 0 Threshold, 1 Piecewise, 2 Sigmoid, 3 Gaussian.
            if (rbThreshold.Checked) {
                value = 0;
            }
            if (rbPiecewise.Checked) {
                value = 1;
            }
            if (rbSigmoid.Checked) {
                value = 2;
            }
            if (rbGaussian.Checked) {
                value = 3;
            }
            validatedIni.Add(EntryType.ActivationFunctionID, value);

            if (!float.TryParse(mtbBias.Text, out valuef)) {
                tabControl.SelectedTab = tabControl.TabPages[3];
                mtbBias.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.LinearSumBias, valuef);

            // Piecewise bounds use "#0" masks, so each is a whole number from -9 to 99.
            if (!int.TryParse(mtbPieceMin.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[3];
                mtbPieceMin.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.PiecewiseMinimum, value);

            if (!int.TryParse(mtbPieceMax.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[3];
                mtbPieceMax.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.PiecewiseMaximum, value);

            if (!float.TryParse(mtbSlope.Text, out valuef)) {
                tabControl.SelectedTab = tabControl.TabPages[3];
                mtbSlope.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.SigmoidCurveSlopeConst, valuef);

            if (!float.TryParse(mtbGaussian.Text, out valuef)) {
                tabControl.SelectedTab = tabControl.TabPages[3];
                mtbGaussian.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.GaussianConst, valuef);
            //Page5
            if (!int.TryParse(mtbElitismCount.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[4];
                mtbElitismCount.Focus();
                validatedIni = null;
                return false;
            }
            // Elitism values are single digits, 0 to 9.
            validatedIni.Add(EntryType.ElitismCount, value);

            if (!int.TryParse(mtbElitismCopy.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[4];
                mtbElitismCopy.Focus();
                validatedIni = null;
                return false;
            }
            validatedIni.Add(EntryType.ElitismCopy, value);

            // Selection ID: 0 Roulette Wheel, 1 Stochastic Universal, 2 Ranking.
            if (rbRWS.Checked) {
                value = 0;
            }
            if (rbSUS.Checked) {
                value = 1;
            }
            if (rbRanking.Checked) {
                value = 2;
            }
            validatedIni.Add(EntryType.SelectionMethodID, value);

            if (!int.TryParse(mtbCrossoverRate.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[4];
                mtbCrossoverRate.Focus();
                validatedIni = null;
                return false;
            }
            // The field holds a whole percent and is stored as a fraction, so "70" becomes 0.7;
            // this reverses the scaling in FillFieldByEntry.
            valuef = value / 100.0f;
            validatedIni.Add(EntryType.CrossoverRate, valuef);

            if (!int.TryParse(mtbMutationRate.Text, out value)) {
                tabControl.SelectedTab = tabControl.TabPages[4];
                mtbMutationRate.Focus();
                validatedIni = null;
                return false;
            }
            // Same scaling for mutation, so "5" becomes 0.05.
            valuef = value / 100.0f;
            validatedIni.Add(EntryType.MutationRate, valuef);

            if (!float.TryParse(mtbMaxPertrubation.Text, out valuef)) {
                tabControl.SelectedTab = tabControl.TabPages[4];
                mtbMaxPertrubation.Focus();
                validatedIni = null;
                return false;
            }
            // Maximum perturbation is a float from the "0.00" mask, 0.00 to 9.99.
            validatedIni.Add(EntryType.MaxPertrubation, valuef);

            // Reached only when every field parsed, so validatedIni now holds the complete
            // configuration.
            return true;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            // Close raises FormClosing, whose handler decides between hiding the form and closing
            // it.
            Close();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e) {
            // Starts from the built-in defaults, held in memory under the name "untitled".
            usedIni = IniFile.IniFile.MakeDefaultFile();
            FillFromIniFile();
            LoadedIni = "untitled";
            // Cleared after the fill, for the same reason as in the constructor.
            Changed = false;
            ChangeCaption();
        }

        /// <summary>
        /// Lets other code hand over a configuration that is already read. The name is used only
        /// for the caption and for GeneralSettings.IniFileName on apply.
        /// </summary>
        public void LoadThisFile(IniFile.IniFile input, string name) {
            usedIni = input;
            FillFromIniFile();
            Changed = false;
            LoadedIni = name;
            ChangeCaption();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e) {
            // Cancelling the dialog leaves everything unchanged.
            if (openIniDialog.ShowDialog() == DialogResult.OK) {
                try {
                    // If reading throws, usedIni is not replaced and the error box below is shown.
                    usedIni = new IniFile.IniFile(openIniDialog.FileName);
                    FillFromIniFile();
                    Changed = false;
                    // Only the file name, without its folder, is kept in LoadedIni and shown.
                    LoadedIni = Path.GetFileName(openIniDialog.FileName);
                    ChangeCaption();
                } catch {
                    MessageBox.Show(GeneralSettings.resxMng.GetString("msgCorruptedIni"),
                            GeneralSettings.resxMng.GetString("msgConfigurationError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Expects the validatedIni from a successful ValidateInputs, and both callers validate
        /// first. Cancelling the dialog changes nothing.
        /// </summary>
        private void SaveAs() {
            if (saveIniDialog.ShowDialog() == DialogResult.OK) {
                validatedIni.SaveFile(saveIniDialog.FileName);
                // Save writes to usedIni's file, so later saves go to this one.
                usedIni = validatedIni;
                LoadedIni = Path.GetFileName(saveIniDialog.FileName);
                Changed = false;
                ChangeCaption();  
            }
        }
        /// <summary>
        /// Asks for a target file only after the fields validate.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!ValidateInputs()) {
                //Mesaj de eroare
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgErrorsInConfiguration"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {
                SaveAs();
            }
        }

        /// <summary>
        /// Validation runs first on every save path, so validatedIni is set whenever it is written
        /// here.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!ValidateInputs()) {
                //Mesaj de eroare
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgErrorsInConfiguration"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {
                // Saves to the file that usedIni was read from or last saved as. When there is
                // none, it falls back to Save As.
                if (usedIni.FileName != null) {
                    //Exista un nume de fisier legat de Ini-ul din configuratie
                    validatedIni.SaveFile(usedIni.FileName);
                    // usedIni itself is not replaced here; only the flag and the caption change.
                    Changed = false;
                    ChangeCaption();
                } else {
                    //Nu exista un nume de fisier, asa ca la fel ca la saveAs, ci nu ii dam numele usedIni
                    SaveAs();
                }
            }
        }

        /// <summary>
        /// Writes the validated fields to default.ini in the application folder, which the
        /// constructor and Apply default configuration read. The current name, flag and caption
        /// stay as they are.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e) {
            if (!ValidateInputs()) {
                //Mesaj de eroare
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgErrorsInConfiguration"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {
                //Salvam in loc comun
                if (Application.StartupPath[Application.StartupPath.Length - 1] == '\\') {
                    // The trailing-separator test avoids a doubled backslash. A startup path
                    // ending in a backslash gets "default.ini" appended directly; any other path
                    // gets "\default.ini".
                    validatedIni.SaveFile(Application.StartupPath + "default.ini");
                } else {
                    validatedIni.SaveFile(Application.StartupPath+ @"\default.ini");
                }
            }
        }

        private void applyDefaultConfigurationToolStripMenuItem_Click(object sender, EventArgs e) {
            // Pushes the built-in defaults into the shared settings without touching the form's
            // fields or usedIni, then shows the msgRestartInfo message.
            IniFile.IniFile.UpdateAllSettings(IniFile.IniFile.MakeDefaultFile());
            GeneralSettings.IniFileName = "default.ini";
            MessageBox.Show(GeneralSettings.resxMng.GetString("msgRestartInfo"),
                GeneralSettings.resxMng.GetString("msgRestartSimulation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //From file, not from system...
        private void applyDefaultConfigurationToolStripMenuItem1_Click(object sender, EventArgs e) {
            // Reads default.ini from the application folder rather than the built-in defaults. If
            // reading throws, neither IniFileName nor the settings change, and the error box is
            // shown.
            try {
                IniFile.IniFile defaultIni = new IniFile.IniFile(Path.Combine(Application.StartupPath, "default.ini"));
                GeneralSettings.IniFileName = "default.ini";
                IniFile.IniFile.UpdateAllSettings(defaultIni);
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgRestartInfo"),
                GeneralSettings.resxMng.GetString("msgRestartSimulation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch {
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgDefaultIniError"),
                    GeneralSettings.resxMng.GetString("msgConfigurationError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void applyToToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!ValidateInputs()) {
                //Mesaj de eroare
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgErrorsInConfiguration"),
                    GeneralSettings.resxMng.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } else {
                
                // Applies the validated fields rather than any file on disk, so unsaved edits take
                // effect as well.
                IniFile.IniFile.UpdateAllSettings(validatedIni);
                // Records the short name, which is "untitled" after New.
                GeneralSettings.IniFileName = LoadedIni;
                MessageBox.Show(GeneralSettings.resxMng.GetString("msgRestartInfo"),
                GeneralSettings.resxMng.GetString("msgRestartSimulation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SelectionMethod(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.selectionMethod;
        }

        private void rbRWS_MouseEnter(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.RWS;
        }

        private void rbSUS_MouseEnter(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.SUS;
        }

        private void rbRanking_MouseEnter(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.ranking;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) {
            // Only the inputs field is refreshed on a tab switch, so it reflects sensor edits in
            // fields that were never left. The total is updated by the Leave and reload handlers.
            CalculateInputNeurons();
        }

        private void MouseStartingFitness(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mouseStartingFitness;
        }

        private void MouseStreakBonus(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.mouseBonusStreak;
        }

        private void CatStartingFitness(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.catStartingFitness;
        }

        private void CatStreakBonus(object sender, EventArgs e) {
            textBoxInfo.Text = Descriptions.catBonusStreak;
        }

        private void ChangeFlag(object sender, EventArgs e) {
            // Only the first change after a reset touches the caption; later changes find the flag
            // set and do nothing. It is bound to TextChanged or CheckedChanged of the editable
            // fields. The read-only derived fields and the distance and neuron edit boxes do not
            // count until Modify is pressed.
            if (!Changed) {
                Changed = true;
                ChangeCaption();
            }
        }
    }
}
