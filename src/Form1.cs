/*
 * Runs the main window that loads the inverter parameter table from a spreadsheet, talks to the
 * inverter over a serial port built from saved settings, and shows live values, parameter values
 * and a trend chart. A disabled open button is the shared sign that a port was opened
 * successfully: button9_Click disables it only after Open and the first reads succeed, and
 * ShowParameters, the manual send and the chart Start button act only while it is disabled. The
 * port must be opened before any inverter value appears. Closing the port clears the shown values
 * and the chart, and closing the form saves the refresh interval for the constructor to read on
 * the next start.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarlaRex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Controls created by InitializeComponent; they are public, so any code holding this form,
        /// such as the dialogs constructed with this, can reach them.
        /// </summary>
        public Label label1;
        public Label label2;
        public TextBox receiveTextBox;
        public TextBox sendTextBox;
        public Button button2;
        public System.Windows.Forms.Timer timer1;
        public Button buttonStart;
        public Button buttonStop;
        public GroupBox groupBoxRunInfo;
        public Button buttonForwardJog;
        public Label labelBlinkingStatus;
        public Button buttonReverseJog;
        public Button buttonForwardRun;
        public Button buttonReverseRun;
        public GroupBox groupBoxFreqSet;
        public Button button8;
        public TextBox freqValue;
        public Label label3;
        public GroupBox groupBoxSerPortSet;
        public Button openButton;
        public Button closeButton;
        public ProgressBar progressBar;
        public GroupBox groupBoxOperations;
        public Label operationInfo;
        public GroupBox groupBoxMonitorParam;
        public TextBox showFreq;
        public Label labelFreq;
        public System.Windows.Forms.Timer timer2;
        public ComboBox refreshComboBox;
        public Label labelRefresh;
        public Label labelDC;
        public TextBox showDC;
        public TextBox showOutputVoltage;
        public Label labelOutputVoltage;
        public TextBox showOutputPower;
        public Label labelOutputPower;
        public TextBox showCurrent;
        public Label labelCurrent;
        public Label labelDirection;
        public MenuStrip menuStrip1;
        public ToolStripMenuItem menuItemHelp;
        public Button button1;
        public TextBox showMotorSpeed;
        public Label labelMotorSpeed;
        public ListBox listBoxGroups;
        public DataGridView table;
        public Button refreshButton;
        public GroupBox groupBoxParameters;
        public ToolStripMenuItem resetToFactoryDefaultToolStripMenuItem;
        public Button configButton;
        public Label currentSettings;
        public Label labelCurrentSettings;
        public ToolStripMenuItem settingsToolStripMenuItem;
        public ToolStripMenuItem inverterIDToolStripMenuItem;
        public ToolStripMenuItem languageToolStripMenuItem;
        public GroupBox groupBoxModification;
        public Label modReadOnly;
        public Label modO;
        public Label modX;
        public ToolStripMenuItem fileToolStripMenuItem;
        public Chart trendingChart;
        public System.Windows.Forms.Timer timer3;
        public Button buttonParams;
        public ToolTip refreshToolTip;
        public Button buttonUpArrow;
        public Button buttonDownArrow;
        public ToolStripMenuItem userManualToolStripMenuItem;
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public Button buttonStopTimer;
        public Button buttonStartTimer;
        public GroupBox groupBoxGraphSettings;
        public ToolStripMenuItem loadTemplateToolStripMenuItem;
        public ToolStripMenuItem saveTemplateToolStripMenuItem;
        public PictureBox pictureBoxForward;
        public PictureBox pictureBoxBackward;
        public BackgroundWorker backgroundWorker1;
        public ToolStripMenuItem exitToolStripMenuItem;
        public ToolStripSeparator toolStripMenuItem1;
        public ToolStripMenuItem tutorialToolStripMenuItem;
        public ToolStripSeparator toolStripMenuItem2;
        public ToolStripMenuItem aboutToolStripMenuItem;

        //These are variables we have to access from anywhere in the form
        public System.IO.Ports.SerialPort serialPort = null;
        /// <summary>
        /// Read once from the saved ID when the form is created.
        /// </summary>
        public byte inverterId = Properties.Settings.Default.ID;
        public bool inverterStatus = false;
        public bool rotateDirection = false;
        public int counter = 0;
        public int parameterCount = 0;
        /// <summary>
        /// Zero until the port is opened. button9_Click fills them from group 1 number 11 and group
        /// 15 number 3, the same group and number pair that the default case of ShowParameters
        /// takes from a code Fgg.nn.
        /// </summary>
        public double upperLimitFrequency = 0;
        public double maxCurrent = 0;

        public Form1()
        {
            // Must run first: every line below uses controls that InitializeComponent creates.
            InitializeComponent();

            // Selects the first parameter group before the table has any data, so group 0 is the
            // one shown after the port opens.
            listBoxGroups.SelectedIndex = 0;

            System.Globalization.CultureInfo customCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

            //Set positions for the Runinfo commands
            GetInverterText();

            //Set labels for monitor parameters
            SetOperationInfoText();
            showFreq.ForeColor = System.Drawing.Color.Red;
            showDC.ForeColor = System.Drawing.Color.Red;
            showOutputVoltage.ForeColor = System.Drawing.Color.Red;
            showCurrent.ForeColor = System.Drawing.Color.Red;
            showOutputPower.ForeColor = System.Drawing.Color.Red;
            showMotorSpeed.ForeColor = System.Drawing.Color.Red;

            // Form1_Load later sets the selection again from the Refresh setting.
            refreshComboBox.SelectedItem = Convert.ToInt32(Properties.Settings.Default.Interval);

            changeLanguage();

            //Setting the label on time when opening the form
            currentSettings.Text = Properties.Settings.Default.Port + " " + Properties.Settings.Default.Baud + "," + Properties.Settings.Default.Parity + "," + Properties.Settings.Default.Data + "," + Properties.Settings.Default.Stop;

            // Both timers take the saved value in milliseconds. A Windows Forms timer rejects an
            // interval below 1, so a saved 0 makes the constructor throw.
            timer2.Interval = Convert.ToInt32(Properties.Settings.Default.Interval);
            timer3.Interval = Convert.ToInt32(Properties.Settings.Default.Interval);

            ///////////// READING FROM EXCEL FILE ///////////////
            string pathToExcelFile = "..\\resources\\F00.xlsx";
            // HDR=Yes makes the sheet's first row the column names. The relative path is resolved
            // from the working directory, not from the folder of the executable.
            string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source=" + pathToExcelFile + ";" + @"Extended properties=""Excel 12.0 Xml;HDR=Yes;"";";
            OleDbConnection connection = new OleDbConnection(connectionString);
            DataTable dt = new DataTable();
            // The sheet follows the language: sheet1 for English, sheet2 for Srpski. For any other
            // language value the table gets an empty DataTable with no columns.
            if (Properties.Settings.Default.Language == "English")
            {
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter("Select * from [sheet1$]", connection);
                // Fill opens the closed connection itself and closes it again when it is done.
                dataAdapter.Fill(dt);
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter("Select * from [sheet2$]", connection);
                dataAdapter.Fill(dt);
            }
            // Other methods reach the table by position: column 0 holds the code Fgg.nn and column
            // 5 the value read from the inverter.
            table.DataSource = dt;

            SetColumnWidth();

            FillDictionary();
        }

        // This is the code that is executed at the start of the program
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure here is reported in a message box, and the form still opens.
                refreshComboBox.SelectedItem = Properties.Settings.Default.Refresh;
                timer1.Enabled = true;
                timer1.Start();
                this.AutoScroll = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // This is the code that is executed when the form closes
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The chosen interval is saved here and read back into timer2 and timer3 by the
            // constructor on the next start.
            Properties.Settings.Default.Interval = Convert.ToInt32(refreshComboBox.SelectedItem);
            Properties.Settings.Default.Save();

            // The open button is disabled only after a successful open, so in that case the port
            // exists and can be closed.
            if (!openButton.Enabled)
                serialPort.Close();
        }

        //Opens the serial port.
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset both at the end of the try block and in the catch.
                this.Cursor = Cursors.WaitCursor;
                // A new SerialPort is created on every attempt, so each open starts from the
                // current saved settings.
                serialPort = new System.IO.Ports.SerialPort();
                serialPort.PortName = Properties.Settings.Default.Port;
                serialPort.BaudRate = Convert.ToInt32(Properties.Settings.Default.Baud);
                serialPort.DataBits = Convert.ToInt32(Properties.Settings.Default.Data);
                // Stop bits are always One here. The saved Stop value only appears in the
                // currentSettings label.
                serialPort.StopBits = System.IO.Ports.StopBits.One;
                // Parity text other than None, Even or Odd falls back to None.
                switch (Properties.Settings.Default.Parity)
                {
                    case "None":
                        serialPort.Parity = System.IO.Ports.Parity.None;
                        break;
                    case "Even":
                        serialPort.Parity = System.IO.Ports.Parity.Even;
                        break;
                    case "Odd":
                        serialPort.Parity = System.IO.Ports.Parity.Odd;
                        break;
                    default:
                        serialPort.Parity = System.IO.Ports.Parity.None;
                        break;
                }

                /* We have to lower the ReadTimeout and WriteTimeout.
                 *  The task of this function when the inverter is offline is:
                 *      1.    Write a data package
                 *      2.    Wait for a response on write attempt or wait until the time is expired.
                 * With higher ReadTimeout and WriteTimeout values the program froze
                 * before displaying that the inverter is offline.*/
                serialPort.ReadTimeout = 30;
                serialPort.WriteTimeout = 30;

                /* We always need to open the serial port because we will get an error when trying to open it again after closing it.
                 * All things that need to happen after a port is opened should also happen after a button with a serial port function is pressed. */
                serialPort.Open();
                // Status and direction are read first. The key parameters follow, and timer2
                // starts only after all of them.
                getInverterStatus();
                getRotateDirection();

                List<int> keyParameters = new List<int>();
                keyParameters = ReadKeyParameters();

                // The keyParameters positions map as follows: 0 frequency, 1 current, 2 output
                // voltage, 3 DC, 4 motor speed. Power is computed from positions 1 and 2.
                showFreq.Text = readFreq(keyParameters[0]) + " Hz";
                showDC.Text = readDC(keyParameters[3]) + " V";
                showOutputVoltage.Text = readOutputVoltage(keyParameters[2]) + " V";
                showCurrent.Text = readCurrent(keyParameters[1]) + " A";
                showOutputPower.Text = readOutputPower(keyParameters[1], keyParameters[2]) + " W";
                showMotorSpeed.Text = readMotorSpeed(keyParameters[4]) + " RPM";

                /*Starting the Monitor Parameters monitoring and refeshing timer*/
                timer2.Enabled = true;
                // From here on, timer2 refreshes the monitor values at the saved interval.
                timer2.Start();

                /* upperLimitFrequency (Upper limit frequency) and maxCurrent are read from the parameter table. */
                upperLimitFrequency = Convert.ToDouble(TableFormatTwoDecimals(TableFunction(1, 11)));
                // A parse failure here still leaves timer2 running, and control jumps to the
                // catch, which closes the port.
                maxCurrent = Convert.ToDouble(TableFormatOneDecimal(TableFunction(15, 3)));

                // Disabling the button must come before ShowParameters, because that method and
                // readSettingFreq's guard fill values only while the button is disabled.
                openButton.Enabled = false;

                ShowParameters(listBoxGroups.SelectedIndex);

                if (!openButton.Enabled)
                    freqValue.Text = readSettingFreq();

                this.Cursor = Cursors.Default;

                // The full bar signals an open port. closeButton_Click sets it back to 0.
                if (serialPort.IsOpen)
                    progressBar.Value = 100;
                closeButton.Enabled = true;

                // Graph View and the graph parameter dialog become available only once the port is
                // open.
                radioButton2.Enabled = true;
                buttonParams.Enabled = true;
            }
            catch (Exception)
            {
                // Every failure after the port object is created lands here, whether in Open, in a
                // read or in the table parsing.
                if (Properties.Settings.Default.Language == "English")
                {
                    MessageBox.Show(this, "Your attempt to open the port caused an error!\nCheck communication parameters and if the inverter is connected properly.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (Properties.Settings.Default.Language == "Srpski")
                {
                    MessageBox.Show(this, "Nije moguće otvoriti port!\nProverite parametre komunikacije i da li je uređaj pravilno povezan.", "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // A step after Open may have failed: the port is let go so that the next attempt
                // can open it.
                serialPort.Close();
                this.Cursor = Cursors.Default;
            }

        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Does nothing when the port is already closed.
            if (serialPort.IsOpen)
            {
                serialPort.Close();
                closeButton.Enabled = false;
                openButton.Enabled = true;

                progressBar.Value = 0;
                showFreq.Text = "";
                showDC.Text = "";
                showOutputVoltage.Text = "";
                showCurrent.Text = "";
                showOutputPower.Text = "";
                showMotorSpeed.Text = "";

                // Column 5 and the monitor boxes are emptied so that no value from the closed
                // session stays on screen.
                freqValue.Text = "0.00";

                foreach (DataGridViewRow row in table.Rows)
                {
                    row.Cells[5].Value = "";
                }

                // Plotting stops and the series are removed, so the next Start rebuilds them.
                timer3.Enabled = false;

                radioButton2.Checked = false;
                // Checking Table View raises radioButton1_CheckedChanged, which hides the chart
                // and shows the table.
                radioButton1.Checked = true;
                radioButton2.Enabled = false;

                buttonParams.Enabled = false;

                trendingChart.Series.Clear();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            if (!openButton.Enabled)
            {
                try
                {
                    // Spaces are removed and each pair of hex digits becomes one byte. For
                    // example, "01 03 00 00 00 02" gives the six bytes 01, 03, 00, 00, 00, 02.
                    string input = sendTextBox.Text.Replace(" ", "");
                    var numberOfBytes = input.Length;
                    byte[] bytes = new byte[numberOfBytes / 2];
                    // With an odd digit count the last Substring call throws. With fewer than six
                    // bytes the indexing below throws. Both cases end in the message box, and
                    // bytes after the sixth are ignored.
                    for (int index = 0; index < numberOfBytes; index += 2)
                    {
                        bytes[index / 2] = Convert.ToByte(input.Substring(index, 2), 16);
                    }

                    byte slaveID = bytes[0];
                    byte functionCode = bytes[1];
                    ushort startAddressHi = bytes[2];
                    ushort startAddressLo = bytes[3];
                    ushort numberOfPointsHi = bytes[4];
                    ushort numberOfPointsLo = bytes[5];

                    ReceiveMessage(slaveID, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void ReceiveMessage(byte slaveId, byte functionCode, ushort startAddressHi, ushort startAddressLo, ushort numberOfPointsHi, ushort numberOfPointsLo)
        {
            try
            {
                // ReadHoldingRegister builds the full request frame. That frame is echoed into
                // sendTextBox in place of the typed text.
                byte[] message = ReadHoldingRegister(slaveId, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);

                sendTextBox.Text = Display(message);
                serialPort.Write(message, 0, message.Length);

                // The 50 ms pause gives the inverter time to reply before the bytes are counted. A
                // reply shorter than 5 bytes is dropped with no message.
                System.Threading.Thread.Sleep(50);

                if (serialPort.BytesToRead >= 5)
                {
                    message = new byte[serialPort.BytesToRead];
                    // dataMessage holds the reply without its last two bytes.
                    byte[] dataMessage = new byte[serialPort.BytesToRead - 2];
                    var response = serialPort.Read(message, 0, message.Length);

                    for (int i = 0; i < dataMessage.Length; i++)
                    {
                        dataMessage[i] = message[i];
                    }
                    receiveTextBox.Text = Display(message);

                    //Check If received message is ok
                    if (!(message[message.Length - 2] == CalculateCRC(message)[0] && message[message.Length - 1] == CalculateCRC(message)[1]))
                    {
                        if (Properties.Settings.Default.Language == "English")
                        {
                            MessageBox.Show("An error occurred while reading the parameters!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (Properties.Settings.Default.Language == "Srpski")
                        {
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Reads the shown group's values from the inverter into column 5 of the table, only while
        /// the port is open.
        /// </summary>
        public void ShowParameters(int index)
        {
            if (openButton.Enabled == false)
            {
                switch (index)
                {
                    // Groups 0 to 10 each have their own listing method.
                    case 0: ListAllFunctions00(); break;
                    case 1: ListAllFunctions01(); break;
                    case 2: ListAllFunctions02(); break;
                    case 3: ListAllFunctions03(); break;
                    case 4: ListAllFunctions04(); break;
                    case 5: ListAllFunctions05(); break;
                    case 6: ListAllFunctions06(); break;
                    case 7: ListAllFunctions07(); break;
                    case 8: ListAllFunctions08(); break;
                    case 9: ListAllFunctions09(); break;
                    case 10: ListAllFunctions10(); break;
                    default:
                        // The other groups have no listing method: the row's code Fgg.nn names the
                        // register, group gg and number nn.
                        foreach (DataGridViewRow row in table.Rows)
                        {
                            string code = row.Cells[0].Value.ToString();
                            // For example, "F12.05" gives Substring(1, 2) = "12" and Substring(4,
                            // 2) = "05", which reads TableFunction(12, 5). This requires every
                            // row's code to keep that exact layout.
                            row.Cells[5].Value = TableFormatDefault(TableFunction(Convert.ToUInt16(code.Substring(1, 2)), Convert.ToUInt16(code.Substring(4, 2))));
                        }
                        // Refresh and Update repaint the grid at once, so the new column 5 values
                        // show without waiting for the message loop.
                        table.Refresh();
                        table.Update();
                        break;
                }
            }
        }

        // The dialogs that test the open button when their OK is clicked are shown owned but
        // modeless: Mono disables the owner, and so its open button, while a modal dialog is up.
        private void inverterIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InverterID inverterID = new InverterID(this);
            inverterID.Show(this);
        }

        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Language language = new Language(this);
            // Unlike the other dialogs here, Language is shown modally.
            language.ShowDialog(this);
        }

        // A double-click on a row opens the editor for that parameter.
        private void table_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double-click on a column header opens nothing.
            if (e.RowIndex >= 0)
            {
                More_Settings moreSettings = new More_Settings(this);
                moreSettings.Show(this);
            }
        }

        private void configButton_Click(object sender, EventArgs e)
        {
            PortSettings portSettings = new PortSettings(this);
            portSettings.Show(this);
        }

        // Table View shows the parameter table, Graph View the trend chart in the same place.
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Both controls are set from one flag, so exactly one of the table and the chart is
            // visible.
            table.Visible = radioButton1.Checked;
            trendingChart.Visible = !radioButton1.Checked;
        }

        private void buttonParams_Click(object sender, EventArgs e)
        {
            // timer3 plots into one series per quantity, so it stops until Start makes the series
            // for the new choice.
            timer3.Stop();
            GraphParameters graphParameters = new GraphParameters();
            graphParameters.ShowDialog(this);
        }

        // One series per enabled quantity, in the order timer3_Tick adds their values.
        private void buttonStartTimer_Click(object sender, EventArgs e)
        {
            if (openButton.Enabled == false)
            {
                // For a language other than English or Srpski, names stays null.
                string[] names = null;
                if (Properties.Settings.Default.Language == "English")
                    names = new string[] { "Frequency [%]", "DC [V]", "Current [%]", "Voltage [%]", "Power [%]" };
                else if (Properties.Settings.Default.Language == "Srpski")
                    names = new string[] { "Frekvencija [%]", "DC [V]", "Struja [%]", "Napon [%]", "Snaga [%]" };
                // The order here must match the order of names, one flag per quantity. For
                // example, with only Frequency and Current on, the chart gets "Frequency [%]" as
                // series 0 and "Current [%]" as series 1.
                bool[] enabled = { Properties.Settings.Default.Frequency, Properties.Settings.Default.DC, Properties.Settings.Default.Current, Properties.Settings.Default.Voltage, Properties.Settings.Default.Power };

                // Clearing first keeps a second Start from adding a series whose name already
                // exists, which the chart rejects.
                trendingChart.Series.Clear();
                for (int i = 0; i < enabled.Length; i++)
                {
                    if (enabled[i])
                        trendingChart.Series.Add(new Series(names[i]));
                }
                // timer3 then plots at the interval set in the constructor until Stop, the
                // parameter dialog or closing the port stops it.
                timer3.Start();
            }
            else
            {
                if (Properties.Settings.Default.Language == "English")
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Properties.Settings.Default.Language == "Srpski")
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonStopTimer_Click(object sender, EventArgs e)
        {
            // Only stops plotting: the series and their points stay on the chart.
            timer3.Stop();
        }
    }
}
