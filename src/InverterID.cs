/*
 * Dialog that lets the user edit the inverter ID stored in application settings and held by the
 * parent Form1. The constructor localizes the captions and fills the text box from the saved ID.
 * The SET handler parses the text as a byte, rejects 0, writes the new value to both
 * parent.inverterId and the settings, and refreshes the parent's status text. Changes are accepted
 * only while the parent's open button is enabled; otherwise the dialog warns and closes.
 */
using System;
using System.Windows.Forms;

namespace GarlaRex
{
    public class InverterID :Form
    {
        /// <summary>
        /// Owning main form; the SET handler reads its openButton state, updates its inverterId
        /// field and calls its SetOperationInfoText.
        /// </summary>
        private Form1 parent = null;
        public GroupBox groupBoxInvId;
        public Button setID;
        public TextBox txtInverterID;
        private System.ComponentModel.IContainer components = null;

        public InverterID(Form1 frm1)
        {
            InitializeComponent();

            parent=frm1;
            // Only the two language strings "English" and "Srpski" are handled; any other stored
            // value keeps the designer captions.
            if (Properties.Settings.Default.Language == "English")
            {
                Text = "Inverter ID";
                groupBoxInvId.Text = "Inverter ID Settings (1-255)";
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                Text = "Invertor ID";
                groupBoxInvId.Text = "Podešavanje ID Invertora (1-255)";
            }
            // Shows the saved ID, so reopening the dialog starts from the last value written by
            // setID_Click.
            this.txtInverterID.Text=Properties.Settings.Default.ID.ToString();
        }
       

        private void setID_Click(object sender, EventArgs e)
        {
              // Edits go ahead only when the parent's open button is enabled; the else branch
              // treats a disabled button as an open port and changes nothing.
              if(parent.openButton.Enabled)
              {
                  try
                  {
                      // Kept so a rejected 0 can restore the previous text, and so a real change
                      // can be detected below.
                      int oldID = parent.inverterId;
                      // Convert.ToByte throws for non-numeric text or values outside 0-255 (for
                      // example "256" or "-1"), and the catch below reports that and leaves the
                      // dialog open. A parsed 0 is refused and also keeps the dialog open.
                      if(Convert.ToByte(txtInverterID.Text)==0)
                      {
                          if (Properties.Settings.Default.Language == "English")
                          {
                              MessageBox.Show("Inverter ID cannot take value 0", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                          }
                          else if (Properties.Settings.Default.Language == "Srpski")
                          {
                              MessageBox.Show("Invertor ID ne može imati vrednost 0", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                          }
                          txtInverterID.Text = oldID.ToString();
                          return;
                      }
                       // The parent is updated before the comparison; entering the same number
                       // skips the save and the message but still closes the dialog.
                       parent.inverterId=Convert.ToByte(txtInverterID.Text);
                      if (oldID != parent.inverterId)
                       {
                           parent.SetOperationInfoText();                         
                           Properties.Settings.Default.ID = Convert.ToByte(txtInverterID.Text);
                           parent.inverterId = Convert.ToByte(Properties.Settings.Default.ID);
                           parent.SetOperationInfoText();
                           // Persists the ID so the constructor shows it the next time the dialog
                           // opens.
                           Properties.Settings.Default.Save();
                           if (Properties.Settings.Default.Language == "English")
                           {
                               MessageBox.Show("Inverter ID has been changed to value " + parent.inverterId, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           }
                           else if (Properties.Settings.Default.Language == "Srpski")
                           {
                               MessageBox.Show("Invertor ID je promenjen na vrednost " + parent.inverterId, "Obeveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           }
                       }
                       this.Close();
                  }
                  catch (Exception ex)
                  {
                    MessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
              }
              else
              {
                  if (Properties.Settings.Default.Language == "English")
                  {
                      MessageBox.Show("Inverter ID cannot be changed while the port is open.\nPlease close port first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }
                  else if (Properties.Settings.Default.Language == "Srpski")
                  {
                      MessageBox.Show("Invertor ID ne može biti promenjen dok je port otvoren.\n", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }

                 this.Close();
              }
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
            this.groupBoxInvId = new System.Windows.Forms.GroupBox();
            this.setID = new System.Windows.Forms.Button();
            this.txtInverterID = new System.Windows.Forms.TextBox();
            this.groupBoxInvId.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInvId
            // 
            this.groupBoxInvId.Controls.Add(this.setID);
            this.groupBoxInvId.Controls.Add(this.txtInverterID);
            this.groupBoxInvId.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInvId.Name = "groupBoxInvId";
            this.groupBoxInvId.Size = new System.Drawing.Size(195, 80);
            this.groupBoxInvId.TabIndex = 29;
            this.groupBoxInvId.TabStop = false;
            this.groupBoxInvId.Text = " Inverter ID";
            // 
            // setID
            // 
            this.setID.Cursor = System.Windows.Forms.Cursors.Default;
            this.setID.Location = new System.Drawing.Point(58, 46);
            this.setID.Name = "setID";
            this.setID.Size = new System.Drawing.Size(78, 23);
            this.setID.TabIndex = 1;
            this.setID.Text = "SET";
            this.setID.UseVisualStyleBackColor = true;
            this.setID.Click += new System.EventHandler(this.setID_Click);
            // 
            // txtInverterID
            // 
            this.txtInverterID.Location = new System.Drawing.Point(7, 20);
            this.txtInverterID.Name = "txtInverterID";
            this.txtInverterID.Size = new System.Drawing.Size(180, 20);
            this.txtInverterID.TabIndex = 0;
            this.txtInverterID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InverterID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(219, 103);
            this.Controls.Add(this.groupBoxInvId);
            this.Name = "InverterID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Invertor ID";
            this.groupBoxInvId.ResumeLayout(false);
            this.groupBoxInvId.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        
    }
}
