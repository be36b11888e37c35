/*
 * Checks the dialogs the main window opens: inverter ID, language, parameter editor and port
 * settings. The modeless ones are found through Application.OpenForms once the click returns. The
 * modal language dialog is worked from a timer that fires inside its message loop. Each test then
 * reads back the form's fields, the saved Settings and the table to see what the dialog changed.
 */
using System.Linq;
using System.Windows.Forms;
using GarlaRex.Properties;
using Xunit;

namespace GarlaRex.Tests
{
    public class DialogTests
    {
        [Fact]
        public void Inverter_id_accepts_and_saves_a_new_id_and_refuses_0_and_text()
        {
            using (var drive = new Drive())
            {
                drive.Form.inverterIDToolStripMenuItem.PerformClick();
                InverterID dialog = Application.OpenForms.OfType<InverterID>().Single();
                dialog.txtInverterID.Text = "0";
                // 0 is refused, and the box is reset to the current ID, 1.
                Assert.Equal(new[] { "Inverter ID cannot take value 0" }, Drive.Click(dialog.setID));
                Assert.Equal("1", dialog.txtInverterID.Text);
                dialog.txtInverterID.Text = "abc";
                // Text that is not a number gives one message and leaves the ID at 1; the wording
                // is not pinned.
                Assert.Single(Drive.Click(dialog.setID));
                Assert.Equal(1, drive.Form.inverterId);
                dialog.txtInverterID.Text = "7";
                // A valid ID is applied to the form, saved in Settings and shown in the status
                // text.
                Assert.Equal(new[] { "Inverter ID has been changed to value 7" }, Drive.Click(dialog.setID));
                Assert.Equal(7, drive.Form.inverterId);
                Assert.Equal(7, Settings.Default.ID);
                Assert.Contains("ID = 7", drive.Form.operationInfo.Text);
            }
        }

        [Fact]
        public void Language_switch_changes_captions_and_sheet_and_keeps_the_values()
        {
            using (var drive = new Drive())
            {
                drive.SelectGroup(1);
                drive.OpenPort();
                Language dialog = null;
                // The language dialog is modal, so the PerformClick below does not return until
                // the dialog closes; this timer fires inside that modal loop and works the dialog
                // from there.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    dialog = Application.OpenForms.OfType<Language>().Single();
                    // The monitor refresh is paused while the dialog is open and must be running
                    // again afterwards.
                    Assert.False(drive.Form.timer2.Enabled);
                    dialog.langComboBox.SelectedItem = "Srpski";
                    dialog.AcceptButton = null;
                    // Single throws unless the dialog has exactly one Button.
                    dialog.Controls.OfType<Button>().Single().PerformClick();
                };
                timer.Start();
                drive.Form.languageToolStripMenuItem.PerformClick();
                Assert.Equal("Srpski", Settings.Default.Language);
                Assert.Equal("Otvori port", drive.Form.openButton.Text);
                Assert.Equal("F01 - Osnovne funkcije rada", drive.Form.listBoxGroups.Items[1]);
                Assert.Equal("Naziv", drive.Form.table.Columns[1].HeaderText);
                // Row names come from the Serbian sheet.
                Assert.Equal("Izvor frekvencije", drive.Form.table[1, 0].Value);
                // The value read before the switch survives it.
                Assert.Equal("50.00Hz", drive.Value(11));
                Assert.True(drive.Form.timer2.Enabled);
            }
        }

        [Fact]
        public void Editing_a_parameter_writes_it_to_the_drive_and_the_table_shows_it()
        {
            using (var drive = new Drive())
            {
                drive.SelectGroup(1);
                drive.OpenPort();
                // The editor reads the current cell, so it is set before the double-click handler
                // runs.
                drive.Form.table.CurrentCell = drive.Form.table[0, 11];
                drive.Call("table_CellDoubleClick", drive.Form.table, new DataGridViewCellEventArgs(0, 11));
                More_Settings editor = Application.OpenForms.OfType<More_Settings>().Single();
                // Editing pauses the monitor refresh until the editor closes.
                Assert.False(drive.Form.timer2.Enabled);
                TextBox value = editor.Controls.Find("currentValue", true).OfType<TextBox>().Single();
                Assert.Equal("50.00", value.Text);
                Assert.Contains("0.00~320.00Hz", editor.Controls.Find("listBoxDesc", true).OfType<ListBox>().Single().Items.Cast<string>());
                // 45.5 is written as hundredths, 4550, and shown back as 45.50Hz.
                value.Text = "45.5";
                // OK writes without any message and closes the editor.
                Assert.Empty(Drive.Click(editor.Controls.Find("buttonOK", true).OfType<Button>().Single()));
                Assert.Equal(4550, drive.Form.TableFunction(1, 11));
                Assert.Equal("45.50Hz", drive.Value(11));
                Assert.True(editor.IsDisposed);
                Assert.True(drive.Form.timer2.Enabled);
            }
        }

        [Fact]
        public void Read_only_rows_cannot_be_edited_and_a_closed_port_writes_nothing()
        {
            using (var drive = new Drive())
            {
                // Row 20 of the group shown at start is one the editor must treat as read only; no
                // port is opened here.
                drive.Form.table.CurrentCell = drive.Form.table[0, 20];
                // Built directly instead of by double-click, so the editor can be checked with the
                // port closed.
                var editor = new More_Settings(drive.Form);
                editor.Show(drive.Form);
                Assert.False(editor.Controls.Find("currentValue", true).Single().Enabled);
                Assert.Equal(new[] { "Port is closed!" }, Drive.Click(editor.Controls.Find("buttonOK", true).OfType<Button>().Single()));
                editor.Close();
            }
        }

        [Fact]
        public void Port_settings_dialog_saves_its_values_and_the_label_shows_them()
        {
            using (var drive = new Drive())
            {
                drive.Form.configButton.PerformClick();
                PortSettings dialog = Application.OpenForms.OfType<PortSettings>().Single();
                // The port name need not exist: only saving is checked, and the port is not
                // opened.
                dialog.comboBoxPort.Text = "/dev/ttyUSB0";
                dialog.comboBoxBaud.Text = "19200";
                dialog.comboBoxParity.Text = "Even";
                Assert.Empty(Drive.Click(dialog.Controls.OfType<Button>().Single()));
                Assert.Equal("/dev/ttyUSB0", Settings.Default.Port);
                Assert.Equal("19200", Settings.Default.Baud);
                // The label lists port, baud and parity, followed by 8 and 1.
                Assert.Equal("/dev/ttyUSB0 19200,Even,8,1", drive.Form.currentSettings.Text);
                // Reload rereads the stored settings, so this checks that the value was written
                // out and not only held in memory.
                Settings.Default.Reload();
                Assert.Equal("/dev/ttyUSB0", Settings.Default.Port);

                // While the port is open nothing changes.
                Settings.Default.Port = drive.Link;
                drive.OpenPort();
                drive.Form.configButton.PerformClick();
                dialog = Application.OpenForms.OfType<PortSettings>().Single();
                dialog.comboBoxPort.Text = "/dev/ttyUSB1";
                // With the port open, saving gives one message and the port setting is left as it
                // was.
                Assert.Single(Drive.Click(dialog.Controls.OfType<Button>().Single()));
                Assert.Equal(drive.Link, Settings.Default.Port);
            }
        }
    }
}
