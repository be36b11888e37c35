namespace GarlaRex {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button openButton;
        public System.Collections.Generic.Dictionary<int, byte[]> dictionary;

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
                    ReadAllParameters(ref sw);
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
                else return;

                if (GarlaRex.Properties.Settings.Default.Language == "English") {
                    System.Windows.Forms.MessageBox.Show("Template" + saveFa.FileName.ToString().Substring(saveFa.FileName.LastIndexOf('\\')).Split('.')[0].Replace('\\', ' ') + " has been successfully saved.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else if (GarlaRex.Properties.Settings.Default.Language == "Srpski") {
                    System.Windows.Forms.MessageBox.Show("Šablon" + saveFa.FileName.ToString().Substring(saveFa.FileName.LastIndexOf('\\')).Split('.')[0].Replace('\\', ' ') + " je uspešno sačuvan.", "Obaveštenje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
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
    }
}
