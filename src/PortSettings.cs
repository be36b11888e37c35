/*
 * Edits the five serial-line parameters (port name, baud rate, parity, data bits and stop bits),
 * kept as strings in the application settings. The constructor localizes the captions, lists the
 * port names the system reports, and fills every combo box from the stored values. On OK the
 * values are stored and echoed to the parent's currentSettings label only when the parent's open
 * button is enabled. Otherwise a warning is shown and nothing changes. In both cases the dialog
 * then closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace GarlaRex
{
    /// <summary>
    /// Dialog for the serial port's settings, which Open Port uses. Accepted values go into the
    /// saved settings and the parent's current-settings label.
    /// </summary>
    public class PortSettings :Form
    {
        /// <summary>
        /// The main form, kept from the constructor; OK reads its openButton and writes its
        /// currentSettings label, so it must not be null when OK is clicked.
        /// </summary>
        private Form1 parent = null;
        public GroupBox groupBoxPort;
        public Label labelPort;
        public Label labelBaud;
        public Label labelParity;
        public Label labelData;
        public Label labelStop;
        public ComboBox comboBoxPort;
        public ComboBox comboBoxBaud;
        public ComboBox comboBoxParity;
        public ComboBox comboBoxData;
        public ComboBox comboBoxStop;
        private Button buttonOK;
        private System.ComponentModel.IContainer components = null;

        public PortSettings(Form1 frm1)
        {
            // InitializeComponent must come first because the localizing and loading below write
            // to controls it creates.
            InitializeComponent();

            parent = frm1;
            if (Properties.Settings.Default.Language == "English")
            {
                Text = "Serial Port Settings";
                groupBoxPort.Text = "Communication parameters";
                labelPort.Text = "Port:";
                labelBaud.Text = "Baud rate:";
                labelParity.Text = "Parity:";
                labelData.Text = "Data bits:";
                labelStop.Text = "Stop bits:";
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                Text = "Podešavanja serijskog porta";
                groupBoxPort.Text = "Parametri komunikacije";
                labelPort.Text = "Port:";
                labelBaud.Text = "Brzina [bps]:";
                labelParity.Text = "Parnost:";
                labelData.Text = "Bitovi podataka:";
                labelStop.Text = "Stop bitovi:";
            }
            // The names the system gives; a device path can be typed in as well.
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = Properties.Settings.Default.Port;
            comboBoxBaud.Text = Properties.Settings.Default.Baud;
            comboBoxParity.Text = Properties.Settings.Default.Parity;
            comboBoxData.Text = Properties.Settings.Default.Data;
            comboBoxStop.Text = Properties.Settings.Default.Stop;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // An enabled open button is taken to mean the port is closed. The settings may only
            // change then.
            if (parent.openButton.Enabled)
            {
                // Each value is stored as the combo box's text, so the port name is whatever was
                // picked or typed.
                Properties.Settings.Default.Port = comboBoxPort.Text;
                Properties.Settings.Default.Baud = comboBoxBaud.Text;
                Properties.Settings.Default.Parity = comboBoxParity.Text;
                Properties.Settings.Default.Data = comboBoxData.Text;
                Properties.Settings.Default.Stop = comboBoxStop.Text;
                Properties.Settings.Default.Save();
                // Builds the summary from the just-saved values as "PORT BAUD,PARITY,DATA,STOP";
                // for example, COM3 with 9600, None, 8 and 1 gives "COM3 9600,None,8,1".
                parent.currentSettings.Text = Properties.Settings.Default.Port + " " + Properties.Settings.Default.Baud + "," + Properties.Settings.Default.Parity + "," + Properties.Settings.Default.Data + "," + Properties.Settings.Default.Stop;
            }
            else
            {
                // The warning is shown only for "English" or "Srpski"; with any other Language
                // value the refusal is silent and the dialog still closes.
                if (Properties.Settings.Default.Language == "English")
                {
                    MessageBox.Show("Port settings cannot be changed while the port is open.\nPlease close port first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Properties.Settings.Default.Language == "Srpski")
                {
                    MessageBox.Show("Podešavanja porta ne mogu biti promenjena dok je port otvoren.\n", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Runs on both branches, so a refused change also closes the dialog, and the edited
            // values are lost rather than kept for another try.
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
            this.groupBoxPort = new System.Windows.Forms.GroupBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelBaud = new System.Windows.Forms.Label();
            this.comboBoxBaud = new System.Windows.Forms.ComboBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.labelData = new System.Windows.Forms.Label();
            this.comboBoxData = new System.Windows.Forms.ComboBox();
            this.labelStop = new System.Windows.Forms.Label();
            this.comboBoxStop = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPort
            // 
            this.groupBoxPort.Controls.Add(this.comboBoxStop);
            this.groupBoxPort.Controls.Add(this.labelStop);
            this.groupBoxPort.Controls.Add(this.comboBoxData);
            this.groupBoxPort.Controls.Add(this.labelData);
            this.groupBoxPort.Controls.Add(this.comboBoxParity);
            this.groupBoxPort.Controls.Add(this.labelParity);
            this.groupBoxPort.Controls.Add(this.comboBoxBaud);
            this.groupBoxPort.Controls.Add(this.labelBaud);
            this.groupBoxPort.Controls.Add(this.comboBoxPort);
            this.groupBoxPort.Controls.Add(this.labelPort);
            this.groupBoxPort.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPort.Name = "groupBoxPort";
            this.groupBoxPort.Size = new System.Drawing.Size(260, 160);
            this.groupBoxPort.TabIndex = 0;
            this.groupBoxPort.TabStop = false;
            this.groupBoxPort.Text = "Communication parameters";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(7, 23);
            this.labelPort.Name = "labelPort";
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "Port:";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(110, 20);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(140, 21);
            this.comboBoxPort.TabIndex = 1;
            // 
            // labelBaud
            // 
            this.labelBaud.AutoSize = true;
            this.labelBaud.Location = new System.Drawing.Point(7, 50);
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.TabIndex = 2;
            this.labelBaud.Text = "Baud rate:";
            // 
            // comboBoxBaud
            // 
            this.comboBoxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaud.FormattingEnabled = true;
            this.comboBoxBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaud.Location = new System.Drawing.Point(110, 47);
            this.comboBoxBaud.Name = "comboBoxBaud";
            this.comboBoxBaud.Size = new System.Drawing.Size(140, 21);
            this.comboBoxBaud.TabIndex = 3;
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(7, 77);
            this.labelParity.Name = "labelParity";
            this.labelParity.TabIndex = 4;
            this.labelParity.Text = "Parity:";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.comboBoxParity.Location = new System.Drawing.Point(110, 74);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(140, 21);
            this.comboBoxParity.TabIndex = 5;
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(7, 104);
            this.labelData.Name = "labelData";
            this.labelData.TabIndex = 6;
            this.labelData.Text = "Data bits:";
            // 
            // comboBoxData
            // 
            this.comboBoxData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxData.FormattingEnabled = true;
            this.comboBoxData.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBoxData.Location = new System.Drawing.Point(110, 101);
            this.comboBoxData.Name = "comboBoxData";
            this.comboBoxData.Size = new System.Drawing.Size(140, 21);
            this.comboBoxData.TabIndex = 7;
            // 
            // labelStop
            // 
            this.labelStop.AutoSize = true;
            this.labelStop.Location = new System.Drawing.Point(7, 131);
            this.labelStop.Name = "labelStop";
            this.labelStop.TabIndex = 8;
            this.labelStop.Text = "Stop bits:";
            // 
            // comboBoxStop
            // 
            this.comboBoxStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStop.FormattingEnabled = true;
            this.comboBoxStop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxStop.Location = new System.Drawing.Point(110, 128);
            this.comboBoxStop.Name = "comboBoxStop";
            this.comboBoxStop.Size = new System.Drawing.Size(140, 21);
            this.comboBoxStop.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(104, 182);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // PortSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(284, 217);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxPort);
            this.Name = "PortSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serial Port Settings";
            this.groupBoxPort.ResumeLayout(false);
            this.groupBoxPort.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
