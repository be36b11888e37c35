/*
 * Lets the user pick which of five quantities the chart plots, keeping each choice as a boolean in
 * the application settings. The constructor localizes the captions and then loads each check box
 * from its setting. OK writes all five back and saves before closing. Closing the window any other
 * way discards the changes, because only the OK handler writes the settings.
 */
using System;
using System.Windows.Forms;

namespace GarlaRex
{
    /// <summary>
    /// Dialog that chooses which quantities the trend chart plots; OK saves them in the settings.
    /// </summary>
    public class GraphParameters :Form
    {
        public GroupBox groupBoxQuantities;
        public CheckBox checkBoxFrequency;
        public CheckBox checkBoxDC;
        public CheckBox checkBoxCurrent;
        public CheckBox checkBoxVoltage;
        public CheckBox checkBoxPower;
        private Button buttonOK;
        private System.ComponentModel.IContainer components = null;

        public GraphParameters()
        {
            InitializeComponent();

            // Captions change only for "English" or "Srpski"; any other value leaves the
            // designer's English texts.
            if (Properties.Settings.Default.Language == "English")
            {
                Text = "Graph parameters";
                groupBoxQuantities.Text = "Plotted quantities";
                checkBoxFrequency.Text = "Frequency";
                checkBoxDC.Text = "DC Bus Voltage";
                checkBoxCurrent.Text = "Current";
                checkBoxVoltage.Text = "Output Voltage";
                checkBoxPower.Text = "Output Power";
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                Text = "Parametri grafikona";
                groupBoxQuantities.Text = "Prikazane veličine";
                checkBoxFrequency.Text = "Frekvencija";
                checkBoxDC.Text = "DC napon";
                checkBoxCurrent.Text = "Struja";
                checkBoxVoltage.Text = "Izlazni napon";
                checkBoxPower.Text = "Izlazna snaga";
            }
            // Check states are loaded after InitializeComponent, so the saved choices replace the
            // designer's unchecked defaults.
            checkBoxFrequency.Checked = Properties.Settings.Default.Frequency;
            checkBoxDC.Checked = Properties.Settings.Default.DC;
            checkBoxCurrent.Checked = Properties.Settings.Default.Current;
            checkBoxVoltage.Checked = Properties.Settings.Default.Voltage;
            checkBoxPower.Checked = Properties.Settings.Default.Power;
        }

        /// <summary>
        /// All five flags are assigned before one Save, so they are persisted together; clearing
        /// every box is accepted and stored as five false values.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Frequency = checkBoxFrequency.Checked;
            Properties.Settings.Default.DC = checkBoxDC.Checked;
            Properties.Settings.Default.Current = checkBoxCurrent.Checked;
            Properties.Settings.Default.Voltage = checkBoxVoltage.Checked;
            Properties.Settings.Default.Power = checkBoxPower.Checked;
            // Save persists the user settings so the choice survives a restart; without it the
            // values would last only for this run.
            Properties.Settings.Default.Save();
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
            this.groupBoxQuantities = new System.Windows.Forms.GroupBox();
            this.checkBoxFrequency = new System.Windows.Forms.CheckBox();
            this.checkBoxDC = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent = new System.Windows.Forms.CheckBox();
            this.checkBoxVoltage = new System.Windows.Forms.CheckBox();
            this.checkBoxPower = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxQuantities.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxQuantities
            // 
            this.groupBoxQuantities.Controls.Add(this.checkBoxPower);
            this.groupBoxQuantities.Controls.Add(this.checkBoxVoltage);
            this.groupBoxQuantities.Controls.Add(this.checkBoxCurrent);
            this.groupBoxQuantities.Controls.Add(this.checkBoxDC);
            this.groupBoxQuantities.Controls.Add(this.checkBoxFrequency);
            this.groupBoxQuantities.Location = new System.Drawing.Point(12, 12);
            this.groupBoxQuantities.Name = "groupBoxQuantities";
            this.groupBoxQuantities.Size = new System.Drawing.Size(195, 145);
            this.groupBoxQuantities.TabIndex = 0;
            this.groupBoxQuantities.TabStop = false;
            this.groupBoxQuantities.Text = "Plotted quantities";
            // 
            // checkBoxFrequency
            // 
            this.checkBoxFrequency.AutoSize = true;
            this.checkBoxFrequency.Location = new System.Drawing.Point(7, 20);
            this.checkBoxFrequency.Name = "checkBoxFrequency";
            this.checkBoxFrequency.TabIndex = 0;
            this.checkBoxFrequency.Text = "Frequency";
            this.checkBoxFrequency.UseVisualStyleBackColor = true;
            // 
            // checkBoxDC
            // 
            this.checkBoxDC.AutoSize = true;
            this.checkBoxDC.Location = new System.Drawing.Point(7, 44);
            this.checkBoxDC.Name = "checkBoxDC";
            this.checkBoxDC.TabIndex = 1;
            this.checkBoxDC.Text = "DC Bus Voltage";
            this.checkBoxDC.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent
            // 
            this.checkBoxCurrent.AutoSize = true;
            this.checkBoxCurrent.Location = new System.Drawing.Point(7, 68);
            this.checkBoxCurrent.Name = "checkBoxCurrent";
            this.checkBoxCurrent.TabIndex = 2;
            this.checkBoxCurrent.Text = "Current";
            this.checkBoxCurrent.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoltage
            // 
            this.checkBoxVoltage.AutoSize = true;
            this.checkBoxVoltage.Location = new System.Drawing.Point(7, 92);
            this.checkBoxVoltage.Name = "checkBoxVoltage";
            this.checkBoxVoltage.TabIndex = 3;
            this.checkBoxVoltage.Text = "Output Voltage";
            this.checkBoxVoltage.UseVisualStyleBackColor = true;
            // 
            // checkBoxPower
            // 
            this.checkBoxPower.AutoSize = true;
            this.checkBoxPower.Location = new System.Drawing.Point(7, 116);
            this.checkBoxPower.Name = "checkBoxPower";
            this.checkBoxPower.TabIndex = 4;
            this.checkBoxPower.Text = "Output Power";
            this.checkBoxPower.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(72, 167);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // GraphParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(219, 202);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxQuantities);
            this.Name = "GraphParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graph parameters";
            this.groupBoxQuantities.ResumeLayout(false);
            this.groupBoxQuantities.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
