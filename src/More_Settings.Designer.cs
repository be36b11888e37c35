namespace GarlaRex
{
    partial class More_Settings
    {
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
            this.functionName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.name = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.labelDefault = new System.Windows.Forms.Label();
            this.defaultValue = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.currentValue = new System.Windows.Forms.TextBox();
            this.labelModification = new System.Windows.Forms.Label();
            this.modification = new System.Windows.Forms.Label();
            this.labelSettingRange = new System.Windows.Forms.Label();
            this.listBoxDesc = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // functionName
            // 
            this.functionName.AutoSize = true;
            this.functionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.functionName.Location = new System.Drawing.Point(12, 9);
            this.functionName.Name = "functionName";
            this.functionName.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBoxDesc);
            this.groupBox1.Controls.Add(this.labelSettingRange);
            this.groupBox1.Controls.Add(this.modification);
            this.groupBox1.Controls.Add(this.labelModification);
            this.groupBox1.Controls.Add(this.currentValue);
            this.groupBox1.Controls.Add(this.labelValue);
            this.groupBox1.Controls.Add(this.defaultValue);
            this.groupBox1.Controls.Add(this.labelDefault);
            this.groupBox1.Controls.Add(this.labelName);
            this.groupBox1.Controls.Add(this.name);
            this.groupBox1.Location = new System.Drawing.Point(12, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 300);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameter";
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Location = new System.Drawing.Point(6, 22);
            this.name.Name = "name";
            this.name.TabIndex = 0;
            this.name.Text = "Name:";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(120, 22);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 1;
            // 
            // labelDefault
            // 
            this.labelDefault.AutoSize = true;
            this.labelDefault.Location = new System.Drawing.Point(6, 48);
            this.labelDefault.Name = "labelDefault";
            this.labelDefault.TabIndex = 2;
            this.labelDefault.Text = "Factory Default:";
            // 
            // defaultValue
            // 
            this.defaultValue.AutoSize = true;
            this.defaultValue.Location = new System.Drawing.Point(120, 48);
            this.defaultValue.Name = "defaultValue";
            this.defaultValue.TabIndex = 3;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(6, 74);
            this.labelValue.Name = "labelValue";
            this.labelValue.TabIndex = 4;
            this.labelValue.Text = "Current Value:";
            // 
            // currentValue
            // 
            this.currentValue.Location = new System.Drawing.Point(120, 71);
            this.currentValue.Name = "currentValue";
            this.currentValue.Size = new System.Drawing.Size(150, 20);
            this.currentValue.TabIndex = 5;
            // 
            // labelModification
            // 
            this.labelModification.AutoSize = true;
            this.labelModification.Location = new System.Drawing.Point(6, 100);
            this.labelModification.Name = "labelModification";
            this.labelModification.TabIndex = 6;
            this.labelModification.Text = "Modification:";
            // 
            // modification
            // 
            this.modification.AutoSize = true;
            this.modification.Location = new System.Drawing.Point(120, 100);
            this.modification.Name = "modification";
            this.modification.TabIndex = 7;
            // 
            // labelSettingRange
            // 
            this.labelSettingRange.AutoSize = true;
            this.labelSettingRange.Location = new System.Drawing.Point(6, 126);
            this.labelSettingRange.Name = "labelSettingRange";
            this.labelSettingRange.TabIndex = 8;
            this.labelSettingRange.Text = "Setting Range:";
            // 
            // listBoxDesc
            // 
            this.listBoxDesc.FormattingEnabled = true;
            this.listBoxDesc.Location = new System.Drawing.Point(9, 145);
            this.listBoxDesc.Name = "listBoxDesc";
            this.listBoxDesc.Size = new System.Drawing.Size(442, 147);
            this.listBoxDesc.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(316, 345);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(397, 345);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // More_Settings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 380);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.functionName);
            this.Name = "More_Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parameter Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.More_Settings_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
