/*
 * Shows the simulation in a window of the given size and repaints it on a timer. Each tick
 * invalidates the form, and the Paint handler asks MainForm.nccControl for the current graphics
 * objects and draws each sprite through its own transform. The view is also the sprite source,
 * holding one bitmap per sprite index, and it draws a red ring round marked objects. StartRefresh
 * and StopRefresh switch the timer on and off, and Ctrl+Backspace hands over to the generation
 * plotter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NeuralChase.Core.GfxFramework;
using NeuralChase.Core.GfxFramework.GfxObjects;
using NeuralChase.Properties;

namespace NeuralChase
{
    /// <summary>
    /// The chase view: draws every cheese, mouse and cat where the simulation has it.
    /// </summary>
    public class NeuralView : Form, ISpriteHolder
    {
        public NeuralView(int width, int height, MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            ClientSize = new Size(width, height);

            // The cheese is a plain 12 × 12 yellow square, the size WorldObject.Radius assumes for
            // a cheese (radius 6).
            Bitmap cheese = new Bitmap(12, 12);
            using (Graphics g = Graphics.FromImage(cheese))
            {
                g.Clear(Color.Yellow);
            }
            // The array order must match WorldObject's CheeseSprite 0, MouseSprite 1 and CatSprite
            // 2, because objects name their art by that index.
            sprites = new Bitmap[] { cheese, Resources.Mouse, Resources.Cat };

            // Milliseconds per frame by integer division: 30 FPS gives 33 ms. DesiredFPS must be
            // above zero.
            refreshTimer.Interval = 1000 / GeneralSettings.DesiredFPS;
            refreshTimer.Start();
        }

        #region Private fields
        private IContainer components;
        private Timer refreshTimer;
        #endregion

        #region Program Decleration
        private MainForm mainForm;
        private Bitmap[] sprites;
        private Pen markPen = new Pen(Color.Red, 2);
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
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // NeuralView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.ClientSize = new System.Drawing.Size(900, 900);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "NeuralView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Chase View";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NeuralView_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NeuralView_KeyDown);
            this.ResumeLayout(false);

        }

        public Bitmap GetSpriteByIndex(int index)
        {
            // An index outside 0 to 2 throws IndexOutOfRangeException.
            return sprites[index];
        }

        public void StartRefresh()
        {
            refreshTimer.Start();
        }

        public void StopRefresh()
        {
            refreshTimer.Stop();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Only queues a repaint; the drawing happens in NeuralView_Paint.
            Invalidate();
        }

        private void NeuralView_Paint(object sender, PaintEventArgs e)
        {
            foreach (GfxObject obj in MainForm.nccControl.ReturnGfxObjects())
            {
                // The view passes itself as the ISpriteHolder, so the conversion can use the
                // bitmaps held in sprites.
                GDIPlusObjectData data = GDIPlusObjectData.ConvertToData(obj, this);
                e.Graphics.Transform = data.TransformMatrix;
                e.Graphics.DrawImage(data.Sprite, 0, 0, data.Sprite.Width, data.Sprite.Height);

                // For a 32-pixel sprite the ring spans -16 to 48 on each axis, giving a diameter
                // of 64 centred on 16.
                if (data.Marked)
                {
                    // A circle twice the sprite's size round its centre.
                    e.Graphics.DrawEllipse(markPen, -data.Sprite.Width / 2, -data.Sprite.Height / 2,
                        data.Sprite.Width * 2, data.Sprite.Height * 2);
                }
            }
            // Clears the last object's transform, so any later drawing on this Graphics is not
            // shifted or rotated.
            e.Graphics.ResetTransform();
        }

        private void NeuralView_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form catch this combination before any child control does.
            if (e.KeyData == (Keys.Control | Keys.Back))
            {
                mainForm.SwitchToGenerationPlotter();
            }
        }
    }
}
