/*
 * Keeps one GenerationInfo per finished generation and plots six fitness series from them: best,
 * average and worst for the mice and for the cats. AddData appends a record and Init clears the
 * list; both refresh the captions through UpdateUI and invalidate the form, so the drawing itself
 * happens only in the Paint handler, which scales every point into the fixed plot rectangle. Each
 * line takes its colour from the matching legend label, so the legend and the curves stay in step.
 * Closing only hides the window, and a key combination hands control back to the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NeuralChase.Core.Model;

namespace NeuralChase
{
    /// <summary>
    /// Draws the best, average and worst fitness of the mice and of the cats per generation.
    /// </summary>
    public class GenPlotter : Form
    {
        public GenPlotter(MainForm mainForm)
        {
            // InitializeComponent must run first, because UpdateUI writes to the labels it
            // creates.
            InitializeComponent();
            this.mainForm = mainForm;
            // Fills the captions in the current language before any data arrives, so the
            // generation label reads 0.
            UpdateUI();
        }

        #region Private fields
        private IContainer components = null;
        private Label labelGeneration;
        private Label labelFitness;
        private Label labelGenerationNo;
        private GroupBox groupLegend;
        private Label labelMouseBest;
        private Label labelMouseAverage;
        private Label labelMouseWorst;
        private Label labelCatBest;
        private Label labelCatAverage;
        private Label labelCatWorst;
        #endregion

        #region Program Decleration
        private MainForm mainForm;
        /// <summary>
        /// One entry per generation, kept in the order AddData received them; Paint takes the last
        /// entry as the rightmost generation.
        /// </summary>
        private List<GenerationInfo> generations = new List<GenerationInfo>();
        /// <summary>
        /// Plot frame in client pixels: left 50, top 20, right 470, bottom 320. The axis captions
        /// and the legend set up in InitializeComponent sit just outside it.
        /// </summary>
        private Rectangle plotArea = new Rectangle(50, 20, 420, 300);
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
            this.labelGeneration = new System.Windows.Forms.Label();
            this.labelFitness = new System.Windows.Forms.Label();
            this.labelGenerationNo = new System.Windows.Forms.Label();
            this.groupLegend = new System.Windows.Forms.GroupBox();
            this.labelMouseBest = new System.Windows.Forms.Label();
            this.labelMouseAverage = new System.Windows.Forms.Label();
            this.labelMouseWorst = new System.Windows.Forms.Label();
            this.labelCatBest = new System.Windows.Forms.Label();
            this.labelCatAverage = new System.Windows.Forms.Label();
            this.labelCatWorst = new System.Windows.Forms.Label();
            this.groupLegend.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelGeneration
            // 
            this.labelGeneration.AutoSize = true;
            this.labelGeneration.Location = new System.Drawing.Point(230, 340);
            this.labelGeneration.Name = "labelGeneration";
            this.labelGeneration.Size = new System.Drawing.Size(59, 13);
            this.labelGeneration.TabIndex = 0;
            this.labelGeneration.Text = "Generation";
            // 
            // labelFitness
            // 
            this.labelFitness.AutoSize = true;
            this.labelFitness.Location = new System.Drawing.Point(5, 3);
            this.labelFitness.Name = "labelFitness";
            this.labelFitness.Size = new System.Drawing.Size(40, 13);
            this.labelFitness.TabIndex = 1;
            this.labelFitness.Text = "Fitness";
            // 
            // labelGenerationNo
            // 
            this.labelGenerationNo.AutoSize = true;
            this.labelGenerationNo.Location = new System.Drawing.Point(490, 20);
            this.labelGenerationNo.Name = "labelGenerationNo";
            this.labelGenerationNo.Size = new System.Drawing.Size(71, 13);
            this.labelGenerationNo.TabIndex = 2;
            this.labelGenerationNo.Text = "Generation: 0";
            // 
            // groupLegend
            // 
            this.groupLegend.Controls.Add(this.labelMouseBest);
            this.groupLegend.Controls.Add(this.labelMouseAverage);
            this.groupLegend.Controls.Add(this.labelMouseWorst);
            this.groupLegend.Controls.Add(this.labelCatBest);
            this.groupLegend.Controls.Add(this.labelCatAverage);
            this.groupLegend.Controls.Add(this.labelCatWorst);
            this.groupLegend.Location = new System.Drawing.Point(490, 45);
            this.groupLegend.Name = "groupLegend";
            this.groupLegend.Size = new System.Drawing.Size(170, 160);
            this.groupLegend.TabIndex = 3;
            this.groupLegend.TabStop = false;
            this.groupLegend.Text = "Legend";
            // 
            // labelMouseBest
            // 
            this.labelMouseBest.AutoSize = true;
            this.labelMouseBest.ForeColor = System.Drawing.Color.Blue;
            this.labelMouseBest.Location = new System.Drawing.Point(10, 20);
            this.labelMouseBest.Name = "labelMouseBest";
            this.labelMouseBest.TabIndex = 0;
            // 
            // labelMouseAverage
            // 
            this.labelMouseAverage.AutoSize = true;
            this.labelMouseAverage.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelMouseAverage.Location = new System.Drawing.Point(10, 42);
            this.labelMouseAverage.Name = "labelMouseAverage";
            this.labelMouseAverage.TabIndex = 1;
            // 
            // labelMouseWorst
            // 
            this.labelMouseWorst.AutoSize = true;
            this.labelMouseWorst.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.labelMouseWorst.Location = new System.Drawing.Point(10, 64);
            this.labelMouseWorst.Name = "labelMouseWorst";
            this.labelMouseWorst.TabIndex = 2;
            // 
            // labelCatBest
            // 
            this.labelCatBest.AutoSize = true;
            this.labelCatBest.ForeColor = System.Drawing.Color.DarkRed;
            this.labelCatBest.Location = new System.Drawing.Point(10, 86);
            this.labelCatBest.Name = "labelCatBest";
            this.labelCatBest.TabIndex = 3;
            // 
            // labelCatAverage
            // 
            this.labelCatAverage.AutoSize = true;
            this.labelCatAverage.ForeColor = System.Drawing.Color.Red;
            this.labelCatAverage.Location = new System.Drawing.Point(10, 108);
            this.labelCatAverage.Name = "labelCatAverage";
            this.labelCatAverage.TabIndex = 4;
            // 
            // labelCatWorst
            // 
            this.labelCatWorst.AutoSize = true;
            this.labelCatWorst.ForeColor = System.Drawing.Color.Orange;
            this.labelCatWorst.Location = new System.Drawing.Point(10, 130);
            this.labelCatWorst.Name = "labelCatWorst";
            this.labelCatWorst.TabIndex = 5;
            // 
            // GenPlotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(680, 365);
            this.Controls.Add(this.groupLegend);
            this.Controls.Add(this.labelGenerationNo);
            this.Controls.Add(this.labelFitness);
            this.Controls.Add(this.labelGeneration);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "GenPlotter";
            this.ShowInTaskbar = false;
            this.Text = "Generation Plotter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GenPlotter_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GenPlotter_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GenPlotter_KeyDown);
            this.groupLegend.ResumeLayout(false);
            this.groupLegend.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void UpdateUI()
        {
            // Every caption is read from GeneralSettings.resxMng, so calling this again after a
            // language switch relabels the form.
            Text = GeneralSettings.resxMng.GetString("captionGenPlotter");
            labelGeneration.Text = GeneralSettings.resxMng.GetString("captionGeneration");
            labelFitness.Text = GeneralSettings.resxMng.GetString("captionFitness");
            // Shows the generation number stored in the latest entry, not the count of entries.
            labelGenerationNo.Text = GeneralSettings.resxMng.GetString("labelGenerationNo") + " " +
                (generations.Count > 0 ? generations[generations.Count - 1].Generation : 0);
            groupLegend.Text = GeneralSettings.resxMng.GetString("labelLegend");
            labelMouseBest.Text = GeneralSettings.resxMng.GetString("labelMouseBestFitness");
            labelMouseAverage.Text = GeneralSettings.resxMng.GetString("labelMouseAverageFitness");
            labelMouseWorst.Text = GeneralSettings.resxMng.GetString("labelMouseWorstFitness");
            labelCatBest.Text = GeneralSettings.resxMng.GetString("labelCatBestFitness");
            labelCatAverage.Text = GeneralSettings.resxMng.GetString("labelCatAverageFitness");
            labelCatWorst.Text = GeneralSettings.resxMng.GetString("labelCatWorstFitness");
        }

        /// <summary>
        /// Empties the plot.
        /// </summary>
        public void Init()
        {
            generations.Clear();
            UpdateUI();
            // Invalidate only queues a repaint, and GenPlotter_Paint then draws the empty frame.
            Invalidate();
        }

        /// <summary>
        /// Adds a finished generation and draws it.
        /// </summary>
        public void AddData(GenerationInfo info)
        {
            generations.Add(info);
            UpdateUI();
            Invalidate();
        }

        private void GenPlotter_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The frame is drawn even with no data, so an empty plotter shows just the box.
            g.DrawRectangle(Pens.Black, plotArea);
            if (generations.Count == 0)
            {
                return;
            }

            // The range covers both species, so all six lines share one vertical scale.
            float top = generations.Max(i => Math.Max(i.MouseBest, i.CatBest));
            float bottom = generations.Min(i => Math.Min(i.MouseWorst, i.CatWorst));
            // When every value is equal, top and bottom coincide. Raising top by one keeps the
            // divisor in yScale above zero: if all values are 50, the range becomes 50 to 51.
            if (top <= bottom)
            {
                top = bottom + 1;
            }
            g.DrawString(top.ToString(), Font, Brushes.Black, 5, plotArea.Top);
            g.DrawString(bottom.ToString(), Font, Brushes.Black, 5, plotArea.Bottom - Font.Height);
            g.DrawString(generations[generations.Count - 1].Generation.ToString(), Font,
                Brushes.Black, plotArea.Right - 10, plotArea.Bottom + 3);

            // Generation 0 is the left edge, the last generation the right edge.
            float xScale = (float)plotArea.Width / generations[generations.Count - 1].Generation;
            // Worked example: with top 80 and bottom -20, yScale is 3, so fitness 30 lands at y =
            // 320 - 50 × 3 = 170. If the last generation is 10, xScale is 42, so generation 5
            // lands at x = 50 + 210 = 260.
            float yScale = plotArea.Height / (top - bottom);
            Func<int, float, PointF> point = (generation, fitness) => new PointF(
                plotArea.Left + generation * xScale, plotArea.Bottom - (fitness - bottom) * yScale);

            // The pen colours are the ForeColor values of the legend labels, so changing a label's
            // colour in InitializeComponent recolours its line.
            DrawLine(g, labelMouseBest.ForeColor, generations.Select(i => point(i.Generation, i.MouseBest)));
            DrawLine(g, labelMouseAverage.ForeColor, generations.Select(i => point(i.Generation, i.MouseAverage)));
            DrawLine(g, labelMouseWorst.ForeColor, generations.Select(i => point(i.Generation, i.MouseWorst)));
            DrawLine(g, labelCatBest.ForeColor, generations.Select(i => point(i.Generation, i.CatBest)));
            DrawLine(g, labelCatAverage.ForeColor, generations.Select(i => point(i.Generation, i.CatAverage)));
            DrawLine(g, labelCatWorst.ForeColor, generations.Select(i => point(i.Generation, i.CatWorst)));
        }

        /// <summary>
        /// A point for each generation, joined by a line.
        /// </summary>
        private static void DrawLine(Graphics g, Color color, IEnumerable<PointF> points)
        {
            // The query runs once here, so the line and the markers use the same computed points.
            PointF[] line = points.ToArray();
            using (Pen pen = new Pen(color, 2))
            using (Brush brush = new SolidBrush(color))
            {
                // Graphics.DrawLines needs at least two points, so a single generation shows only
                // its marker.
                if (line.Length > 1)
                {
                    g.DrawLines(pen, line);
                }
                foreach (PointF p in line)
                {
                    // A 5 × 5 square whose middle pixel sits on the point.
                    g.FillRectangle(brush, p.X - 2, p.Y - 2, 5, 5);
                }
            }
        }

        /// <summary>
        /// Hide the plotter, do not close it, as the Configurator does.
        /// </summary>
        private void GenPlotter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its list alive, so showing it again brings
            // back the whole history.
            e.Cancel = true;
            Hide();
        }

        private void GenPlotter_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees this key before any child control does.
            // Ctrl+Shift+Backspace returns through the main form, the counterpart of the
            // Ctrl+Backspace that NeuralView handles.
            if (e.KeyData == (Keys.Control | Keys.Shift | Keys.Back))
            {
                mainForm.SwitchToChaseViewReverse();
            }
        }
    }
}
