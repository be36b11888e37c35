/*
 * Shows a small dialog with the product name and version, both read from Application properties,
 * and chooses its captions from the saved Language setting. The constructor builds the controls
 * first and then overwrites their texts, so the localized strings replace the designer defaults.
 * OK, or Enter through AcceptButton, closes it.
 */
using System;
using System.Windows.Forms;

namespace GarlaRex
{
    /// <summary>
    /// Dialog with the program's name and version.
    /// </summary>
    public class About :Form
    {
        public GroupBox groupBoxAbout;
        public Label labelProduct;
        public Label labelVersion;
        private Button buttonOK;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only "English" and "Srpski" are recognized; any other value keeps the designer captions
        /// and leaves labelVersion empty, since the designer gives it no text.
        /// </summary>
        public About(Form1 frm1)
        {
            InitializeComponent();

            // Set outside the language check, so the product name appears whatever the Language
            // setting holds.
            labelProduct.Text = Application.ProductName;
            if (Properties.Settings.Default.Language == "English")
            {
                Text = "About App";
                groupBoxAbout.Text = "Application";
                labelVersion.Text = "Version " + Application.ProductVersion;
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                Text = "O aplikaciji";
                groupBoxAbout.Text = "Aplikacija";
                labelVersion.Text = "Verzija " + Application.ProductVersion;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAbout = new System.Windows.Forms.GroupBox();
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAbout
            // 
            this.groupBoxAbout.Controls.Add(this.labelVersion);
            this.groupBoxAbout.Controls.Add(this.labelProduct);
            this.groupBoxAbout.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAbout.Name = "groupBoxAbout";
            this.groupBoxAbout.Size = new System.Drawing.Size(235, 70);
            this.groupBoxAbout.TabIndex = 0;
            this.groupBoxAbout.TabStop = false;
            this.groupBoxAbout.Text = "Application";
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProduct.Location = new System.Drawing.Point(7, 20);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.TabIndex = 0;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(7, 44);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(92, 92);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // About
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(259, 127);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxAbout);
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About App";
            this.groupBoxAbout.ResumeLayout(false);
            this.groupBoxAbout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
