using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarlaRex.Tests
{
    public class DriveTests
    {
        [Fact]
        public void Open_port_fills_monitor_values_run_state_setpoint_and_group_values()
        {
            using (var drive = new Drive())
            {
                drive.SelectGroup(1);
                // Selecting group 1 first means the open fills the table with F01 values as well.
                drive.OpenPort();
                Assert.False(drive.Form.openButton.Enabled);
                Assert.True(drive.Form.closeButton.Enabled);
                // The progress bar ends full once the open sequence has finished.
                Assert.Equal(100, drive.Form.progressBar.Value);
                Assert.Equal("0.00 Hz", drive.Form.showFreq.Text);
                // The stopped drive still shows a 311.0 V DC bus while every output reading is
                // zero.
                Assert.Equal("311.0 V", drive.Form.showDC.Text);
                Assert.Equal("0 V", drive.Form.showOutputVoltage.Text);
                Assert.Equal("0.00 A", drive.Form.showCurrent.Text);
                Assert.Equal("0 W", drive.Form.showOutputPower.Text);
                Assert.Equal("0 RPM", drive.Form.showMotorSpeed.Text);
                Assert.Equal("STOP", drive.Form.labelBlinkingStatus.Text);
                Assert.Equal("0.00", drive.Form.freqValue.Text);
                // F01.00 = 4 is the value that lets the program send frequency changes, as the
                // frequency test shows.
                Assert.Equal("4", drive.Value(0));
                Assert.Equal("50.00Hz", drive.Value(11));
                // The 50 Hz upper limit matches F01.11 just above.
                Assert.Equal(50.0, drive.Form.upperLimitFrequency);
                Assert.Equal(10.0, drive.Form.maxCurrent);
            }
        }

        [Fact]
        public void Other_groups_read_the_register_that_each_row_code_names()
        {
            using (var drive = new Drive())
            {
                drive.OpenPort();
                drive.SelectGroup(15);
                Assert.Equal("100", drive.Value(2));
                // Register 19 of group 15 gets 0x0102 = 258, and the value turns up in row 11, so
                // rows are matched by the code they name, not by their position.
                drive.Form.WriteToInverter(15, 19, 0x01, 0x02);
                // ShowParameters rereads the group so the write becomes visible.
                drive.Form.ShowParameters(15);
                Assert.Equal("258", drive.Value(11));

                // A drive that stops answering leaves the rows empty, F00.14 (hex) included
                // (the monitor refresh is off: it reports each unanswered tick).
                drive.Form.timer2.Stop();
                drive.Form.inverterId = 2;
                drive.SelectGroup(0);
                Assert.Equal("", drive.Value(14));
                // The cursor is restored after the failed reads.
                Assert.Equal(Cursors.Default, drive.Form.Cursor);
            }
        }

        [Fact]
        public void Run_commands_change_the_run_state_and_direction_shown()
        {
            using (var drive = new Drive())
            {
                drive.OpenPort();
                var f = drive.Form;
                (Button button, bool running, bool reverse)[] steps =
                {
                    (f.buttonReverseRun, true, true), (f.buttonStop, false, true), (f.buttonForwardJog, true, false),
                    (f.buttonReverseJog, true, true), (f.buttonStop, false, true), (f.buttonStart, true, true),
                    (f.buttonForwardRun, true, false),
                };
                // Each step gives the button, then whether the drive should run and in which
                // direction afterwards; after Stop the reverse flag goes unchecked because the
                // label is empty, and Start after a reverse jog and a stop is expected to run in
                // reverse.
                foreach (var step in steps)
                {
                    Assert.Empty(Drive.Click(step.button));
                    // One monitor tick reads the new state back before the labels are checked.
                    drive.Call("timer2_Tick", null, null);
                    Assert.Equal(step.running, f.inverterStatus);
                    Assert.Equal(step.running ? "START" : "STOP", f.labelBlinkingStatus.Text);
                    Assert.Equal(!step.running ? "" : step.reverse ? "Rotate Direction: Reverse" : "Rotate Direction: Forward", f.labelDirection.Text);
                }
            }
        }

        [Fact]
        public void Set_frequency_sends_values_within_the_limit_and_refuses_the_rest()
        {
            using (var drive = new Drive())
            {
                drive.OpenPort();
                var f = drive.Form;
                f.freqValue.Text = "25.5";
                // 25.5 is sent to F05.28 as 2550 hundredths, and the box is reformatted to two
                // decimals.
                Assert.Equal(new[] { "Input frequency is set to value 25.5 Hz" }, Drive.Click(f.button8));
                Assert.Equal("25.50", f.freqValue.Text);
                Assert.Equal(2550, f.TableFunction(5, 28));

                f.freqValue.Text = "-1";
                // A negative value is refused, and the box is reset to 0.00.
                Assert.Equal(new[] { "Input value must be positive!" }, Drive.Click(f.button8));
                Assert.Equal("0.00", f.freqValue.Text);

                f.freqValue.Text = "60";
                // 60 exceeds the 50 Hz upper limit, and the box is set to the limit.
                Assert.Equal(new[] { "Frequency value cannot be higher than the upper limit frequency!" }, Drive.Click(f.button8));
                Assert.Equal("50.00", f.freqValue.Text);

                f.freqValue.Text = "10.123";
                // A third decimal is refused.
                Assert.Equal(new[] { "Input value cannot contain more than 2 decimals!" }, Drive.Click(f.button8));

                f.freqValue.Text = "fast";
                // Only the start of the message is fixed; the rest is not checked.
                Assert.StartsWith("Input value is not in appropriate format!", Drive.Click(f.button8).Single());
                // None of the refused inputs changed the register.
                Assert.Equal(2550, f.TableFunction(5, 28));

                // Without F01.00 = 4 nothing is sent, and the program warns.
                f.WriteToInverter(1, 0, 0, 0);
                f.freqValue.Text = "30";
                Assert.StartsWith("You are not allowed to make frequency changes right now.", Drive.Click(f.button8).Single());
                Assert.Equal(2550, f.TableFunction(5, 28));
            }
        }

        [Fact]
        public void Raw_frame_shows_the_reply_of_the_stand_in()
        {
            using (var drive = new Drive())
            {
                drive.OpenPort();
                // A Modbus read request: unit 1, function 3 (read holding registers), register
                // 0x010B, count 1.
                drive.Form.sendTextBox.Text = "01 03 01 0B 00 01";
                Assert.Empty(Drive.Click(drive.Form.button2));
                // The reply gives unit 1, function 3, 2 data bytes and 0x1388 = 5000, matching the
                // 50.00 Hz of F01.11; the trailing CRC bytes are not compared.
                Assert.StartsWith("01 03 02 13 88 ", drive.Form.receiveTextBox.Text);
            }
        }

        [Fact]
        public void Wrong_inverter_id_makes_open_port_fail()
        {
            using (var drive = new Drive(id: 2))
            {
                // The open fails with one message and leaves the port closed and the open button
                // usable.
                Assert.StartsWith("Your attempt to open the port caused an error!", Drive.Click(drive.Form.openButton).Single());
                Assert.True(drive.Form.openButton.Enabled);
                Assert.False(drive.Form.serialPort.IsOpen);
            }
        }

        [Fact]
        public void Close_port_resets_the_window()
        {
            using (var drive = new Drive())
            {
                drive.OpenPort();
                Assert.Empty(Drive.Click(drive.Form.closeButton));
                Assert.True(drive.Form.openButton.Enabled);
                Assert.False(drive.Form.closeButton.Enabled);
                Assert.Equal("", drive.Form.showFreq.Text);
                // Closing also clears the table and disables the chart option.
                Assert.Equal("", drive.Value(0));
                Assert.False(drive.Form.radioButton2.Enabled);
                // Run commands need an open port.
                Assert.Equal(new[] { "Port is closed!" }, Drive.Click(drive.Form.buttonStart));
            }
        }
    }
}
