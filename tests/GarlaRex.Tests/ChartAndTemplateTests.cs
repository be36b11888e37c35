using System;
using System.IO;
using System.Linq;
using GarlaRex.Properties;
using Xunit;

namespace GarlaRex.Tests
{
    public class ChartAndTemplateTests
    {
        [Fact]
        public void Start_plots_one_series_per_enabled_quantity_and_stop_stops_it()
        {
            using (var drive = new Drive())
            {
                var f = drive.Form;
                drive.OpenPort();
                f.freqValue.Text = "25";
                Drive.Click(f.button8);
                Drive.Click(f.buttonForwardRun);
                // Only the quantities set true here get a series, as the expected names below
                // show.
                Settings.Default.Frequency = true;
                Settings.Default.DC = false;
                Settings.Default.Current = true;
                Settings.Default.Voltage = false;
                Settings.Default.Power = false;

                // radioButton2 switches the view from the parameter table to the chart.
                f.radioButton2.Checked = true;
                Assert.True(f.trendingChart.Visible);
                Assert.False(f.table.Visible);
                Drive.Click(f.buttonStartTimer);
                Assert.Equal(new[] { "Frequency [%]", "Current [%]" }, f.trendingChart.Series.Select(s => s.Name));
                // Calling the handlers directly, rather than waiting for the timers, gives a known
                // count: three passes, three points per series.
                for (int tick = 0; tick < 3; tick++)
                {
                    drive.Call("timer2_Tick", null, null);
                    drive.Call("timer3_Tick", null, null);
                }
                Assert.Equal(3, f.trendingChart.Series[0].Points.Count);
                // 50 per cent matches 25 Hz against the 50 Hz upper limit that DriveTests reads
                // when the port opens.
                Assert.Equal(50.0, f.trendingChart.Series[0].Points[2].YValues[0], 6);
                Assert.Equal("6.50 A", f.showCurrent.Text);
                // 6.50 A against the 10 A maximum current read at open gives 65 per cent.
                Assert.Equal(65.0, f.trendingChart.Series[1].Points[2].YValues[0], 6);
                Assert.True(f.timer3.Enabled);

                Drive.Click(f.buttonStopTimer);
                Assert.False(f.timer3.Enabled);
                // Closing the port raises no message, returns the window to the table and empties
                // the chart.
                Assert.Empty(Drive.Click(f.closeButton));
                Assert.True(f.table.Visible);
                Assert.Empty(f.trendingChart.Series);
            }
        }

        [Fact]
        public void Output_power_is_current_times_voltage()
        {
            using (var drive = new Drive())
            {
                var f = drive.Form;
                drive.OpenPort();
                f.freqValue.Text = "25";
                Drive.Click(f.button8);
                Drive.Click(f.buttonForwardRun);
                // One monitor tick is enough to fill the current, voltage and power readings.
                drive.Call("timer2_Tick", null, null);
                Assert.Equal("6.50 A", f.showCurrent.Text);
                Assert.Equal("110 V", f.showOutputVoltage.Text);
                // 6.50 A times 110 V is 715 W.
                Assert.Equal("715 W", f.showOutputPower.Text);
            }
        }

        [Fact]
        public void Save_template_writes_every_parameter_and_load_template_writes_them_back()
        {
            // A unique name in the temp folder keeps repeated runs from sharing a template file.
            string file = Path.Combine(Path.GetTempPath(), "pump" + Guid.NewGuid().ToString("N") + ".enctmp");
            using (var drive = new Drive())
            {
                var f = drive.Form;
                drive.SelectGroup(1);
                drive.OpenPort();
                // F01.11 gets the bytes 0x11 and 0x94, that is 0x1194 = 4500, or 45.00 Hz in
                // hundredths.
                f.WriteToInverter(1, 11, 0x11, 0x94);
                string[] saved = Dialogs.While(() => f.saveTemplateToolStripMenuItem.PerformClick(), Dialogs.FileName(file));
                Assert.Equal(new[] { "Template " + Path.GetFileNameWithoutExtension(file) + " has been successfully saved." }, saved);
                string[] lines = File.ReadAllLines(file);
                // The saved file has 576 lines, each starting with its own index and then the high
                // and low byte in hex: index 39 holds the F01.11 value just written, and index 28
                // holds 00.04, the 4 that the reload below puts back into F01.00.
                Assert.Equal(576, lines.Length);
                Assert.Equal("39: 11.94", lines[39]);
                Assert.Equal("28: 00.04", lines[28]);

                // Overwriting F01.11 with 0x1388 (50.00 Hz) and F01.00 with 0 makes the effect of
                // the reload visible.
                f.WriteToInverter(1, 11, 0x13, 0x88);
                f.WriteToInverter(1, 0, 0, 0);
                string[] loaded = Dialogs.While(() => f.loadTemplateToolStripMenuItem.PerformClick(), Dialogs.FileName(file));
                Assert.Equal(new[] { "Template " + Path.GetFileNameWithoutExtension(file) + " has been loaded successfully." }, loaded);
                Assert.Equal(0x1194, f.TableFunction(1, 11));
                Assert.Equal(4, f.TableFunction(1, 0));
                Assert.Equal("45.00Hz", drive.Value(11));

                // A blank line stops the load with a message instead of an exception.
                File.WriteAllLines(file, new[] { "0: 00.03", "", "28: 00.04" });
                loaded = Dialogs.While(() => f.loadTemplateToolStripMenuItem.PerformClick(), Dialogs.FileName(file));
                Assert.Equal(new[] { "There was an unexpected error. Try again!" }, loaded);
                // The failed load still hands the cursor back.
                Assert.Equal(System.Windows.Forms.Cursors.Default, f.Cursor);
            }
            // Runs only after the Drive is disposed; a failed assertion skips this line and leaves
            // the file in the temp folder.
            File.Delete(file);
        }

        [Fact]
        public void Templates_need_an_open_port()
        {
            using (var drive = new Drive())
            {
                // With no port opened, both menu items stop at the same single message.
                Assert.Equal(new[] { "Port is closed!" }, Dialogs.While(() => drive.Form.saveTemplateToolStripMenuItem.PerformClick()));
                Assert.Equal(new[] { "Port is closed!" }, Dialogs.While(() => drive.Form.loadTemplateToolStripMenuItem.PerformClick()));
            }
        }
    }
}
