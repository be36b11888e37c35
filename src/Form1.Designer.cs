namespace GarlaRex {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        void ReadAllParameters(ref System.IO.StreamWriter sw) {
            byte[] message = new byte[2];
            // read all
            for (int i = 0; i < dictionary.Count; i++) {
                message = ReadFromInverter(dictionary[i]);
                sw.WriteLine($"{i}: {message[0].ToString("X2")}.{message[1].ToString("X2")}");
            }
            sw.Close();
        }


        /// <summary>
        /// Save template parameters to ASCII file
        /// </summary>
        private void saveTemplateToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (openButton.Enabled == false) {
                System.Windows.Forms.SaveFileDialog saveFa;
                saveFa = new System.Windows.Forms.SaveFileDialog();
                saveFa.Filter = "ENCTMP File|*.enctmp";
                saveFa.Title = "Select a Template File";
                saveFa.InitialDirectory = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), @"..\templates"));
                saveFa.RestoreDirectory = true;

                if (saveFa.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // save template parameters to ASCII file
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFa.FileName);
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    try {
                        ReadAllParameters(ref sw);
                    }
                    catch (System.Exception) {
                        // A parameter that could not be read stops the save; the file is closed.
                        sw.Close();
                        if (GarlaRex.Properties.Settings.Default.Language == "English") {
                            System.Windows.Forms.MessageBox.Show("An error occurred while reading the parameters!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else if (GarlaRex.Properties.Settings.Default.Language == "Srpski") {
                            System.Windows.Forms.MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        return;
                    }
                    finally {
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else return;

                if (GarlaRex.Properties.Settings.Default.Language == "English") {
                    System.Windows.Forms.MessageBox.Show("Template" + saveFa.FileName.ToString().Substring(saveFa.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)).Split('.')[0].Replace(System.IO.Path.DirectorySeparatorChar, ' ') + " has been successfully saved.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else if (GarlaRex.Properties.Settings.Default.Language == "Srpski") {
                    System.Windows.Forms.MessageBox.Show("Šablon" + saveFa.FileName.ToString().Substring(saveFa.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)).Split('.')[0].Replace(System.IO.Path.DirectorySeparatorChar, ' ') + " je uspešno sačuvan.", "Obaveštenje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

            }
            else {
                if (GarlaRex.Properties.Settings.Default.Language == "English") {
                    System.Windows.Forms.MessageBox.Show("Port is closed!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else if (GarlaRex.Properties.Settings.Default.Language == "Srpski") {
                    System.Windows.Forms.MessageBox.Show("Port je zatvoren!", "Upozorenje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Exit
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e) {
            Close();
        }
        /// <summary>
        /// About
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e) {
            About about = new About(this);
            about.ShowDialog();
        }

        /// <summary>
        /// Tutorial
        /// </summary>
        private void tutorialToolStripMenuItem_Click(object sender, System.EventArgs e) {
            try {
                if(GarlaRex.Properties.Settings.Default.Language == "English")
                    System.Diagnostics.Process.Start("..\\resources\\inverter_guide_eng.pdf");
                else if (GarlaRex.Properties.Settings.Default.Language == "Srpski")
                    System.Diagnostics.Process.Start("..\\resources\\inverter_guide_srp.pdf");
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inverterIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToFactoryDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxSerPortSet = new System.Windows.Forms.GroupBox();
            this.labelCurrentSettings = new System.Windows.Forms.Label();
            this.currentSettings = new System.Windows.Forms.Label();
            this.configButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBoxRunInfo = new System.Windows.Forms.GroupBox();
            this.labelBlinkingStatus = new System.Windows.Forms.Label();
            this.pictureBoxForward = new System.Windows.Forms.PictureBox();
            this.pictureBoxBackward = new System.Windows.Forms.PictureBox();
            this.labelDirection = new System.Windows.Forms.Label();
            this.groupBoxOperations = new System.Windows.Forms.GroupBox();
            this.operationInfo = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonForwardJog = new System.Windows.Forms.Button();
            this.buttonReverseJog = new System.Windows.Forms.Button();
            this.buttonForwardRun = new System.Windows.Forms.Button();
            this.buttonReverseRun = new System.Windows.Forms.Button();
            this.groupBoxFreqSet = new System.Windows.Forms.GroupBox();
            this.freqValue = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBoxMonitorParam = new System.Windows.Forms.GroupBox();
            this.labelFreq = new System.Windows.Forms.Label();
            this.showFreq = new System.Windows.Forms.TextBox();
            this.labelDC = new System.Windows.Forms.Label();
            this.showDC = new System.Windows.Forms.TextBox();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.showCurrent = new System.Windows.Forms.TextBox();
            this.labelOutputVoltage = new System.Windows.Forms.Label();
            this.showOutputVoltage = new System.Windows.Forms.TextBox();
            this.labelOutputPower = new System.Windows.Forms.Label();
            this.showOutputPower = new System.Windows.Forms.TextBox();
            this.labelMotorSpeed = new System.Windows.Forms.Label();
            this.showMotorSpeed = new System.Windows.Forms.TextBox();
            this.labelRefresh = new System.Windows.Forms.Label();
            this.refreshComboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.sendTextBox = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.receiveTextBox = new System.Windows.Forms.TextBox();
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.listBoxGroups = new System.Windows.Forms.ListBox();
            this.buttonUpArrow = new System.Windows.Forms.Button();
            this.buttonDownArrow = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.groupBoxModification = new System.Windows.Forms.GroupBox();
            this.modO = new System.Windows.Forms.Label();
            this.modX = new System.Windows.Forms.Label();
            this.modReadOnly = new System.Windows.Forms.Label();
            this.groupBoxGraphSettings = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.buttonParams = new System.Windows.Forms.Button();
            this.buttonStartTimer = new System.Windows.Forms.Button();
            this.buttonStopTimer = new System.Windows.Forms.Button();
            this.table = new System.Windows.Forms.DataGridView();
            this.trendingChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.refreshToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.groupBoxSerPortSet.SuspendLayout();
            this.groupBoxRunInfo.SuspendLayout();
            this.groupBoxOperations.SuspendLayout();
            this.groupBoxFreqSet.SuspendLayout();
            this.groupBoxMonitorParam.SuspendLayout();
            this.groupBoxParameters.SuspendLayout();
            this.groupBoxModification.SuspendLayout();
            this.groupBoxGraphSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trendingChart)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.menuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1524, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadTemplateToolStripMenuItem,
            this.saveTemplateToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 22);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadTemplateToolStripMenuItem
            // 
            this.loadTemplateToolStripMenuItem.Name = "loadTemplateToolStripMenuItem";
            this.loadTemplateToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.loadTemplateToolStripMenuItem.Text = "Load Template...";
            this.loadTemplateToolStripMenuItem.Click += new System.EventHandler(this.loadTemplateToolStripMenuItem_Click);
            // 
            // saveTemplateToolStripMenuItem
            // 
            this.saveTemplateToolStripMenuItem.Name = "saveTemplateToolStripMenuItem";
            this.saveTemplateToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.saveTemplateToolStripMenuItem.Text = "Save Template...";
            this.saveTemplateToolStripMenuItem.Click += new System.EventHandler(this.saveTemplateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(197, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inverterIDToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.resetToFactoryDefaultToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // inverterIDToolStripMenuItem
            // 
            this.inverterIDToolStripMenuItem.Name = "inverterIDToolStripMenuItem";
            this.inverterIDToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.inverterIDToolStripMenuItem.Text = "Inverter ID";
            this.inverterIDToolStripMenuItem.Click += new System.EventHandler(this.inverterIDToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // resetToFactoryDefaultToolStripMenuItem
            // 
            this.resetToFactoryDefaultToolStripMenuItem.Name = "resetToFactoryDefaultToolStripMenuItem";
            this.resetToFactoryDefaultToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.resetToFactoryDefaultToolStripMenuItem.Text = "Reset to Factory Default";
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.tutorialToolStripMenuItem,
            this.toolStripMenuItem2,
            this.aboutToolStripMenuItem});
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(44, 22);
            this.menuItemHelp.Text = "Help";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            // 
            // tutorialToolStripMenuItem
            // 
            this.tutorialToolStripMenuItem.Name = "tutorialToolStripMenuItem";
            this.tutorialToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.tutorialToolStripMenuItem.Text = "Guide";
            this.tutorialToolStripMenuItem.Click += new System.EventHandler(this.tutorialToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(197, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.aboutToolStripMenuItem.Text = "About App";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // groupBoxSerPortSet
            // 
            this.groupBoxSerPortSet.Controls.Add(this.progressBar);
            this.groupBoxSerPortSet.Controls.Add(this.closeButton);
            this.groupBoxSerPortSet.Controls.Add(this.openButton);
            this.groupBoxSerPortSet.Controls.Add(this.configButton);
            this.groupBoxSerPortSet.Controls.Add(this.currentSettings);
            this.groupBoxSerPortSet.Controls.Add(this.labelCurrentSettings);
            this.groupBoxSerPortSet.Location = new System.Drawing.Point(12, 30);
            this.groupBoxSerPortSet.Name = "groupBoxSerPortSet";
            this.groupBoxSerPortSet.Size = new System.Drawing.Size(300, 110);
            this.groupBoxSerPortSet.TabIndex = 1;
            this.groupBoxSerPortSet.TabStop = false;
            this.groupBoxSerPortSet.Text = "Serial Port Settings";
            // 
            // labelCurrentSettings
            // 
            this.labelCurrentSettings.AutoSize = true;
            this.labelCurrentSettings.Location = new System.Drawing.Point(6, 22);
            this.labelCurrentSettings.Name = "labelCurrentSettings";
            this.labelCurrentSettings.TabIndex = 2;
            this.labelCurrentSettings.Text = "Current settings:";
            // 
            // currentSettings
            // 
            this.currentSettings.AutoSize = true;
            this.currentSettings.Location = new System.Drawing.Point(100, 22);
            this.currentSettings.Name = "currentSettings";
            this.currentSettings.TabIndex = 3;
            this.currentSettings.Text = "";
            // 
            // configButton
            // 
            this.configButton.Location = new System.Drawing.Point(230, 16);
            this.configButton.Name = "configButton";
            this.configButton.Size = new System.Drawing.Size(64, 23);
            this.configButton.TabIndex = 4;
            this.configButton.Text = "Config";
            this.configButton.UseVisualStyleBackColor = true;
            this.configButton.Click += new System.EventHandler(this.configButton_Click);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(6, 48);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(140, 30);
            this.openButton.TabIndex = 5;
            this.openButton.Text = "Open Port";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.button9_Click);
            // 
            // closeButton
            // 
            this.closeButton.Enabled = false;
            this.closeButton.Location = new System.Drawing.Point(154, 48);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(140, 30);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "Close Port";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(6, 86);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(288, 16);
            this.progressBar.TabIndex = 7;
            // 
            // groupBoxRunInfo
            // 
            this.groupBoxRunInfo.Controls.Add(this.labelDirection);
            this.groupBoxRunInfo.Controls.Add(this.pictureBoxBackward);
            this.groupBoxRunInfo.Controls.Add(this.pictureBoxForward);
            this.groupBoxRunInfo.Controls.Add(this.labelBlinkingStatus);
            this.groupBoxRunInfo.Location = new System.Drawing.Point(12, 146);
            this.groupBoxRunInfo.Name = "groupBoxRunInfo";
            this.groupBoxRunInfo.Size = new System.Drawing.Size(300, 90);
            this.groupBoxRunInfo.TabIndex = 8;
            this.groupBoxRunInfo.TabStop = false;
            this.groupBoxRunInfo.Text = "Run Information";
            // 
            // labelBlinkingStatus
            // 
            this.labelBlinkingStatus.AutoSize = true;
            this.labelBlinkingStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBlinkingStatus.ForeColor = System.Drawing.Color.Red;
            this.labelBlinkingStatus.Location = new System.Drawing.Point(10, 22);
            this.labelBlinkingStatus.Name = "labelBlinkingStatus";
            this.labelBlinkingStatus.TabIndex = 9;
            this.labelBlinkingStatus.Text = "STOP";
            // 
            // pictureBoxForward
            // 
            this.pictureBoxForward.Location = new System.Drawing.Point(250, 22);
            this.pictureBoxForward.Name = "pictureBoxForward";
            this.pictureBoxForward.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxForward.TabIndex = 10;
            this.pictureBoxForward.TabStop = false;
            this.pictureBoxForward.Visible = false;
            // 
            // pictureBoxBackward
            // 
            this.pictureBoxBackward.Location = new System.Drawing.Point(250, 22);
            this.pictureBoxBackward.Name = "pictureBoxBackward";
            this.pictureBoxBackward.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxBackward.TabIndex = 11;
            this.pictureBoxBackward.TabStop = false;
            this.pictureBoxBackward.Visible = false;
            // 
            // labelDirection
            // 
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(10, 62);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.TabIndex = 12;
            this.labelDirection.Text = "";
            // 
            // groupBoxOperations
            // 
            this.groupBoxOperations.Controls.Add(this.buttonReverseRun);
            this.groupBoxOperations.Controls.Add(this.buttonForwardRun);
            this.groupBoxOperations.Controls.Add(this.buttonReverseJog);
            this.groupBoxOperations.Controls.Add(this.buttonForwardJog);
            this.groupBoxOperations.Controls.Add(this.buttonStop);
            this.groupBoxOperations.Controls.Add(this.buttonStart);
            this.groupBoxOperations.Controls.Add(this.operationInfo);
            this.groupBoxOperations.Location = new System.Drawing.Point(12, 242);
            this.groupBoxOperations.Name = "groupBoxOperations";
            this.groupBoxOperations.Size = new System.Drawing.Size(300, 150);
            this.groupBoxOperations.TabIndex = 13;
            this.groupBoxOperations.TabStop = false;
            this.groupBoxOperations.Text = "Operations";
            // 
            // operationInfo
            // 
            this.operationInfo.Location = new System.Drawing.Point(6, 16);
            this.operationInfo.Name = "operationInfo";
            this.operationInfo.Size = new System.Drawing.Size(288, 30);
            this.operationInfo.TabIndex = 14;
            this.operationInfo.Text = "";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(6, 50);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(140, 28);
            this.buttonStart.TabIndex = 15;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(154, 50);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(140, 28);
            this.buttonStop.TabIndex = 16;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonForwardJog
            // 
            this.buttonForwardJog.Location = new System.Drawing.Point(6, 82);
            this.buttonForwardJog.Name = "buttonForwardJog";
            this.buttonForwardJog.Size = new System.Drawing.Size(140, 28);
            this.buttonForwardJog.TabIndex = 17;
            this.buttonForwardJog.Text = "Forward JOG";
            this.buttonForwardJog.UseVisualStyleBackColor = true;
            this.buttonForwardJog.Click += new System.EventHandler(this.buttonForwardJOG_Click);
            // 
            // buttonReverseJog
            // 
            this.buttonReverseJog.Location = new System.Drawing.Point(154, 82);
            this.buttonReverseJog.Name = "buttonReverseJog";
            this.buttonReverseJog.Size = new System.Drawing.Size(140, 28);
            this.buttonReverseJog.TabIndex = 18;
            this.buttonReverseJog.Text = "Reverse JOG";
            this.buttonReverseJog.UseVisualStyleBackColor = true;
            this.buttonReverseJog.Click += new System.EventHandler(this.button5_Click);
            // 
            // buttonForwardRun
            // 
            this.buttonForwardRun.Location = new System.Drawing.Point(6, 114);
            this.buttonForwardRun.Name = "buttonForwardRun";
            this.buttonForwardRun.Size = new System.Drawing.Size(140, 28);
            this.buttonForwardRun.TabIndex = 19;
            this.buttonForwardRun.Text = "Forward Run";
            this.buttonForwardRun.UseVisualStyleBackColor = true;
            this.buttonForwardRun.Click += new System.EventHandler(this.button6_Click);
            // 
            // buttonReverseRun
            // 
            this.buttonReverseRun.Location = new System.Drawing.Point(154, 114);
            this.buttonReverseRun.Name = "buttonReverseRun";
            this.buttonReverseRun.Size = new System.Drawing.Size(140, 28);
            this.buttonReverseRun.TabIndex = 20;
            this.buttonReverseRun.Text = "Reverse Run";
            this.buttonReverseRun.UseVisualStyleBackColor = true;
            this.buttonReverseRun.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBoxFreqSet
            // 
            this.groupBoxFreqSet.Controls.Add(this.button8);
            this.groupBoxFreqSet.Controls.Add(this.label3);
            this.groupBoxFreqSet.Controls.Add(this.freqValue);
            this.groupBoxFreqSet.Location = new System.Drawing.Point(12, 398);
            this.groupBoxFreqSet.Name = "groupBoxFreqSet";
            this.groupBoxFreqSet.Size = new System.Drawing.Size(300, 52);
            this.groupBoxFreqSet.TabIndex = 21;
            this.groupBoxFreqSet.TabStop = false;
            this.groupBoxFreqSet.Text = "Frequency Settings";
            // 
            // freqValue
            // 
            this.freqValue.Location = new System.Drawing.Point(6, 20);
            this.freqValue.Name = "freqValue";
            this.freqValue.Size = new System.Drawing.Size(120, 20);
            this.freqValue.TabIndex = 22;
            this.freqValue.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(130, 23);
            this.label3.Name = "label3";
            this.label3.TabIndex = 23;
            this.label3.Text = "Hz";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(174, 18);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(120, 23);
            this.button8.TabIndex = 24;
            this.button8.Text = "Set Frequency";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // groupBoxMonitorParam
            // 
            this.groupBoxMonitorParam.Controls.Add(this.button1);
            this.groupBoxMonitorParam.Controls.Add(this.refreshComboBox);
            this.groupBoxMonitorParam.Controls.Add(this.labelRefresh);
            this.groupBoxMonitorParam.Controls.Add(this.showMotorSpeed);
            this.groupBoxMonitorParam.Controls.Add(this.labelMotorSpeed);
            this.groupBoxMonitorParam.Controls.Add(this.showOutputPower);
            this.groupBoxMonitorParam.Controls.Add(this.labelOutputPower);
            this.groupBoxMonitorParam.Controls.Add(this.showOutputVoltage);
            this.groupBoxMonitorParam.Controls.Add(this.labelOutputVoltage);
            this.groupBoxMonitorParam.Controls.Add(this.showCurrent);
            this.groupBoxMonitorParam.Controls.Add(this.labelCurrent);
            this.groupBoxMonitorParam.Controls.Add(this.showDC);
            this.groupBoxMonitorParam.Controls.Add(this.labelDC);
            this.groupBoxMonitorParam.Controls.Add(this.showFreq);
            this.groupBoxMonitorParam.Controls.Add(this.labelFreq);
            this.groupBoxMonitorParam.Location = new System.Drawing.Point(12, 456);
            this.groupBoxMonitorParam.Name = "groupBoxMonitorParam";
            this.groupBoxMonitorParam.Size = new System.Drawing.Size(300, 214);
            this.groupBoxMonitorParam.TabIndex = 25;
            this.groupBoxMonitorParam.TabStop = false;
            this.groupBoxMonitorParam.Text = "Monitor Parameters";
            // 
            // labelFreq
            // 
            this.labelFreq.AutoSize = true;
            this.labelFreq.Location = new System.Drawing.Point(6, 22);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.TabIndex = 26;
            this.labelFreq.Text = "Frequency:";
            // 
            // showFreq
            // 
            this.showFreq.Location = new System.Drawing.Point(124, 19);
            this.showFreq.Name = "showFreq";
            this.showFreq.ReadOnly = true;
            this.showFreq.Size = new System.Drawing.Size(170, 20);
            this.showFreq.TabIndex = 27;
            // 
            // labelDC
            // 
            this.labelDC.AutoSize = true;
            this.labelDC.Location = new System.Drawing.Point(6, 48);
            this.labelDC.Name = "labelDC";
            this.labelDC.TabIndex = 28;
            this.labelDC.Text = "DC Bus Voltage:";
            // 
            // showDC
            // 
            this.showDC.Location = new System.Drawing.Point(124, 45);
            this.showDC.Name = "showDC";
            this.showDC.ReadOnly = true;
            this.showDC.Size = new System.Drawing.Size(170, 20);
            this.showDC.TabIndex = 29;
            // 
            // labelCurrent
            // 
            this.labelCurrent.AutoSize = true;
            this.labelCurrent.Location = new System.Drawing.Point(6, 74);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.TabIndex = 30;
            this.labelCurrent.Text = "Current:";
            // 
            // showCurrent
            // 
            this.showCurrent.Location = new System.Drawing.Point(124, 71);
            this.showCurrent.Name = "showCurrent";
            this.showCurrent.ReadOnly = true;
            this.showCurrent.Size = new System.Drawing.Size(170, 20);
            this.showCurrent.TabIndex = 31;
            // 
            // labelOutputVoltage
            // 
            this.labelOutputVoltage.AutoSize = true;
            this.labelOutputVoltage.Location = new System.Drawing.Point(6, 100);
            this.labelOutputVoltage.Name = "labelOutputVoltage";
            this.labelOutputVoltage.TabIndex = 32;
            this.labelOutputVoltage.Text = "Output Voltage:";
            // 
            // showOutputVoltage
            // 
            this.showOutputVoltage.Location = new System.Drawing.Point(124, 97);
            this.showOutputVoltage.Name = "showOutputVoltage";
            this.showOutputVoltage.ReadOnly = true;
            this.showOutputVoltage.Size = new System.Drawing.Size(170, 20);
            this.showOutputVoltage.TabIndex = 33;
            // 
            // labelOutputPower
            // 
            this.labelOutputPower.AutoSize = true;
            this.labelOutputPower.Location = new System.Drawing.Point(6, 126);
            this.labelOutputPower.Name = "labelOutputPower";
            this.labelOutputPower.TabIndex = 34;
            this.labelOutputPower.Text = "Output Power:";
            // 
            // showOutputPower
            // 
            this.showOutputPower.Location = new System.Drawing.Point(124, 123);
            this.showOutputPower.Name = "showOutputPower";
            this.showOutputPower.ReadOnly = true;
            this.showOutputPower.Size = new System.Drawing.Size(170, 20);
            this.showOutputPower.TabIndex = 35;
            // 
            // labelMotorSpeed
            // 
            this.labelMotorSpeed.AutoSize = true;
            this.labelMotorSpeed.Location = new System.Drawing.Point(6, 152);
            this.labelMotorSpeed.Name = "labelMotorSpeed";
            this.labelMotorSpeed.TabIndex = 36;
            this.labelMotorSpeed.Text = "Motor Speed:";
            // 
            // showMotorSpeed
            // 
            this.showMotorSpeed.Location = new System.Drawing.Point(124, 149);
            this.showMotorSpeed.Name = "showMotorSpeed";
            this.showMotorSpeed.ReadOnly = true;
            this.showMotorSpeed.Size = new System.Drawing.Size(170, 20);
            this.showMotorSpeed.TabIndex = 37;
            // 
            // labelRefresh
            // 
            this.labelRefresh.AutoSize = true;
            this.labelRefresh.Location = new System.Drawing.Point(6, 184);
            this.labelRefresh.Name = "labelRefresh";
            this.labelRefresh.TabIndex = 38;
            this.labelRefresh.Text = "Refresh Rate [ms]:";
            // 
            // refreshComboBox
            // 
            this.refreshComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refreshComboBox.FormattingEnabled = true;
            this.refreshComboBox.Items.AddRange(new object[] {
            "500",
            "1000",
            "2000",
            "5000"});
            this.refreshComboBox.Location = new System.Drawing.Point(124, 181);
            this.refreshComboBox.Name = "refreshComboBox";
            this.refreshComboBox.Size = new System.Drawing.Size(100, 21);
            this.refreshComboBox.TabIndex = 39;
            this.refreshComboBox.SelectedIndexChanged += new System.EventHandler(this.refreshComboBox_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(230, 180);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 23);
            this.button1.TabIndex = 40;
            this.button1.Text = "Pause";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 680);
            this.label1.Name = "label1";
            this.label1.TabIndex = 41;
            this.label1.Text = "Send:";
            // 
            // sendTextBox
            // 
            this.sendTextBox.Location = new System.Drawing.Point(70, 677);
            this.sendTextBox.Name = "sendTextBox";
            this.sendTextBox.Size = new System.Drawing.Size(180, 20);
            this.sendTextBox.TabIndex = 42;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(256, 676);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 23);
            this.button2.TabIndex = 43;
            this.button2.Text = "Send";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 706);
            this.label2.Name = "label2";
            this.label2.TabIndex = 44;
            this.label2.Text = "Receive:";
            // 
            // receiveTextBox
            // 
            this.receiveTextBox.Location = new System.Drawing.Point(70, 703);
            this.receiveTextBox.Name = "receiveTextBox";
            this.receiveTextBox.ReadOnly = true;
            this.receiveTextBox.Size = new System.Drawing.Size(242, 20);
            this.receiveTextBox.TabIndex = 45;
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.Controls.Add(this.refreshButton);
            this.groupBoxParameters.Controls.Add(this.buttonDownArrow);
            this.groupBoxParameters.Controls.Add(this.buttonUpArrow);
            this.groupBoxParameters.Controls.Add(this.listBoxGroups);
            this.groupBoxParameters.Location = new System.Drawing.Point(320, 30);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new System.Drawing.Size(330, 250);
            this.groupBoxParameters.TabIndex = 46;
            this.groupBoxParameters.TabStop = false;
            this.groupBoxParameters.Text = "System parameter groups";
            // 
            // listBoxGroups
            // 
            this.listBoxGroups.FormattingEnabled = true;
            this.listBoxGroups.Items.AddRange(new object[] {
            "F00 - System Parameters",
            "F01 - Basic Run Functions",
            "F02 - Start, Stop, Forward / Reverse, Brake",
            "F03 - V/F Control",
            "F04 - Auxiliary Running",
            "F05 - Terminal Correlative Functions",
            "F06 - Setting Curve",
            "F07 - Analog, Pulse Input Functions",
            "F08 - On/Off Input Functions",
            "F09 - On/Off Analog Output Functions",
            "F10 - Simple PLC/Multi-speed Functions",
            "F11 - Close Loop PID Run Functions",
            "F12 - Constant Pressure Water Supply Functions",
            "F13 - Traverse/Fixed Length Control Functions",
            "F14 - Vector Control",
            "F15 - Asynchronous Motor",
            "F16 - Closed Loop Encoder",
            "F18 - Enhance Control",
            "F19 - Protective Relevant Functions",
            "F20 - Internal Virtual Input/Output Node",
            "F25 - User Definition Display",
            "F26 - Fault Record Functions"});
            this.listBoxGroups.Location = new System.Drawing.Point(6, 19);
            this.listBoxGroups.Name = "listBoxGroups";
            this.listBoxGroups.Size = new System.Drawing.Size(286, 225);
            this.listBoxGroups.TabIndex = 47;
            this.listBoxGroups.SelectedIndexChanged += new System.EventHandler(this.listBoxGroups_SelectedIndexChanged);
            // 
            // buttonUpArrow
            // 
            this.buttonUpArrow.Location = new System.Drawing.Point(298, 19);
            this.buttonUpArrow.Name = "buttonUpArrow";
            this.buttonUpArrow.Size = new System.Drawing.Size(26, 26);
            this.buttonUpArrow.TabIndex = 48;
            this.buttonUpArrow.Text = "^";
            this.buttonUpArrow.UseVisualStyleBackColor = true;
            // 
            // buttonDownArrow
            // 
            this.buttonDownArrow.Location = new System.Drawing.Point(298, 51);
            this.buttonDownArrow.Name = "buttonDownArrow";
            this.buttonDownArrow.Size = new System.Drawing.Size(26, 26);
            this.buttonDownArrow.TabIndex = 49;
            this.buttonDownArrow.Text = "v";
            this.buttonDownArrow.UseVisualStyleBackColor = true;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(298, 83);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(26, 26);
            this.refreshButton.TabIndex = 50;
            this.refreshButton.Text = "R";
            this.refreshButton.UseVisualStyleBackColor = true;
            // 
            // groupBoxModification
            // 
            this.groupBoxModification.Controls.Add(this.modReadOnly);
            this.groupBoxModification.Controls.Add(this.modX);
            this.groupBoxModification.Controls.Add(this.modO);
            this.groupBoxModification.Location = new System.Drawing.Point(656, 30);
            this.groupBoxModification.Name = "groupBoxModification";
            this.groupBoxModification.Size = new System.Drawing.Size(400, 90);
            this.groupBoxModification.TabIndex = 51;
            this.groupBoxModification.TabStop = false;
            this.groupBoxModification.Text = "Meaning of modification values";
            // 
            // modO
            // 
            this.modO.AutoSize = true;
            this.modO.Location = new System.Drawing.Point(6, 20);
            this.modO.Name = "modO";
            this.modO.TabIndex = 52;
            this.modO.Text = "o ---- Parameter can be changed in process of running";
            // 
            // modX
            // 
            this.modX.AutoSize = true;
            this.modX.Location = new System.Drawing.Point(6, 42);
            this.modX.Name = "modX";
            this.modX.TabIndex = 53;
            this.modX.Text = "x ---- Parameter can't be changed in process of running";
            // 
            // modReadOnly
            // 
            this.modReadOnly.AutoSize = true;
            this.modReadOnly.Location = new System.Drawing.Point(6, 64);
            this.modReadOnly.Name = "modReadOnly";
            this.modReadOnly.TabIndex = 54;
            this.modReadOnly.Text = "* ---- Read-only parameter, unmodifiable";
            // 
            // groupBoxGraphSettings
            // 
            this.groupBoxGraphSettings.Controls.Add(this.buttonStopTimer);
            this.groupBoxGraphSettings.Controls.Add(this.buttonStartTimer);
            this.groupBoxGraphSettings.Controls.Add(this.buttonParams);
            this.groupBoxGraphSettings.Controls.Add(this.radioButton2);
            this.groupBoxGraphSettings.Controls.Add(this.radioButton1);
            this.groupBoxGraphSettings.Location = new System.Drawing.Point(656, 126);
            this.groupBoxGraphSettings.Name = "groupBoxGraphSettings";
            this.groupBoxGraphSettings.Size = new System.Drawing.Size(400, 80);
            this.groupBoxGraphSettings.TabIndex = 55;
            this.groupBoxGraphSettings.TabStop = false;
            this.groupBoxGraphSettings.Text = "Graph Settings";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 21);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 56;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Table View";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(6, 47);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 57;
            this.radioButton2.Text = "Graph View";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // buttonParams
            // 
            this.buttonParams.Enabled = false;
            this.buttonParams.Location = new System.Drawing.Point(150, 18);
            this.buttonParams.Name = "buttonParams";
            this.buttonParams.Size = new System.Drawing.Size(150, 25);
            this.buttonParams.TabIndex = 58;
            this.buttonParams.Text = "Graph parameters";
            this.buttonParams.UseVisualStyleBackColor = true;
            this.buttonParams.Click += new System.EventHandler(this.buttonParams_Click);
            // 
            // buttonStartTimer
            // 
            this.buttonStartTimer.Location = new System.Drawing.Point(150, 48);
            this.buttonStartTimer.Name = "buttonStartTimer";
            this.buttonStartTimer.Size = new System.Drawing.Size(72, 25);
            this.buttonStartTimer.TabIndex = 59;
            this.buttonStartTimer.Text = "Start";
            this.buttonStartTimer.UseVisualStyleBackColor = true;
            this.buttonStartTimer.Click += new System.EventHandler(this.buttonStartTimer_Click);
            // 
            // buttonStopTimer
            // 
            this.buttonStopTimer.Location = new System.Drawing.Point(228, 48);
            this.buttonStopTimer.Name = "buttonStopTimer";
            this.buttonStopTimer.Size = new System.Drawing.Size(72, 25);
            this.buttonStopTimer.TabIndex = 60;
            this.buttonStopTimer.Text = "Stop";
            this.buttonStopTimer.UseVisualStyleBackColor = true;
            this.buttonStopTimer.Click += new System.EventHandler(this.buttonStopTimer_Click);
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Location = new System.Drawing.Point(320, 212);
            this.table.Name = "table";
            this.table.ReadOnly = true;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(1192, 516);
            this.table.TabIndex = 61;
            this.table.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.table_CellDoubleClick);
            // 
            // trendingChart
            // 
            this.trendingChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.trendingChart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.trendingChart.Legends.Add(legend1);
            this.trendingChart.Location = new System.Drawing.Point(320, 212);
            this.trendingChart.Name = "trendingChart";
            this.trendingChart.Size = new System.Drawing.Size(1192, 516);
            this.trendingChart.TabIndex = 62;
            this.trendingChart.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1524, 740);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.trendingChart);
            this.Controls.Add(this.table);
            this.Controls.Add(this.groupBoxGraphSettings);
            this.Controls.Add(this.groupBoxModification);
            this.Controls.Add(this.groupBoxParameters);
            this.Controls.Add(this.receiveTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.sendTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxMonitorParam);
            this.Controls.Add(this.groupBoxFreqSet);
            this.Controls.Add(this.groupBoxOperations);
            this.Controls.Add(this.groupBoxRunInfo);
            this.Controls.Add(this.groupBoxSerPortSet);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frequency Inverter Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxSerPortSet.ResumeLayout(false);
            this.groupBoxSerPortSet.PerformLayout();
            this.groupBoxRunInfo.ResumeLayout(false);
            this.groupBoxRunInfo.PerformLayout();
            this.groupBoxOperations.ResumeLayout(false);
            this.groupBoxOperations.PerformLayout();
            this.groupBoxFreqSet.ResumeLayout(false);
            this.groupBoxFreqSet.PerformLayout();
            this.groupBoxMonitorParam.ResumeLayout(false);
            this.groupBoxMonitorParam.PerformLayout();
            this.groupBoxParameters.ResumeLayout(false);
            this.groupBoxParameters.PerformLayout();
            this.groupBoxModification.ResumeLayout(false);
            this.groupBoxModification.PerformLayout();
            this.groupBoxGraphSettings.ResumeLayout(false);
            this.groupBoxGraphSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trendingChart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
