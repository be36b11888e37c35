/*
 * Edits one parameter taken from the parent form's currently selected table row. The constructor
 * copies that row's cells into the labels and pauses the parent's timer2. It uses the row's
 * modification flag to decide whether the value box can be edited, and closing the dialog by any
 * path turns timer2 back on. OK converts the typed text to a scaled integer, sends it through the
 * parent's WriteToInverter as a high and a low part, and reloads the parent's parameter list for
 * the selected group. The parent's table must have a current row when the dialog is built.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarlaRex
{
    public partial class More_Settings : Form
    {
        Form1 parent;
        /// <summary>
        /// Digits and dots of the row's value as first shown. OK compares against it to detect an
        /// edit and counts its decimals for scaling.
        /// </summary>
        string initialValue;
        string originalValue;
        /// <summary>
        /// Text of column 0. OK parses its characters 1-2 and 4-5 as the two address numbers passed
        /// to WriteToInverter.
        /// </summary>
        string chosenFunction;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label functionName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label defaultValue;
        private System.Windows.Forms.Label labelDefault;
        private System.Windows.Forms.TextBox currentValue;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label name;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelSettingRange;
        private System.Windows.Forms.ListBox listBoxDesc;
        private System.Windows.Forms.Label modification;
        private System.Windows.Forms.Label labelModification;
        private System.ComponentModel.IContainer components = null;

        public More_Settings(Form1 frm1)
        {
            InitializeComponent();
            parent = frm1;
            // Paused while the dialog is open; More_Settings_FormClosing turns it back on.
            parent.timer2.Enabled = false;
            this.functionName.Text = parent.table.CurrentRow.Cells[0].Value.ToString();
            chosenFunction = this.functionName.Text;
            this.labelName.Text = parent.table.CurrentRow.Cells[1].Value.ToString();
            this.defaultValue.Text = parent.table.CurrentRow.Cells[4].Value.ToString();
            this.originalValue = parent.table.CurrentRow.Cells[5].Value.ToString();
            // Keeps only '.' and 0-9 from column 5, so units, signs and spaces are dropped: "50.00
            // Hz" becomes "50.00".
            string temp = "";
            for (int i = 0; i < parent.table.CurrentRow.Cells[5].Value.ToString().Length; i++)
            {
                if (parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '.' || parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '0' ||
                    parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '1' || parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '2' ||
                    parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '3' ||
                    parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '4' || parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '5' ||
                    parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '6' || parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '7' ||
                    parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '8' || parent.table.CurrentRow.Cells[5].Value.ToString()[i] == '9')
                {
                    temp += parent.table.CurrentRow.Cells[5].Value.ToString()[i];
                }
            }
            this.currentValue.Text = temp;
            this.initialValue = temp;
            this.modification.Text = parent.table.CurrentRow.Cells[6].Value.ToString();
            changeLanguage();

            // A "*" flag always locks the value. An "x" flag locks it only while
            // parent.inverterStatus is true.
            if (parent.table.CurrentRow.Cells[6].Value.ToString() == "*" ||
               (parent.table.CurrentRow.Cells[6].Value.ToString() == "x" && parent.inverterStatus == true))
            {
                this.currentValue.Enabled = false;
            }
            else
            {
                this.currentValue.Enabled = true;
            }

            // Red marks the value box whether or not it is editable.
            this.currentValue.ForeColor = Color.Red;
            FillSettingRange();
        }

        /// <summary>
        /// Captions in the saved language.
        /// </summary>
        private void changeLanguage()
        {
            // With any other saved language the designer captions stay unchanged.
            if (Properties.Settings.Default.Language == "English")
            {
                Text = "Parameter Settings";
                groupBox1.Text = "Parameter";
                name.Text = "Name:";
                labelDefault.Text = "Factory Default:";
                labelValue.Text = "Current Value:";
                labelModification.Text = "Modification:";
                labelSettingRange.Text = "Setting Range:";
                buttonCancel.Text = "Cancel";
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                Text = "Podešavanje parametra";
                groupBox1.Text = "Parametar";
                name.Text = "Naziv:";
                labelDefault.Text = "Fabrička vrednost:";
                labelValue.Text = "Trenutna vrednost:";
                labelModification.Text = "Izmenljivost:";
                labelSettingRange.Text = "Opseg podešavanja:";
                buttonCancel.Text = "Otkaži";
            }
        }

        /// <summary>
        /// Shows the row's setting range, column 2, one line per item.
        /// </summary>
        private void FillSettingRange()
        {
            // Column 2 holds several lines in one cell, so splitting on '\n' gives one list item
            // per line.
            listBoxDesc.Items.AddRange(parent.table.CurrentRow.Cells[2].Value.ToString().Split('\n'));
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // A write is attempted only while the parent's open button is disabled. Otherwise a
            // port-closed warning is shown in the saved language, and the dialog stays open.
            if (parent.openButton.Enabled == false)
            {
                // An unchanged value, or one that may not be edited, is not written.
                if (currentValue.Enabled && currentValue.Text != initialValue)
                {
                    try
                    {
                        // The value is sent scaled by the decimals the row shows: "50.00" is 5000.
                        int decimals = initialValue.Contains(".") ? initialValue.Length - initialValue.IndexOf('.') - 1 : 0;
                        // With initialValue "50.00", decimals is 5 - 2 - 1 = 2, so a typed "49.5"
                        // gives 4950. Convert.ToInt32 rounds any fraction left after scaling.
                        int value = System.Convert.ToInt32(System.Convert.ToDouble(currentValue.Text) * System.Math.Pow(10, decimals));
                        // 4950 is sent as 4950 >> 8 = 19 and 4950 & 0xFF = 86. A name shaped like
                        // "P01.05" would supply 1 and 5 as the address. Any failed parse or
                        // conversion throws into the catch below.
                        parent.WriteToInverter(System.Convert.ToUInt16(chosenFunction.Substring(1, 2)), System.Convert.ToUInt16(chosenFunction.Substring(4, 2)), (ushort)(value >> 8), (ushort)(value & 0xFF));
                        // Reloads the parent's list for the selected group so the table shows the
                        // value just written.
                        parent.ShowParameters(parent.listBoxGroups.SelectedIndex);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here skips Close, so the user can correct the text and press
                        // OK again.
                        return;
                    }
                }
                // Reached also when nothing was written, so OK on an unchanged or locked value
                // just closes the dialog.
                this.Close();
            }
            else
            {
                if (Properties.Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Properties.Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void More_Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the dialog closes, so timer2 is turned back on as in Language.
            parent.timer2.Enabled = true;
        }
    }
}
