/*
 * Shows a fixed-size dialog with the program name from resources, the assembly version, and the
 * developer and disclaimer text looked up through GeneralSettings.resxMng. The constructor calls
 * InitializeComponent first because that creates the labels; it then replaces their placeholder
 * designer text. The OK button closes the form and, as AcceptButton, also answers Enter.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using NeuralChase.Properties;

namespace NeuralChase
{
    /// <summary>
    /// Name, version, developer and disclaimer of the program.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Text = GeneralSettings.resxMng.GetString("captionAbout");
            labelProductName.Text = Resources.AppName;
            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            labelDeveloper.Text = GeneralSettings.resxMng.GetString("labelDeveloper");
            labelDisclaimer.Text = GeneralSettings.resxMng.GetString("labelDisclaimer");
        }

        #region Private fields
        private IContainer components = null;
        private Label labelProductName;
        private Label labelVersion;
        private Label labelDeveloper;
        private Label labelDisclaimer;
        private Button okButton;
        #endregion

        /// <summary>
        /// Disposes all resources used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing true;
            // components stays null unless designer containers are added.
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
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDeveloper = new System.Windows.Forms.Label();
            this.labelDisclaimer = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelProductName.Location = new System.Drawing.Point(12, 12);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(300, 22);
            this.labelProductName.TabIndex = 0;
            this.labelProductName.Text = "Product Name";
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 40);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(300, 17);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Version";
            // 
            // labelDeveloper
            // 
            this.labelDeveloper.Location = new System.Drawing.Point(12, 62);
            this.labelDeveloper.Name = "labelDeveloper";
            this.labelDeveloper.Size = new System.Drawing.Size(300, 34);
            this.labelDeveloper.TabIndex = 2;
            this.labelDeveloper.Text = "Developer";
            // 
            // labelDisclaimer
            // 
            this.labelDisclaimer.Location = new System.Drawing.Point(12, 100);
            this.labelDisclaimer.Name = "labelDisclaimer";
            this.labelDisclaimer.Size = new System.Drawing.Size(300, 48);
            this.labelDisclaimer.TabIndex = 3;
            this.labelDisclaimer.Text = "Disclaimer";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(237, 155);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 190);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelDisclaimer);
            this.Controls.Add(this.labelDeveloper);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The button's DialogResult already ends a modal dialog, and Close also ends the form
            // when it is shown without ShowDialog.
            Close();
        }
    }
}
