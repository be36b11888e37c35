/*
 * Dialog for choosing the UI language between "English" and "Srpski", stored in the Language
 * application setting. Opening it disables the parent's timer2, and the FormClosing handler
 * re-enables it, so the timer stays paused for as long as the dialog is shown. Accepting a
 * different language saves the setting, then asks the parent to rebuild its table and parameter
 * view in that language and to relabel its controls.
 */
using System;
using System.Windows.Forms;

namespace GarlaRex
{
    public class Language :Form
    {
	    private Form1 parent = null;
        public ComboBox langComboBox;
        public GroupBox groupBoxLang;
        private Button buttonAccept;
       
        private System.ComponentModel.IContainer components = null;

        public Language(Form1 frm1)
        {
            InitializeComponent();

            parent =frm1;
            // Paired with Language_FormClosing, which turns the timer back on whichever way the
            // dialog closes.
            parent.timer2.Enabled = false;
            if (Properties.Settings.Default.Language == "English")
            {
                Text = "Language";
                langComboBox.Text = "English";
                groupBoxLang.Text = "Choose";
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                Text = "Jezik";
                langComboBox.Text = "Srpski";
                groupBoxLang.Text = "Izaberite";
            }
            // With the DropDownList style, setting Text to an item's value selects that item,
            // which is what buttonAccept_Click reads through SelectedItem.
            langComboBox.Text =Properties.Settings.Default.Language;

        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {        
                // Picking the current language closes the dialog without saving or refreshing the
                // parent.
                if (langComboBox.SelectedItem.ToString() == Properties.Settings.Default.Language)
                {
                    this.Close();                  
                }
                else
                {
                    // Saved before the refresh so the branches below test the newly chosen value.
                    Properties.Settings.Default.Language = langComboBox.SelectedItem.ToString();                                   
                    Properties.Settings.Default.Save();

                    parent.Cursor = Cursors.WaitCursor;
                    if (Properties.Settings.Default.Language == "English")
                    {                       
                        parent.RefreshTableEnglish();
                        // Redraws the parameters of the group currently selected in the parent's
                        // list, now in the new language.
                        parent.ShowParameters(parent.listBoxGroups.SelectedIndex);
                    }
                    else if (Properties.Settings.Default.Language == "Srpski")
                    {
                        parent.RefreshTableSrpski();
                        parent.ShowParameters(parent.listBoxGroups.SelectedIndex);
                    }

                    parent.changeLanguage();
                    parent.Cursor = Cursors.Default;
                    this.Close();                   
                }
                    
        }

        private void Language_FormClosing(object sender, FormClosingEventArgs e)
        {
            parent.timer2.Enabled = true;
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
            this.langComboBox = new System.Windows.Forms.ComboBox();
            this.groupBoxLang = new System.Windows.Forms.GroupBox();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.groupBoxLang.SuspendLayout();
            this.SuspendLayout();
            // 
            // langComboBox
            // 
            this.langComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.langComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langComboBox.FormattingEnabled = true;
            this.langComboBox.Items.AddRange(new object[] {
            "English",
            "Srpski"});
            this.langComboBox.Location = new System.Drawing.Point(7, 20);
            this.langComboBox.Name = "langComboBox";
            this.langComboBox.Size = new System.Drawing.Size(149, 21);
            this.langComboBox.TabIndex = 0;
            // 
            // groupBoxLang
            // 
            this.groupBoxLang.Controls.Add(this.langComboBox);
            this.groupBoxLang.Location = new System.Drawing.Point(12, 12);
            this.groupBoxLang.Name = "groupBoxLang";
            this.groupBoxLang.Size = new System.Drawing.Size(162, 47);
            this.groupBoxLang.TabIndex = 32;
            this.groupBoxLang.TabStop = false;
            this.groupBoxLang.Text = "Choose";
            // 
            // buttonAccept
            // 
            this.buttonAccept.Location = new System.Drawing.Point(56, 72);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 23);
            this.buttonAccept.TabIndex = 33;
            this.buttonAccept.Text = "OK";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // Language
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(189, 107);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.groupBoxLang);
            this.Name = "Language";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Language";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Language_FormClosing);
            this.groupBoxLang.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
       
    }
}
