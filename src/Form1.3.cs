/*
 * Controls one inverter over a serial Modbus-style link from the main form. Button handlers write
 * command and frequency values, polling timers read live readings and status bits back, and the
 * results are formatted into labels and a trend chart. Read requests are built by
 * ReadHoldingRegister, sealed with the CRC from CalculateCRC and written to serialPort. After a
 * fixed 50 ms pause the reply is checked against the same CRC before a single status bit is taken
 * out. The inverterStatus and rotateDirection fields are shared between these reads and the label
 * painters, so the painters show whatever the latest read left behind. A disabled openButton is
 * treated throughout as meaning the port is open, and most messages are chosen by the Language
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using GarlaRex.Properties;

namespace GarlaRex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click event on button that starts the inverter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Only the last argument differs between the command buttons: 5 here, 6 stop, 3
            // forward jog, 4 reverse jog, 7 forward run, 8 reverse run.
            byte aByte = inverterId;
            byte bByte = 0x06;
            ushort cusInt = 0x001E;
            ushort dusInt = 0;
            ushort eusInt = 0;
            ushort fusInt = 0x0005;
            // A disabled open button stands for an open port; with the port closed no frame is
            // sent and only a warning is shown.
            if (openButton.Enabled == false)
            {
                ReceiveMessage(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
                // The flag is set before the reads so that getRotateDirection, which blanks the
                // direction label when the flag is false, keeps the label; getInverterStatus then
                // replaces the flag with the running bit the inverter reports.
                inverterStatus = true;
                getRotateDirection();
                getInverterStatus();
            }
            else
            {
                // A Language value other than English or Srpski shows no message at all.
                if (Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Click event on button that stops the inverter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            byte aByte = inverterId;
            byte bByte = 0x06;
            ushort cusInt = 0x001E;
            ushort dusInt = 0x00;
            ushort eusInt = 0x00;
            ushort fusInt = 0x0006;
            if (openButton.Enabled == false)
            {
                ReceiveMessage(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
                // Here the status is read back before the direction, the reverse of the start
                // handlers, so getRotateDirection sees the reported state when it decides whether
                // to blank the direction label.
                inverterStatus = false;
                getInverterStatus();
                getRotateDirection();
            }
            else
            {
                if (Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Click event on button that start the inverter with forward rotation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonForwardJOG_Click(object sender, EventArgs e)
        {
            byte aByte = inverterId;
            byte bByte = 0x06;
            ushort cusInt = 0x001E;
            ushort dusInt = 0x00;
            ushort eusInt = 0x00;
            ushort fusInt = 0x0003;
            if (openButton.Enabled == false)
            {
                ReceiveMessage(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
                // Same sequence as the start button: set the flag, read the direction, then read
                // the status, which may overwrite the flag.
                inverterStatus = true;
                getRotateDirection();
                getInverterStatus();
            }
            else
            {
                if (Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Click event on button that start the inverter with backward rotation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            byte aByte = inverterId;
            byte bByte = 0x06;
            ushort cusInt = 0x001E;
            ushort dusInt = 0x0000;
            ushort eusInt = 0x0000;
            ushort fusInt = 0x0004;
            if (openButton.Enabled == false)
            {
                ReceiveMessage(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
                // Same sequence as the start button, so a reply whose running bit is clear turns
                // the display back to STOP.
                inverterStatus = true;
                getRotateDirection();
                getInverterStatus();
            }
            else
            {
                if (Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Click event on button that starts the inverter with forward run
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            byte aByte = inverterId;
            byte bByte = 0x06;
            ushort cusInt = 0x001E;
            ushort dusInt = 0x0000;
            ushort eusInt = 0x0000;
            ushort fusInt = 0x0007;
            if (openButton.Enabled == false)
            {
                ReceiveMessage(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
                // Only the final command value differs from the jog buttons; the read-back order
                // is the same.
                inverterStatus = true;
                getRotateDirection();
                getInverterStatus();
            }
            else
            {
                if (Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Click event on button that starts the inverter with reverse run
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            byte aByte = inverterId;
            byte bByte = 0x06;
            ushort cusInt = 0x001E;
            ushort dusInt = 0x0000;
            ushort eusInt = 0x0000;
            ushort fusInt = 0x0008;
            if (openButton.Enabled == false)
            {
                ReceiveMessage(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
                // As with forward run, the direction shown afterwards comes from bit 4 read back,
                // not from which button was pressed.
                inverterStatus = true;
                getRotateDirection();
                getInverterStatus();
            }
            else
            {
                if (Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Click event on button that set input frequency value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_Click(object sender, EventArgs e)
        {
            // Any parse failure inside, such as non-numeric text, an empty box or a trailing point
            // like "50.", lands in the catch below and shows the format hint without sending
            // anything.
            try
            {

                if (openButton.Enabled == false)
                {
                    // Range checks run before any conversion to the wire value; each rejection
                    // resets the text to a usable value and returns without sending.
                    if (Convert.ToDouble(freqValue.Text) < 0)
                    {
                        if (Settings.Default.Language == "English")
                            MessageBox.Show("Input value must be positive!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (Settings.Default.Language == "Srpski")
                            MessageBox.Show("Morate uneti pozitivan broj!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        freqValue.Text = "0.00";
                        return;
                    }
                    else if (Convert.ToDouble(freqValue.Text) > upperLimitFrequency)
                    {
                        if (Settings.Default.Language == "English")
                            MessageBox.Show("Frequency value cannot be higher than the upper limit frequency!",
                                            "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (Settings.Default.Language == "Srpski")
                            MessageBox.Show("Zadata frekvencija ne može biti veća od gornje granice frekvencije!",
                                            "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        freqValue.Text = upperLimitFrequency.ToString("#,##0.00");
                        return;
                    }

                    // The frequency is sent as hundredths of a hertz.
                    int intValue = 0;

                    // user has not typed in decimal number
                    if (!freqValue.Text.Contains('.'))
                    {
                        // Without a point the whole number is scaled by 100, so "50" becomes 5000.
                        intValue = Convert.ToInt32(freqValue.Text) * 100;
                    }
                    else
                    {
                        // validate entered number - up to 2 decimals entered
                        if (freqValue.Text.Split('.')[1].Length > 2)
                        {
                            if (Settings.Default.Language == "English")
                                MessageBox.Show("Input value cannot contain more than 2 decimals!", "Warning",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else if (Settings.Default.Language == "Srpski")
                                MessageBox.Show("Ulazna vrednost može imati najviše 2 decimale!", "Upozorenje",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // More than two decimals is rejected without changing the text, so the
                            // user can correct it in place.
                            return;
                        }

                        // validate entered number - only one number after decimal point
                        if (Convert.ToInt32(freqValue.Text.Split('.')[1]) < 10 &&
                            freqValue.Text.Split('.')[1].Length == 1)
                            intValue = Convert.ToInt32(freqValue.Text.Replace(".", "")) * 10;
                        else
                            intValue = Convert.ToInt32(freqValue.Text.Replace(".", ""));

                    }

                    // With a point, the point is removed and a single decimal digit is first
                    // scaled by 10: "50.5" gives 5050, "50.25" gives 5025 and "50.05" gives 5005.
                    // The value is then written as four hex digits and split into high and low
                    // bytes, so 5000 becomes "1388" and bytes 0x13, 0x88.
                    String hexValue = intValue.ToString("X4");
                    int NumberChars = hexValue.Length;
                    byte[] bytes = new byte[NumberChars / 2];
                    for (int i = 0; i < NumberChars; i += 2)
                        bytes[i / 2] = Convert.ToByte(hexValue.Substring(i, 2), 16);

                    // The arguments follow the same slot order as the read frames: slave id,
                    // function 0x06, register address high 0x1E and low 0x01, then the high and
                    // low bytes of the value; the command buttons use low address 0x00 instead.
                    byte aByte = inverterId;
                    byte cByte = 0x06;
                    ushort dusInt = 0x001E;
                    ushort eusInt = 0x0001;
                    ushort fusInt = bytes[0];
                    ushort gusInt = bytes[1];

                    // The write and the confirmation happen only when TableFunction(1, 0), formatted
                    // by TableFormatDefault, equals "4". The messages tie this to parameter F01.00.
                    if (TableFormatDefault(TableFunction(1, 0)) == "4")
                    {
                        ReceiveMessage(aByte, cByte, dusInt, eusInt, fusInt, gusInt);

                        if (Settings.Default.Language == "English")
                            MessageBox.Show(this, "Input frequency is set to value " + freqValue.Text + " Hz",
                                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (Settings.Default.Language == "Srpski")
                            MessageBox.Show(this, "Zadata frekvencija je " + freqValue.Text + " Hz",
                                            "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // display with 2 decimals (in case there is one decimal after point)
                        freqValue.Text = Convert.ToDouble(freqValue.Text).ToString("#,##0.00");
                    }
                    else
                    {
                        if (Settings.Default.Language == "English")
                            MessageBox.Show(this,
                                            "You are not allowed to make frequency changes right now.\n Set parameter F01.00 to value 4!",
                                            "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (Settings.Default.Language == "Srpski")
                            MessageBox.Show(this,
                                            "Trenutno Vam nije dozvoljeno da vršite promenu frekvencije.\n Podesite parametar F01.00 na vrednost 4!",
                                            "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    if (Settings.Default.Language == "English")
                        MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (Settings.Default.Language == "Srpski")
                        MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                // This message covers every exception from the try block, not only bad number
                // formats.
                if (Settings.Default.Language == "English")
                    MessageBox.Show(this,
                                    "Input value is not in appropriate format! \nTry to format input like this: 50.25",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Settings.Default.Language == "Srpski")
                    MessageBox.Show(this,
                                    "Uneta vrednost nije u odgovarajućem formatu! \nPokušajte sa ovakvim formatom: 50.25",
                                    "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reading frequency from setting
        /// </summary>
        /// <returns>Frequency</returns>
        private string readSettingFreq()
        {
            // TableFunction(5, 28) gives a value in hundredths that is formatted like readFreq:
            // 5005 becomes "50" and "05", giving "50.05".
            int decimalValue = TableFunction(5, 28);

            String finValueInt = (decimalValue / 100).ToString();
            int ostValue = decimalValue % 100;
            String finValueDec = "";

            // Padding keeps 5 hundredths as ".05" rather than ".5".
            if (ostValue < 10)
                finValueDec = "0" + ostValue;
            else
                finValueDec = ostValue.ToString();

            String finValue = finValueInt + "." + finValueDec;
            return finValue;
        }
        /// <summary>
        /// Reading frequency
        /// </summary>
        /// <param name="intValue">Input value</param>
        /// <returns>Frequency</returns>
        private string readFreq(int intValue)
        {
            // Integer division and remainder split the hundredths: 4999 gives "49" and 99, so
            // "49.99".
            String finValueInt = (intValue / 100).ToString();
            int ostValue = intValue % 100;
            String finValueDec = "";

            if (ostValue < 10)
                finValueDec = "0" + ostValue;
            else
                finValueDec = ostValue.ToString();

            String finValue = finValueInt + "." + finValueDec;
            return finValue;
        }
        /// <summary>
        /// Reading DC
        /// </summary>
        /// <param name="intValue">Input value</param>
        /// <returns>DC value</returns>
        private string readDC(int intValue)
        {
            // The value is in tenths with one digit after the point: 3105 gives "310.5".
            String finValueInt = (intValue / 10).ToString();
            String finValueDec = (intValue % 10).ToString();

            String finValue = finValueInt + "." + finValueDec;
            return finValue;
        }
        /// <summary>
        /// Reading motor speed
        /// </summary>
        /// <param name="intValue">Input value</param>
        /// <returns>Motor speed rate</returns>
        private string readMotorSpeed(int intValue)
        {
            // The speed register is shown unscaled.
            return intValue.ToString();
        }
        /// <summary>
        /// Reading current
        /// </summary>
        /// <param name="intValue">Input value</param>
        /// <returns>Current rate</returns>
        private string readCurrent(int intValue)
        {
            // The value is in hundredths of an ampere, and the "00" format pads the remainder, so
            // 205 gives "2.05".
            String finValueInt = (intValue / 100).ToString();

            String finValueDec = (intValue % 100).ToString("00");

            String finValue = finValueInt + "." + finValueDec;
            return finValue;
        }
        /// <summary>
        /// Reading output voltage
        /// </summary>
        /// <param name="intValue">Input value</param>
        /// <returns>Voltage value</returns>
        private string readOutputVoltage(int intValue)
        {
            // The voltage is shown as whole volts, unscaled; readOutputPower parses this string
            // back as an integer.
            String finValue = intValue.ToString();
            return finValue;
        }
        /// <summary>
        /// Reading out power
        /// </summary>
        /// <param name="currentNow">Current </param>
        /// <param name="voltageNow">Voltage</param>
        /// <returns>Calculated out power</returns>
        private string readOutputPower(int currentNow, int voltageNow)
        {
            string finValue = "";
            // The raw current is turned into amperes via readCurrent and multiplied by whole volts.
            // For example, 250 (2.50 A) at 220 V gives 550, shown as "550".
            double curr = Convert.ToDouble(readCurrent(currentNow));
            int voltage = Convert.ToInt32(readOutputVoltage(voltageNow));
            double power = curr * voltage;
            finValue = power.ToString();
            return finValue;
        }
        /// <summary>
        /// Reading and it maps bits
        /// </summary>
        /// <param name="b1">High byte</param>
        /// <param name="b2">Low byte</param>
        /// <returns>Return merging Hi and Lo byte</returns>
        public int Combine(byte b1, byte b2)
        {
            // The shift binds tighter than the OR, so 0x13 and 0x88 give 0x1388, which is 5000;
            // the first data byte of a reply goes in b1.
            int high = b1 << 8 | b2;
            return high;
        }
        /// <summary>
        /// Operational information text
        /// </summary>
        public void SetOperationInfoText()
        {
            // The id is read when the text is built, so the label does not follow a later change
            // of inverterId until this runs again.
            if (Settings.Default.Language == "English")
                operationInfo.Text = "The inverter of device with ID = " + inverterId + " will respond to these commands.";
            else if (Settings.Default.Language == "Srpski")
                operationInfo.Text = "Uređaj čiji je ID = " + inverterId + " će reagovati na zadate komande.";
        }


        /// <summary>
        /// Calculate the CRC
        /// </summary>
        /// <param name="frame">Frame that will be sent from PC to device</param>
        /// <returns>CRC - Redundancy control </returns>
        private byte[] CalculateCRC(byte[] frame)
        {
            // Computes the Modbus CRC-16: start at 0xFFFF, XOR each byte in, then shift right
            // eight times, XOR-ing 0xA001 whenever the bit shifted out was 1. The last two bytes
            // of frame are skipped, so callers pass the whole frame with its CRC slots, either
            // still empty when building a request or holding the received CRC when checking a
            // reply. A frame of two bytes or fewer yields 0xFF, 0xFF.
            byte[] CRC = new byte[2];
            ushort h = 0xFFFF;
            char j;
            for (int i = 0; i < frame.Length - 2; i++)
            {
                h ^= frame[i];
                for (int nb = 0; nb < 8; ++nb)
                {
                    j = (char)(h & 1);
                    h = (ushort)((h >> 1) & 0x7fff);
                    if (j == 1)
                        h ^= 0xA001;
                }
            }
            // The low byte goes in index 0 and is sent first, which is the order the reply checks
            // in ReceiveRotation and ReceiveStatus compare against.
            CRC[1] = (byte)((h >> 8) & 0xFF);
            CRC[0] = (byte)(h & 0xFF);
            return CRC;
        }

        /// <summary>
        /// Display method
        /// </summary>
        /// <param name="frame">Input byte array</param>
        /// <returns>Return string value</returns>
        private string Display(byte[] frame)
        {
            // Each byte becomes two upper-case hex digits and a space, so {0x01, 0x03} gives "01
            // 03 " with a trailing space.
            string s = string.Empty;
            foreach (var item in frame)
            {
                s += string.Format("{0:X2} ", item);
            }
            return s;
        }

        /// <summary>
        /// Using case - returns path of the parameter table for the selected group
        /// </summary>
        /// <param name="selected">Number of .xlsx file in resources folder</param>
        /// <returns>Path of .xlsx file</returns>
        private String ReadPath(int selected)
        {
            String path = "";
            // The index is a list position, not a group number: 0 to 16 match their file numbers,
            // then 17 to 22 map to F18, F19, F20, F25, F26 and F27. Any other index, including
            // negatives, falls back to F00. The relative path is resolved against the process
            // working directory.
            switch (selected)
            {
                case 0:
                    path = @"..\resources\F00.xlsx";
                    break;
                case 1:
                    path = @"..\resources\F01.xlsx";
                    break;
                case 2:
                    path = @"..\resources\F02.xlsx";
                    break;
                case 3:
                    path = @"..\resources\F03.xlsx";
                    break;
                case 4:
                    path = @"..\resources\F04.xlsx";
                    break;
                case 5:
                    path = @"..\resources\F05.xlsx";
                    break;
                case 6:
                    path = @"..\resources\F06.xlsx";
                    break;
                case 7:
                    path = @"..\resources\F07.xlsx";
                    break;
                case 8:
                    path = @"..\resources\F08.xlsx";
                    break;
                case 9:
                    path = @"..\resources\F09.xlsx";
                    break;
                case 10:
                    path = @"..\resources\F10.xlsx";
                    break;
                case 11:
                    path = @"..\resources\F11.xlsx";
                    break;
                case 12:
                    path = @"..\resources\F12.xlsx";
                    break;
                case 13:
                    path = @"..\resources\F13.xlsx";
                    break;
                case 14:
                    path = @"..\resources\F14.xlsx";
                    break;
                case 15:
                    path = @"..\resources\F15.xlsx";
                    break;
                case 16:
                    path = @"..\resources\F16.xlsx";
                    break;
                case 17:
                    path = @"..\resources\F18.xlsx";
                    break;
                case 18:
                    path = @"..\resources\F19.xlsx";
                    break;
                case 19:
                    path = @"..\resources\F20.xlsx";
                    break;
                case 20:
                    path = @"..\resources\F25.xlsx";
                    break;
                case 21:
                    path = @"..\resources\F26.xlsx";
                    break;
                case 22:
                    path = @"..\resources\F27.xlsx";
                    break;
                default:
                    path = @"..\resources\F00.xlsx";
                    break;

            }
            return path;
        }
        /// <summary>
        /// Decides if the inverter is started or not
        /// </summary>
        private void RotateDirectionText()
        {
            // Only the direction is read fresh here; inverterStatus is whatever the last status
            // read left behind.
            if (inverterStatus)
            {
                labelBlinkingStatus.Text = "START";
                // This call writes to the serial port and also repaints the status colour through
                // GetInverterText.
                getRotateDirection();
                // True means bit 4 of the status register was set in the last good reply.
                if (rotateDirection)
                {
                    if (Settings.Default.Language == "English")
                        labelDirection.Text = "Rotate Direction: Reverse";
                    else if (Settings.Default.Language == "Srpski")
                        labelDirection.Text = "Smer rotacije: Nazad";
                    pictureBoxBackward.Visible = true;
                    pictureBoxForward.Visible = false;
                }
                else
                {
                    if (Settings.Default.Language == "English")
                        labelDirection.Text = "Rotate Direction: Forward";
                    else if (Settings.Default.Language == "Srpski")
                        labelDirection.Text = "Smer rotacije: Napred";
                    pictureBoxBackward.Visible = false;
                    pictureBoxForward.Visible = true;
                }
            }
            else
            {
                labelBlinkingStatus.Text = "STOP";
                labelDirection.Text = "";
                pictureBoxBackward.Visible = false;
                pictureBoxForward.Visible = false;
            }
        }
        /// <summary>
        /// Decides if the inverter is started or not - displays blinking rectangle status
        /// </summary>
        private void GetInverterText()
        {
            // Only the text and colour are set here; timer1 does the blinking by toggling
            // visibility.
            if (inverterStatus)
            {
                this.labelBlinkingStatus.Text = "START";
                this.labelBlinkingStatus.ForeColor = Color.DarkGreen;

            }
            else
            {
                this.labelBlinkingStatus.Text = "STOP";
                this.labelBlinkingStatus.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Read Register in Holding Register
        /// </summary>
        /// <param name="slaveId">id of device to communicate with</param>
        /// <param name="functionCode">function that will be performed</param>
        /// <param name="startAddressHi">high start address byte</param>
        /// <param name="startAddressLo">low start address byte</param>
        /// <param name="numberOfPointsHi">high number of point byte</param>
        /// <param name="numberOfPointsLo">low number of point byte</param>
        /// <returns>Frame to be sent to inverter</returns>
        private byte[] ReadHoldingRegister(byte slaveId, byte functionCode, ushort startAddressHi, ushort startAddressLo, ushort numberOfPointsHi, ushort numberOfPointsLo)
        {
            // The frame is eight bytes: id, function, two address bytes, two count bytes, then the
            // CRC. Each ushort is cast to byte, keeping only its low eight bits, so 0x001E is sent
            // as 0x1E and a value like 0x0100 as 0x00.
            byte[] frame1 = new byte[8];
            frame1[0] = slaveId;
            frame1[1] = functionCode;
            frame1[2] = (byte)startAddressHi;
            frame1[3] = (byte)startAddressLo;
            frame1[4] = (byte)numberOfPointsHi;
            frame1[5] = (byte)numberOfPointsLo;
            // The CRC is computed while slots 6 and 7 are still zero; CalculateCRC ignores them
            // anyway.
            byte[] res = CalculateCRC(frame1);
            frame1[6] = res[0];
            frame1[7] = res[1];
            return frame1;
        }
        /// <summary>
        /// Inverter status getter - checks if inverter is started or stopped
        /// </summary>
        private void getInverterStatus()
        {
            // Reads one register at address 0x1E, 0x02 with function 0x03; getRotateDirection
            // reads the same register but keeps a different bit.
            byte aByte = (byte)inverterId;
            byte bByte = (byte)0x03;
            ushort cusInt = (ushort)0x001E;
            ushort dusInt = (ushort)0x0002;
            ushort eusInt = (ushort)0x0000;
            ushort fusInt = (ushort)0x0001;
            this.ReceiveStatus(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
            // The label is repainted from the flag that ReceiveStatus just set, or from the old
            // flag if the reply was missing or rejected.
            this.GetInverterText();
        }
        /// <summary>
        /// Determines rotate direction for given inverter
        /// </summary>
        private void getRotateDirection()
        {
            byte aByte = (byte)inverterId;
            byte bByte = (byte)0x03;
            ushort cusInt = (ushort)0x001E;
            ushort dusInt = (ushort)0x0002;
            ushort eusInt = (ushort)0x0000;
            ushort fusInt = (ushort)0x0001;
            // rotateDirection is updated only when a reply arrives and passes its checks.
            this.ReceiveRotation(aByte, bByte, cusInt, dusInt, eusInt, fusInt);
            // When the inverter is stopped, the direction label is cleared whatever bit was just
            // read.
            if (!inverterStatus)
                labelDirection.Text = "";
            this.GetInverterText();
        }
        /// <summary>
        /// Receives data from requested register - get rotate direction, verification of recieved message and status of the Inverter
        /// </summary>
        /// <param name="slaveAddress">Id of inverter that data is requested from</param>
        /// <param name="functionCode">function mode</param>
        /// <param name="startAddressHi">high start address byte</param>
        /// <param name="startAddressLo">low start address byte</param>
        /// <param name="numberOfPointsHi">high number of data points</param>
        /// <param name="numberOfPointsLo">low number of data points</param>
        private void ReceiveRotation(byte slaveAddress, byte functionCode, ushort startAddressHi, ushort startAddressLo, ushort numberOfPointsHi, ushort numberOfPointsLo)
        {
            int lowHigh = 0;
            try
            {
                byte[] by2 = new byte[2];

                byte[] frame = ReadHoldingRegister(slaveAddress,
                            functionCode,
                            startAddressHi,
                            startAddressLo,
                            numberOfPointsHi,
                            numberOfPointsLo);
                sendTextBox.Text = Display(frame);
                serialPort.Write(frame, 0, frame.Length);
                // The reply is collected after a fixed 50 ms pause, and whatever is buffered then
                // is treated as the whole reply.
                System.Threading.Thread.Sleep(50);
                // Fewer than five buffered bytes counts as no reply: nothing changes and no
                // message appears.
                if (!(serialPort.BytesToRead < 5))
                {
                    // A normal read reply is id, function, byte count, data high, data low, CRC
                    // low, CRC high, so frame[3] and frame[4] hold the register value.
                    frame = new byte[serialPort.BytesToRead];
                    byte[] bytes = new byte[serialPort.BytesToRead - 2];
                    int nBytes = serialPort.Read(frame, 0, frame.Length);
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        bytes[i] = frame[i];
                    }
                    receiveTextBox.Text = Display(frame);

                    // Because CalculateCRC ignores the final two bytes, passing the whole reply
                    // checks the payload against the CRC the inverter appended. On a mismatch, or
                    // on an exception reply (another function code), an error is shown and
                    // rotateDirection keeps its previous value.
                    if (frame[frame.Length - 2] == CalculateCRC(frame)[0] && frame[frame.Length - 1] == CalculateCRC(frame)[1] && frame[1] == functionCode)
                    {
                        by2[0] = frame[3];
                        by2[1] = frame[4];
                        lowHigh = Combine(by2[0], by2[1]);
                        String binarna = Convert.ToString(lowHigh, 2);
                        // Convert.ToString with base 2 drops leading zeros and puts the highest
                        // bit first, and reversing it makes index n equal to bit n. So 0x0018
                        // gives "11000", reversed "00011", and index 4 is '1', meaning reverse. A
                        // string shorter than five characters means bit 4 is zero.
                        if (!(binarna.Length < 5))
                        {
                            if (Reverse(binarna)[4] == '1')
                                rotateDirection = true;
                            else
                                rotateDirection = false;
                        }
                        else
                        {
                            rotateDirection = false;
                        }
                    }
                    else
                    {
                        if (Settings.Default.Language == "English")
                            MessageBox.Show("An error occurred while reading the parameters!", "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (Settings.Default.Language == "Srpski")
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception E)
            {
                // Exceptions from the port, for example when it is not open, end up here, and
                // rotateDirection keeps its old value.
                MessageBox.Show(this, E.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Receives data from requested register - verification of recieved message and status of the Inverter
        /// </summary>
        /// <param name="slaveAddress">Id of inverter that data is requested from</param>
        /// <param name="functionCode">function mode</param>
        /// <param name="startAddressHi">high start address byte</param>
        /// <param name="startAddressLo">low start address byte</param>
        /// <param name="numberOfPointsHi">high number of data points</param>
        /// <param name="numberOfPointsLo">low number of data points</param>
        private void ReceiveStatus(byte slaveAddress, byte functionCode, ushort startAddressHi, ushort startAddressLo, ushort numberOfPointsHi, ushort numberOfPointsLo)
        {
            int lowHigh = 0;
            try
            {
                byte[] by2 = new byte[2];

                byte[] frame = ReadHoldingRegister(slaveAddress,
                            functionCode,
                            startAddressHi,
                            startAddressLo,
                            numberOfPointsHi,
                            numberOfPointsLo);
                sendTextBox.Text = Display(frame);
                serialPort.Write(frame, 0, frame.Length);
                System.Threading.Thread.Sleep(50);
                // The request, reply handling and CRC check are the same as in ReceiveRotation;
                // only the bit taken differs.
                if (!(serialPort.BytesToRead < 5))
                {
                    frame = new byte[serialPort.BytesToRead];
                    byte[] bytes = new byte[serialPort.BytesToRead - 2];
                    int nBytes = serialPort.Read(frame, 0, frame.Length);
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        bytes[i] = frame[i];
                    }
                    receiveTextBox.Text = Display(frame);

                    if (frame[frame.Length - 2] == CalculateCRC(frame)[0] && frame[frame.Length - 1] == CalculateCRC(frame)[1] && frame[1] == functionCode)
                    {
                        by2[0] = frame[3];
                        by2[1] = frame[4];
                        lowHigh = Combine(by2[0], by2[1]);
                        String binarna = Convert.ToString(lowHigh, 2);
                        // Bit 3 (value 8) is the running flag: 0x0008 gives "1000", reversed
                        // "0001", so index 3 is '1'. 0x0007 gives only three digits, so the flag
                        // becomes false.
                        if (!(binarna.Length < 4))
                        {
                            if (Reverse(binarna)[3] == '1')
                                inverterStatus = true;
                            else
                                inverterStatus = false;
                        }
                        else
                        {
                            inverterStatus = false;
                        }
                    }
                    else
                    {
                        if (Settings.Default.Language == "English")
                            MessageBox.Show("An error occurred while reading the parameters!", "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (Settings.Default.Language == "Srpski")
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception E)
            {
                // On an exception inverterStatus is left unchanged, so the painters keep showing
                // the previous state.
                MessageBox.Show(this, E.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reverses string
        /// </summary>
        /// <param name="s">String input</param>
        /// <returns>Return reversed string</returns>
        public static string Reverse(string s)
        {
            // ReceiveRotation and ReceiveStatus use this so that character index equals bit
            // number.
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }


        /// <summary>
        /// Controls blinking status of blinking rectangle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips visibility, so one full blink takes two ticks.
            if (labelBlinkingStatus.Visible)
                labelBlinkingStatus.Visible = false;
            else
                labelBlinkingStatus.Visible = true;
        }

        /// <summary>
        /// User interface info display timer 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Polls only while the port is open; with it closed the labels keep their last values.
            if (openButton.Enabled == false)
            {
                try
                {
                    List<int> irs = new List<int>();
                    // As used here, the list order is 0 frequency, 1 current, 2 output voltage, 3
                    // DC voltage and 4 motor speed.
                    irs = ReadKeyParameters();



                    showFreq.Text = readFreq(irs[0]) + " Hz";
                    showDC.Text = readDC(irs[3]) + " V";
                    showOutputVoltage.Text = readOutputVoltage(irs[2]) + " V";
                    showCurrent.Text = readCurrent(irs[1]) + " A";
                    // Power is derived from the raw current and voltage rather than read from the
                    // inverter.
                    showOutputPower.Text = readOutputPower(irs[1], irs[2]) + " W";
                    showMotorSpeed.Text = readMotorSpeed(irs[4]) + " RPM";

                    // Status is read before RotateDirectionText so the START/STOP text and the
                    // direction use the fresh flag; each tick therefore adds two status-register
                    // requests after the key readings.
                    getInverterStatus();
                    RotateDirectionText();
                }
                catch (Exception e1)
                {
                    MessageBox.Show(this, e1.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Refresh chart
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Values are parsed back from the label texts written by timer2_Tick, taking the
            // number before the first space, so the chart plots the last displayed readings rather
            // than reading the port.
            double realVoltage = Convert.ToDouble(showOutputVoltage.Text.Split(' ')[0]);

            List<double> values = new List<double>();
            // frequency
            if (Settings.Default.Frequency)
            {
                // Frequency is plotted as a percentage of upperLimitFrequency: 25 Hz with a 50 Hz
                // limit plots 50.
                values.Add(Convert.ToDouble(showFreq.Text.Split(' ')[0]) / upperLimitFrequency * 100);
            }
            // dc
            if (Settings.Default.DC)
            {
                // DC voltage is plotted in volts, not as a percentage.
                values.Add(Convert.ToDouble(showDC.Text.Split(' ')[0]));
            }
            // current
            if (Settings.Default.Current)
            {
                // Current is plotted as a percentage of maxCurrent: 2.5 A with maxCurrent 5 plots
                // 50.
                values.Add(Convert.ToDouble(showCurrent.Text.Split(' ')[0]) / maxCurrent * 100);
            }
            // voltage - max voltage is 230V
            if (Settings.Default.Voltage)
            {
                // Voltage is clamped at 230 before scaling, so 240 V plots 100.
                if (realVoltage > 230)
                    realVoltage = 230;
                values.Add((realVoltage / 230) * 100);
            }
            // power - relative to 230V times max current
            if (Settings.Default.Power)
            {
                // Power is plotted relative to 230 V times maxCurrent: 550 W with maxCurrent 5
                // plots 100 × 550 / 1150, about 47.8.
                values.Add(100 * (Convert.ToDouble(showOutputPower.Text.Split(' ')[0]) / (230 * maxCurrent)));
            }
            // Display values in the chart
            for (int i = 0; i < values.Count; i++)
            {
                // Series are filled by position among the enabled values, so with Frequency off
                // the DC value goes into Series[0]. The chart must hold at least as many series as
                // there are enabled flags, or the index throws.
                trendingChart.Series[i].Points.AddXY(counter, values[i]);
                trendingChart.Series[i].ChartType = SeriesChartType.Line;
                trendingChart.Series[i].BorderWidth = 3;
            }

            trendingChart.Update();
            // counter is the shared x position and advances once per tick, even when no value is
            // enabled.
            counter++;
        }
    }
}
