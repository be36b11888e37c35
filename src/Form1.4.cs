/*
 * Switches the form's captions between English and Serbian, loads a parameter group's description
 * table from an Excel workbook through OLE DB, and reads or writes inverter registers over the
 * serial port. Each read builds a frame with ReadHoldingRegister, writes it to serialPort, waits
 * 50 ms, then takes whatever bytes have arrived. It accepts them only when the last two bytes
 * match CalculateCRC and byte 1 echoes the function code. The ListAllFunctions methods run one
 * such exchange per row and write formatted values into column 5 of table.
 * Properties.Settings.Default.Language picks both the captions and the worksheet: sheet1 for
 * English, sheet2 for Srpski.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

using System.Windows.Forms.DataVisualization.Charting;

using System.Xml;

namespace GarlaRex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Overwrites the texts of existing controls by index, so listBoxGroups must already hold
        /// at least 22 items or the indexed set throws. ReadPath and ShowParameters use the same
        /// index order. The label at index 17 is therefore F18, because F17 has no entry. Both
        /// language methods must keep this order item for item.
        /// </summary>
        public void languageSrpski()
        {
            listBoxGroups.Items[0] = "F00 - Sistemski parametri";
            listBoxGroups.Items[1] = "F01 - Osnovne funkcije rada";
            listBoxGroups.Items[2] = "F02 - Start, Stop, Napred/Nazad, Kočenje";
            listBoxGroups.Items[3] = "F03 - V/F kontrole";
            listBoxGroups.Items[4] = "F04 - Pomoćne operacije rada";
            listBoxGroups.Items[5] = "F05 - Kontrola putem komunikacije";
            listBoxGroups.Items[6] = "F06 - Podešavanje krive";
            listBoxGroups.Items[7] = "F07 - Funkcije analognih i pulsnih izlaza";
            listBoxGroups.Items[8] = "F08 - Uključi/isključi ulazne funkcije";
            listBoxGroups.Items[9] = "F09 - Uključi/isključi analogne izlazne funkcije";
            listBoxGroups.Items[10] = "F10 - Jednostavne PLC/više-brzinske funkcije";
            listBoxGroups.Items[11] = "F11 - PID funkcije rada u zatvorenoj petlji";
            listBoxGroups.Items[12] = "F12 - Održavanje konstantnog pritiska vode";
            listBoxGroups.Items[13] = "F13 - Kontrola prelazne i fiksne dužine";
            listBoxGroups.Items[14] = "F14 - Vektorska kontrola";
            listBoxGroups.Items[15] = "F15 - Asinhroni motor";
            listBoxGroups.Items[16] = "F16 - Enkoder zatvorene petlje";
            listBoxGroups.Items[17] = "F18 - Proširena kontrola";
            listBoxGroups.Items[18] = "F19 - Zaštita";
            listBoxGroups.Items[19] = "F20 - Interni ulazi i izlazi";
            listBoxGroups.Items[20] = "F25 - Korisnička podešavanja";
            listBoxGroups.Items[21] = "F26 - Beleženje grešaka";

            // Each menu and control is set by name, so the English and Serbian methods must cover
            // the same controls or a switch leaves some captions in the old language.
            menuItemHelp.Text = "Pomoć";
            resetToFactoryDefaultToolStripMenuItem.Text = "Vraćanje na fabrička podešavanja";
            userManualToolStripMenuItem.Text = "Korisničko uputstvo";
            settingsToolStripMenuItem.Text = "Podešavanja";
            fileToolStripMenuItem.Text = "Fajl";
            inverterIDToolStripMenuItem.Text = "Invertor ID";
            loadTemplateToolStripMenuItem.Text = "Učitaj šablon...";
            saveTemplateToolStripMenuItem.Text = "Sačuvaj šablon...";
            exitToolStripMenuItem.Text = "Izlaz";
            aboutToolStripMenuItem.Text = "O aplikaciji";
            tutorialToolStripMenuItem.Text = "Vodič";
            languageToolStripMenuItem.Text = "Jezik";

            labelCurrentSettings.Text = "Trenutna podešavanja:";
            labelFreq.Text = "Frekvencija:";
            labelCurrent.Text = "Struja:";
            labelOutputPower.Text = "Izlazna snaga:";
            labelOutputVoltage.Text = "Izlazni napon:";
            labelMotorSpeed.Text = "Brzina motora:";

            labelRefresh.Text = "Interval osvežavanja [ms]:";
            // The o, x and * markers stay the same in both languages; only the explanation after
            // the dashes is translated.
            modO.Text = "o ---- Parametar može da se menja u stanju rada";
            modX.Text = "x ---- Parametar ne može da se menja u stanju rada";
            modReadOnly.Text = "* ---- Parametar koji ne može da menja korisnik";

            groupBoxModification.Text = "Značenje vrednosti za izmenljivost";
            groupBoxMonitorParam.Text = "Prikaz parametara";
            groupBoxOperations.Text = "Operacije";
            groupBoxFreqSet.Text = "Zadavanje frekvencije";
            groupBoxSerPortSet.Text = "Podešavanja serijskog porta";
            groupBoxRunInfo.Text = "Radno stanje";
            groupBoxParameters.Text = "Grupe sistemskih parametara";
            groupBoxGraphSettings.Text = "Podešavanja grafikona";

            radioButton1.Text = "Pregled tabele";
            radioButton2.Text = "Pregled grafikona";

            openButton.Text = "Otvori port";
            closeButton.Text = "Zatvori port";
            buttonParams.Text = "Parametri grafikona";
            buttonForwardJog.Text = "JOG napred";
            buttonReverseRun.Text = "Pokreni nazad";
            buttonForwardRun.Text = "Pokreni napred";
            buttonReverseJog.Text = "JOG nazad";

            // These two helpers run after the fixed captions, so any text they set on the same
            // controls takes precedence over the assignments above.
            GetInverterText();
            SetOperationInfoText();
        }

        /// <summary>
        /// Reloads the selected group from the Serbian worksheet, then reapplies the widths,
        /// because binding a new DataTable regenerates the grid's columns at default width.
        /// </summary>
        public void RefreshTableSrpski()
        {
            ReadFromExcelSrpski((ReadPath(listBoxGroups.SelectedIndex)));
            SetColumnWidth();
        }

        private void languageEnglish()
        {
            listBoxGroups.Items[0] = "F00 - System Parameters";
            listBoxGroups.Items[1] = "F01 - Basic Run Functions";
            listBoxGroups.Items[2] = "F02 - Start, Stop, Forward / Reverse, Brake";
            listBoxGroups.Items[3] = "F03 - V/F Control";
            listBoxGroups.Items[4] = "F04 - Auxiliary Running";
            listBoxGroups.Items[5] = "F05 - Terminal Correlative Functions";
            listBoxGroups.Items[6] = "F06 - Setting Curve";
            listBoxGroups.Items[7] = "F07 - Analog, Pulse Input Functions";
            listBoxGroups.Items[8] = "F08 - On/Off Input Functions";
            listBoxGroups.Items[9] = "F09 - On/Off Analog Output Functions";
            listBoxGroups.Items[10] = "F10 - Simple PLC/Multi-speed Functions";
            listBoxGroups.Items[11] = "F11 - Close Loop PID Run Functions";
            listBoxGroups.Items[12] = "F12 - Constant Pressure Water Supply Functions";
            listBoxGroups.Items[13] = "F13 - Traverse/Fixed Length Control Functions";
            listBoxGroups.Items[14] = "F14 - Vector Control";
            listBoxGroups.Items[15] = "F15 - Asynchronous Motor";
            listBoxGroups.Items[16] = "F16 - Closed Loop Encoder";
            listBoxGroups.Items[17] = "F18 - Enhance Control";
            listBoxGroups.Items[18] = "F19 - Protective Relevant Functions";
            listBoxGroups.Items[19] = "F20 - Internal Virtual Input/Output Node";
            listBoxGroups.Items[20] = "F25 - User Definition Display";
            listBoxGroups.Items[21] = "F26 - Fault Record Functions";

            menuItemHelp.Text = "Help";
            resetToFactoryDefaultToolStripMenuItem.Text = "Reset to Factory Default";
            userManualToolStripMenuItem.Text = "User Manual";
            settingsToolStripMenuItem.Text = "Settings";
            fileToolStripMenuItem.Text = "File";
            loadTemplateToolStripMenuItem.Text = "Load Template...";
            saveTemplateToolStripMenuItem.Text = "Save Template...";
            exitToolStripMenuItem.Text = "Exit";
            aboutToolStripMenuItem.Text = "About App";
            tutorialToolStripMenuItem.Text = "Guide";
            inverterIDToolStripMenuItem.Text = "Inverter ID";
            languageToolStripMenuItem.Text = "Language";

            labelCurrentSettings.Text = "Current settings:";
            labelFreq.Text = "Frequency:";
            labelCurrent.Text = "Current:";
            labelOutputPower.Text = "Output Power:";
            labelOutputVoltage.Text = "Output Voltage:";
            labelMotorSpeed.Text = "Motor Speed:";

            labelRefresh.Text = "Refresh Rate [ms]:";
            modO.Text = "o ---- Parameter can be changed in process of running";
            modX.Text = "x ---- Parameter can't be changed in process of running";
            modReadOnly.Text = "* ---- Read-only parameter, unmodifiable";

            groupBoxModification.Text = "Meaning of modification values";
            groupBoxMonitorParam.Text = "Monitor Parameters";
            groupBoxOperations.Text = "Operations";
            groupBoxFreqSet.Text = "Frequency Settings";
            groupBoxSerPortSet.Text = "Serial Port Settings";
            groupBoxRunInfo.Text = "Run Information";
            groupBoxParameters.Text = "System parameter groups";
            groupBoxGraphSettings.Text = "Graph Settings";

            radioButton1.Text = "Table View";
            radioButton2.Text = "Graph View";

            openButton.Text = "Open Port";
            closeButton.Text = "Close Port";
            buttonParams.Text = "Graph parameters";
            buttonForwardJog.Text = "Forward JOG";
            buttonReverseRun.Text = "Reverse Run";
            buttonForwardRun.Text = "Forward Run";
            buttonReverseJog.Text = "Reverse JOG";

            GetInverterText();
            SetOperationInfoText();
        }

        /// <summary>
        /// English counterpart of RefreshTableSrpski; the only difference is that the rows come
        /// from the sheet1 worksheet.
        /// </summary>
        public void RefreshTableEnglish()
        {
            ReadFromExcelEnglish((ReadPath(listBoxGroups.SelectedIndex)));
            SetColumnWidth();
        }

        /// <summary>
        /// Both polling timers get the same interval, parsed from the item text; for example, item
        /// "500" gives 500 ms. Convert.ToInt32 throws on non-numeric text, and a Timer rejects an
        /// interval of 0 or less, so the items must be positive whole numbers. The settings store
        /// the same string.
        /// </summary>
        private void refreshComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            timer2.Interval = Convert.ToInt32(refreshComboBox.SelectedItem.ToString());
            timer3.Interval = Convert.ToInt32(refreshComboBox.SelectedItem.ToString());
            Properties.Settings.Default["Refresh"] = refreshComboBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Only the exact values "English" and "Srpski" change captions. Any other setting leaves
        /// the current texts in place, but RotateDirectionText still runs in every case.
        /// </summary>
        public void changeLanguage()
        {
            if (Properties.Settings.Default.Language == "English")
            {
                languageEnglish();
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                languageSrpski();
            }

            RotateDirectionText();
        }

        /// <summary>
        /// Needs at least seven columns in table, so it must run after a DataTable with that many
        /// columns is bound; otherwise the indexer throws. The widths are in pixels and total 1148.
        /// Column 5, 65 pixels wide, is the one the ListAllFunctions methods fill with live
        /// register values.
        /// </summary>
        private void SetColumnWidth()
        {
            table.Columns[0].Width = 75;
            table.Columns[1].Width = 450;
            table.Columns[2].Width = 280;
            table.Columns[3].Width = 100;
            table.Columns[4].Width = 110;
            table.Columns[5].Width = 65;
            table.Columns[6].Width = 68;
        }

        //Učitavanje tabele iz Excel-a

        private void ReadFromExcelSrpski(string path)
        {
            // The ACE OLE DB provider opens the workbook at path. HDR=Yes turns the first
            // worksheet row into column names, so the first data row is DataTable row 0.
            string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source=" + path
                + ";Extended properties=\"Excel 12.0 Xml;HDR=Yes;\";";
            OleDbConnection objConn = new OleDbConnection(connectionString);
            DataTable dt = new DataTable();
            // The Serbian texts are on the worksheet named sheet2; ReadFromExcelEnglish reads
            // sheet1 of the same workbook.
            OleDbDataAdapter da = new OleDbDataAdapter("Select * from [sheet2$]", objConn);
            // Fill opens the closed connection itself and closes it again when it is done, so no
            // explicit Open or Close is needed.
            da.Fill(dt);
            table.DataSource = dt;
        }

        /// <summary>
        /// Same load as ReadFromExcelSrpski, but from the sheet1 worksheet, which holds the English
        /// texts.
        /// </summary>
        private void ReadFromExcelEnglish(string path)
        {
            string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source=" + path
                + ";Extended properties=\"Excel 12.0 Xml;HDR=Yes;\";";
            OleDbConnection objConn = new OleDbConnection(connectionString);
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter("Select * from [sheet1$]", objConn);
            da.Fill(dt);
            table.DataSource = dt;
        }

        private void menuItemMoreSettings_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Stops timer1 and timer2 only; timer3, which refreshComboBox also drives, keeps its
            // current state.
            timer1.Enabled = false; timer2.Enabled = false;
        }

        /// <summary>
        /// Loads the group's worksheet for the active language, binds it and then calls
        /// ShowParameters with the same index. With an unrecognised language setting neither branch
        /// runs, so an empty DataTable is bound. The wait cursor shows while Fill and
        /// ShowParameters run.
        /// </summary>
        private void listBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string path = ReadPath(listBoxGroups.SelectedIndex);

            string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source=" + path
                + ";Extended properties=\"Excel 12.0 Xml;HDR=Yes;\";";

            OleDbConnection objConn = new OleDbConnection(connectionString);
            DataTable dt = new DataTable();

            if (Properties.Settings.Default.Language == "English")
            {
                OleDbDataAdapter da = new OleDbDataAdapter("Select * from [sheet1$]", objConn);
                da.Fill(dt);
            }
            else if (Properties.Settings.Default.Language == "Srpski")
            {
                OleDbDataAdapter da = new OleDbDataAdapter("Select * from [sheet2$]", objConn);
                da.Fill(dt);
            }

            table.DataSource = dt;

            ShowParameters(listBoxGroups.SelectedIndex);
            this.Cursor = Cursors.Default;
        }

        #region READING DATA FROM INVERTER

        //PROSLEDJIVANJE KODA ZA FUNKCIJE IZ TABELE ZA ISCITAVANJE IZ INVERTERA
        public int TableFunction(UInt16 hi, UInt16 lo)
        {
            // Reads one register addressed by hi then lo; for example, ListAllFunctions01 passes
            // 0x01, 0x04 for parameter 04 of group F01. Function 0x03 with a count of 0x0001 asks
            // for a single holding register. Response returns 0 on every failure path, so callers
            // cannot tell a failed read from a register that holds 0.
            int result = 0;
            // inverterId is read on every call, so changing it sends later requests to a different
            // slave address.
            byte slaveAddress = inverterId;
            byte functionCode = 0x03;
            UInt16 startAddressHi = hi;
            UInt16 startAddressLo = lo;
            UInt16 numberOfPointsHi = 0x00;
            UInt16 numberOfPointsLo = 0x01;

            result = Response(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);

            return result;
        }

        //PRISVAJANJE VREDNOSTI U INVERTER
        public void WriteToInverter(UInt16 hi, UInt16 lo, UInt16 val1, UInt16 val2)
        {
            byte slaveAddress = inverterId;
            // Function 0x06 writes one register. The two fields that carry a point count in a read
            // carry the new value's high and low parts here. For example, val1 0x13 and val2 0x88
            // write 5000, which is 0x1388.
            byte functionCode = 0x06;
            UInt16 startAddressHi = hi;
            UInt16 startAddressLo = lo;
            UInt16 numberOfPointsHi = val1;
            UInt16 numberOfPointsLo = val2;

            // The decoded reply value is discarded. A bad or missing reply only shows Response's
            // message box; the method returns nothing about success.
            Response(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
        }

        //PROSLEDJIVANJE ADRESE SISTEMSKIH PARAMETARA ZA ISCITAVANJE IZ INVERTERA U NIZ BAJTOVA
        public byte[] ReadFromInverter(byte[] address)
        {
            // address needs at least two entries, the register's high and low address bytes. A
            // shorter array throws here, before the try block in ResponseForAll.
            byte slaveAddress = inverterId;
            byte functionCode = 0x03;
            UInt16 startAddressHi = address[0];
            UInt16 startAddressLo = address[1];
            UInt16 numberOfPointsHi = 0x00;
            UInt16 numberOfPointsLo = 0x01;

            // Returns the two raw data bytes, high byte first, or null on any failure, so callers
            // must check for null before indexing the result.
            return ResponseForAll(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
        }

        //SLANJE ZAHTEVA ZA ISCITAVANJE INVERTERA - ISCITAVANJE PARAMETRA IZ TABELE (HEXA)

        //ZA DVOBAJTNE VREDNOSTI
        private string HexaTableFunctionDouble(ushort hi, ushort lo)
        {
            // Sends the same one-register request as TableFunction, but HexaDoubleResponse returns
            // the value as hex text instead of an int, or null when the read fails.
            String result = "";
            byte slaveAddress = inverterId;
            byte functionCode = 0x03;
            UInt16 startAddressHi = hi;
            UInt16 startAddressLo = lo;
            UInt16 numberOfPointsHi = 0x00;
            UInt16 numberOfPointsLo = 0x01;

            result = HexaDoubleResponse(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);

            return result;
        }

        //ZA JEDNOBAJTNE VREDNOSTI
        private string HexaTableFunctionSingle(ushort hi, ushort lo)
        {
            // Like HexaTableFunctionDouble, but only the low data byte is formatted; for example,
            // a register holding 0x0102 gives "02".
            String result = "";
            byte slaveAddress = inverterId;
            byte functionCode = 0x03;
            UInt16 startAddressHi = hi;
            UInt16 startAddressLo = lo;
            UInt16 numberOfPointsHi = 0x00;
            UInt16 numberOfPointsLo = 0x01;

            result = HexaSingleResponse(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);

            return result;
        }

        //KONKRETAN ISKLJUCAN UPIS/ISCITAVANJE PODATKA
        private int Response(byte slaveAddress, byte functionCode, UInt16 startAddressHi, UInt16 startAddressLo, UInt16 numberOfPointsHi, UInt16 numberOfPointsLo)
        {
            // Sends one request and decodes one 16-bit value. Only the success branch returns
            // early. A short reply, a rejected reply and an exception all fall through to the
            // final return 0.
            int result = 0;
            try
            {
                // In a function 0x03 reply, byte 0 is the slave address, byte 1 the function, byte
                // 2 the byte count, and bytes 3 and 4 the register value, high byte first.
                byte[] bajtovi = new byte[2];

                byte[] dataBytes = ReadHoldingRegister(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
                // Shows Display's rendering of the outgoing frame in sendTextBox before it is
                // written.
                sendTextBox.Text = Display(dataBytes);
		
                serialPort.Write(dataBytes, 0, dataBytes.Length);
                // Blocks the calling thread for a fixed 50 ms. Only bytes already in the receive
                // buffer after this wait are read below, so a reply that arrives later is treated
                // as no reply.
                Thread.Sleep(50);

                // Five bytes is the shortest reply handled. With fewer bytes after the wait,
                // decoding is skipped with no message, and the method returns 0.
                if (serialPort.BytesToRead >= 5)
                {
                    dataBytes = new byte[serialPort.BytesToRead];
                    byte[] dataBytesCheckCRC = new byte[serialPort.BytesToRead - 2];

                    int bytesToRead = serialPort.Read(dataBytes, 0, dataBytes.Length);

                    for (int i = 0; i < dataBytesCheckCRC.Length; i++)
                    {
                        dataBytesCheckCRC[i] = dataBytes[i];
                    }

                    receiveTextBox.Text = Display(dataBytes);

                    // The reply is accepted only when its last two bytes equal the first two
                    // entries CalculateCRC returns for the received array, and byte 1 echoes the
                    // requested function. A Modbus exception reply sets the function byte's high
                    // bit, for example 0x83, so it takes the error branch.
                    if (dataBytes[dataBytes.Length - 2] == CalculateCRC(dataBytes)[0] && dataBytes[dataBytes.Length - 1] == CalculateCRC(dataBytes)[1] && dataBytes[1] == functionCode)
                    {
                        bajtovi[0] = dataBytes[3];
                        bajtovi[1] = dataBytes[4];

                        receiveTextBox.Text = Display(dataBytes);
                        // The Combine result is written as at least four hex digits and parsed
                        // back as hex, which gives the same number; for example, 5000 becomes
                        // "1388" and then 5000 again.
                        result = Combine(bajtovi[0], bajtovi[1]);

                        String number = result.ToString("X4");
                        int valueReal = int.Parse(number, System.Globalization.NumberStyles.HexNumber);

                        return valueReal;
                    }
                    else
                    {
                        // The error text follows the UI language setting. With any other setting
                        // no message appears, and the method still returns 0.
                        if (Properties.Settings.Default.Language == "English")
                        {
                            MessageBox.Show("An error occurred while reading the parameters!", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (Properties.Settings.Default.Language == "Srpski")
                        {
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Port errors, such as writing while the port is closed, end up here. The message
                // is shown, and 0 is returned as for any other failure.
                MessageBox.Show(this, e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }

        //SVEOBUHVATAN ISCITAVANJA INVERTERA
        private byte[] ResponseForAll(byte slaveAddress, byte functionCode, UInt16 startAddressHi, UInt16 startAddressLo, UInt16 numberOfPointsHi, UInt16 numberOfPointsLo)
        {
            // Runs the same exchange and checks as Response, but returns the two raw data bytes
            // instead of an int and does not show the request in sendTextBox. Every failure path
            // returns null.
            try
            {
                byte[] bajtovi = new byte[2];

                byte[] dataBytes = ReadHoldingRegister(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
		

                serialPort.Write(dataBytes, 0, dataBytes.Length);
                Thread.Sleep(50);

                if (serialPort.BytesToRead >= 5)
                {
                    dataBytes = new byte[serialPort.BytesToRead];
                    byte[] dataBytesCheckCRC = new byte[serialPort.BytesToRead - 2];

                    int bytesToRead = serialPort.Read(dataBytes, 0, dataBytes.Length);

                    for (int i = 0; i < dataBytesCheckCRC.Length; i++)
                    {
                        dataBytesCheckCRC[i] = dataBytes[i];
                    }

                    receiveTextBox.Text = Display(dataBytes);

                    if (dataBytes[dataBytes.Length - 2] == CalculateCRC(dataBytes)[0] && dataBytes[dataBytes.Length - 1] == CalculateCRC(dataBytes)[1] && dataBytes[1] == functionCode)
                    {
                        bajtovi[0] = dataBytes[3];
                        bajtovi[1] = dataBytes[4];

                        receiveTextBox.Text = Display(dataBytes);

                        // The array holds the high byte, then the low byte; for example, {0x13,
                        // 0x88} for a register holding 0x1388.
                        return bajtovi;
                    }
                    else
                    {
                        if (Properties.Settings.Default.Language == "English")
                        {
                            MessageBox.Show("An error occurred while reading the parameters!", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (Properties.Settings.Default.Language == "Srpski")
                        {
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return null;
        }
        /// <summary>
        /// Reads six consecutive registers starting at 0x051D in one request and returns five of
        /// them as ints, or null on failure. The reply's data fill bytes 3 to 14, two bytes per
        /// register. Bytes 5 and 6, the second register, are not copied, so the list holds
        /// registers one, three, four, five and six, in that order.
        /// </summary>
        private List<int> ReadKeyParameters()
        {
            //Čitaj kljuc ***
            byte slaveAddress = inverterId;
            byte functionCode = 0x03;
            UInt16 startAddressHi = 0x05;
            UInt16 startAddressLo = 0x1D;
            UInt16 numberOfPointsHi = 0x00;
            // For six registers a normal reply has 3 header bytes, 12 data bytes and 2 CRC bytes,
            // 17 in all.
            UInt16 numberOfPointsLo = 0x06;

            List<int> keyParams = new List<int>();
            int result = 0;
            try
            {
                byte[] bajtovi = new byte[10];

                byte[] dataBytes = ReadHoldingRegister(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);

                serialPort.Write(dataBytes, 0, dataBytes.Length);
                Thread.Sleep(50);

                // A reply of at least 5 but fewer than 15 bytes passes this test, but reading
                // index 14 below then throws. The catch shows the message, and the method returns
                // null.
                if (serialPort.BytesToRead >= 5)
                {
                    dataBytes = new byte[serialPort.BytesToRead];
                    byte[] dataBytesCheckCRC = new byte[serialPort.BytesToRead - 2];

                    int bytesToRead = serialPort.Read(dataBytes, 0, dataBytes.Length);

                    for (int i = 0; i < dataBytesCheckCRC.Length; i++)
                    {
                        dataBytesCheckCRC[i] = dataBytes[i];
                    }

                    receiveTextBox.Text = Display(dataBytes);

                    if (dataBytes[dataBytes.Length - 2] == CalculateCRC(dataBytes)[0] && dataBytes[dataBytes.Length - 1] == CalculateCRC(dataBytes)[1] && dataBytes[1] == functionCode)
                    {
                        bajtovi[0] = dataBytes[3];
                        bajtovi[1] = dataBytes[4];
                        bajtovi[2] = dataBytes[7];
                        bajtovi[3] = dataBytes[8];
                        bajtovi[4] = dataBytes[9];
                        bajtovi[5] = dataBytes[10];
                        bajtovi[6] = dataBytes[11];
                        bajtovi[7] = dataBytes[12];
                        bajtovi[8] = dataBytes[13];
                        bajtovi[9] = dataBytes[14];

                        receiveTextBox.Text = Display(dataBytes);

                        // Pairs are combined in order: (0,1), (2,3), (4,5), (6,7) and (8,9),
                        // giving exactly five list entries.
                        for (int i = 0; i < bajtovi.Length; i +=2)
                        {
                            result = Combine(bajtovi[i], bajtovi[i + 1]);

                            String resultHi = result.ToString("X4");
                            // As in Response, the X4 text parses back to the same number that
                            // Combine returned.
                            keyParams.Add(int.Parse(resultHi, System.Globalization.NumberStyles.HexNumber));
                        }

                        return keyParams;
                    }
                    else
                    {
                        if (Properties.Settings.Default.Language == "English")
                        {
                            MessageBox.Show("An error occurred while reading the parameters!", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (Properties.Settings.Default.Language == "Srpski")
                        {
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return null;
        }
        #endregion

        #region READ AND DISPLAY HEXADECIMAL CODES OF PARAMETERS
        //ZA DVOBAJTNE VREDNOSTI
        private string HexaDoubleResponse(byte slaveAddress, byte functionCode, UInt16 startAddressHi, UInt16 startAddressLo, UInt16 numberOfPointsHi, UInt16 numberOfPointsLo)
        {
            try
            {
                // Returns the register as four uppercase hex digits, e.g. bytes 0x0A, 0x3C give
                // "0A3C". It returns null on a short reply, a CRC mismatch or an exception.
                String[] bajtovi = new String[2];

                byte[] dataBytes = ReadHoldingRegister(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
                sendTextBox.Text = Display(dataBytes);

                serialPort.Write(dataBytes, 0, dataBytes.Length);
                Thread.Sleep(50);

                // A reply shorter than five bytes shows no message and reaches the final return
                // null.
                if (serialPort.BytesToRead >= 5)
                {
                    dataBytes = new byte[serialPort.BytesToRead];
                    byte[] dataBytesCheckCRC = new byte[serialPort.BytesToRead - 2];

                    int bytesToRead = serialPort.Read(dataBytes, 0, dataBytes.Length);

                    for (int i = 0; i < dataBytesCheckCRC.Length; i++)
                    {
                        dataBytesCheckCRC[i] = dataBytes[i];
                    }

                    receiveTextBox.Text = Display(dataBytes);

                    if (dataBytes[dataBytes.Length - 2] == CalculateCRC(dataBytes)[0] && dataBytes[dataBytes.Length - 1] == CalculateCRC(dataBytes)[1] && dataBytes[1] == functionCode)
                    {
                        bajtovi[0] = dataBytes[3].ToString("X2");
                        bajtovi[1] = dataBytes[4].ToString("X2");

                        receiveTextBox.Text = Display(dataBytes);
                        
                        return bajtovi[0] + bajtovi[1];
                    }
                    else
                    {
                        if (Properties.Settings.Default.Language == "English")
                        {
                            MessageBox.Show("An error occurred while reading the parameters!", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (Properties.Settings.Default.Language == "Srpski")
                        {
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }

                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        //ZA JEDNOBAJTNE VREDNOSTI
        private string HexaSingleResponse(byte slaveAddress, byte functionCode, UInt16 startAddressHi, UInt16 startAddressLo, UInt16 numberOfPointsHi, UInt16 numberOfPointsLo)
        {
            // Returns the register's low data byte, index 4, as two uppercase hex digits; the high
            // byte at index 3 is ignored, so a register holding 0x00FF gives "FF". A rejected
            // reply returns null, but a short reply or an exception returns an empty string, so
            // callers see two different failure values.
            try
            {
                String[] bajtovi = new String[1];

                byte[] dataBytes = ReadHoldingRegister(slaveAddress, functionCode, startAddressHi, startAddressLo, numberOfPointsHi, numberOfPointsLo);
                sendTextBox.Text = Display(dataBytes);

                serialPort.Write(dataBytes, 0, dataBytes.Length);
                Thread.Sleep(50);

                if (serialPort.BytesToRead >= 5)
                {
                    dataBytes = new byte[serialPort.BytesToRead];
                    byte[] dataBytesCheckCRC = new byte[serialPort.BytesToRead - 2];

                    int bytesToRead = serialPort.Read(dataBytes, 0, dataBytes.Length);

                    for (int i = 0; i < dataBytesCheckCRC.Length; i++)
                    {
                        dataBytesCheckCRC[i] = dataBytes[i];
                    }

                    receiveTextBox.Text = Display(dataBytes);

                    if (dataBytes[dataBytes.Length - 2] == CalculateCRC(dataBytes)[0] && dataBytes[dataBytes.Length - 1] == CalculateCRC(dataBytes)[1] && dataBytes[1] == functionCode)
                    {
                        bajtovi[0] = dataBytes[4].ToString("X2");

                        receiveTextBox.Text = Display(dataBytes);

                        return bajtovi[0];
                    }
                    else
                    {
                        if (Properties.Settings.Default.Language == "English")
                        {
                            MessageBox.Show("An error occurred while reading the parameters!", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }
                        else if (Properties.Settings.Default.Language == "Srpski")
                        {
                            MessageBox.Show("Nastala je greška prilikom čitanja parametara!", "Greška", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }

                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return "";
        }
        #endregion

        //KONVERTOVANJE BAJTOVA U ZNAKOVE ZA FORMATIRANJE
        #region CONVERTING VALUES FROM DECIMAL TO CHARACTERS
        //FORMAT ZA DECIMALNE BROJEVE
        private string TableFormatDefault(int intValue)
        {
            // Plain decimal text with no scaling; for example, 50 stays "50".
            String value = intValue.ToString();
            return value;
        }

        //FORMAT ZA DECIMALNE BROJEVE SA JEDNOM DECIMALOM
        private string TableFormatOneDecimal(int intValue)
        {
            // Treats the value as tenths: 1234 gives "123" and "4", joined as "123.4", and 5 gives
            // "0.5".
            String value1 = (intValue / 10).ToString();
            String value2 = (intValue % 10).ToString();

            String conversion = value1 + "." + value2;
            return conversion;
        }

        //FORMAT ZA DECIMALNE BROJEVE SA DVE DECIMALE
        public string TableFormatTwoDecimals(int intValue)
        {
            String value1 = (intValue / 100).ToString();
            string value2 = "";

            // Pads the hundredths to two digits: 5005 gives "50.05", 5010 gives "50.10" and 5000
            // gives "50.00".
            if (intValue % 100 >= 10)
            {
                value2 = (intValue % 100).ToString();
            }
            else
            {
                value2 = "0" + (intValue % 100).ToString();
            }

            String conversion = value1 + "." + value2;
            return conversion;
        }

        //FORMAT ZA DECIMALNE BROJEVE SA TRI DECIMALE
        private string TableFormatThreeDecimals(int intValue)
        {
            String value1 = (intValue / 1000).ToString();
            string value2 = "";

            // Pads the thousandths to three digits by range: 1005 gives "1.005", 1050 gives
            // "1.050" and 1500 gives "1.500".
            if (intValue % 1000 < 10)
            {
                value2 = "00" + (intValue % 1000).ToString();
            }
            else if (intValue % 1000 < 100)
            {
                value2 = "0" + (intValue % 1000).ToString();
            }
            else
                value2 = (intValue % 1000).ToString();

            String conversion = value1 + "." + value2;
            return conversion;
        }

        /// <summary>
        /// Fills column 5 of rows 0 to 27 with live values of group F00, using the row index as the
        /// register's low address byte. The bound table must therefore have at least 28 rows in
        /// that order. Each row is a separate blocking exchange of at least 50 ms, so the group
        /// takes 1.4 s or more. A failed numeric read shows as "0" or a zero in its format, because
        /// TableFunction returns 0 on failure.
        /// </summary>
        private void ListAllFunctions00()
        {
            //Pregled liste svih funkcija za F00
            UInt16 hiFuncCode = 0x00;

            table[5, 0].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x00));
            table[5, 1].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x01));
            table[5, 2].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x02));
            table[5, 3].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x03));
            table[5, 4].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x04));
            table[5, 5].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x05));
            table[5, 6].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x06));
            table[5, 7].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x07));
            table[5, 8].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x08));
            table[5, 9].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x09));
            table[5, 10].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x0a));
            table[5, 11].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x0b));
            table[5, 12].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x0c));
            table[5, 13].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x0d));
            // Substring(1) drops the leading hex digit and keeps the last three, e.g. "0123"
            // becomes "123". A failed read gives null, which stays null.
            table[5, 14].Value = HexaTableFunctionDouble(hiFuncCode, 0x0e)?.Substring(1);
            table[5, 15].Value = HexaTableFunctionDouble(hiFuncCode, 0x0f);
            table[5, 16].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x10));
            // One-decimal percentages: a raw value of 1000 shows as "100.0%".
            table[5, 17].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x11)) + "%";
            table[5, 18].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x12)) + "%";
            table[5, 19].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x13));
            // These rows show the whole register as four hex digits, or an empty cell when the
            // read fails and null is returned.
            table[5, 20].Value = HexaTableFunctionDouble(hiFuncCode, 0x14);
            table[5, 21].Value = HexaTableFunctionDouble(hiFuncCode, 0x15);
            table[5, 22].Value = HexaTableFunctionDouble(hiFuncCode, 0x16);
            table[5, 23].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x17));
            table[5, 24].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x18));
            table[5, 25].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x19));
            // Thousandths: a raw value of 1500 shows as "1.500".
            table[5, 26].Value = TableFormatThreeDecimals(TableFunction(hiFuncCode, 0x1a));
            // Only the low byte of this register is shown, as two hex digits. A failed read leaves
            // null or an empty string.
            table[5, 27].Value = HexaTableFunctionSingle(hiFuncCode, 0x1b);

            // Refresh invalidates the grid, and Update paints it right away, because the calling
            // thread stays busy with serial reads until this method returns.
            table.Refresh();
            table.Update();
        }

        /// <summary>
        /// Same pattern for group F01, with rows 0 to 29. That is 30 exchanges and at least 1.5 s
        /// of blocking. Units are appended after formatting: a raw 5000 in a two-decimal Hz row
        /// shows "50.00Hz", and a raw 50 in a one-decimal seconds row shows "5.0s".
        /// </summary>
        private void ListAllFunctions01()
        {
            //Pregled liste svih funkcija za F01
            UInt16 hiFuncCode = 0x01;

            table[5, 0].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x00));
            table[5, 1].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x01)) + "Hz";
            // Only the register's low byte is shown here, as two hex digits.
            table[5, 2].Value = HexaTableFunctionSingle(hiFuncCode, 0x02);
            table[5, 3].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x03));
            table[5, 4].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x04)) + "Hz";
            table[5, 5].Value = HexaTableFunctionSingle(hiFuncCode, 0x05);
            table[5, 6].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x06));
            // These rows are scaled by 100 like the Hz rows, but they carry no unit suffix.
            table[5, 7].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x07));
            table[5, 8].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x08));
            table[5, 9].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x09));
            table[5, 10].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x0a));
            table[5, 11].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x0b)) + "Hz";
            table[5, 12].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x0c)) + "Hz";
            table[5, 13].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x0d));
            table[5, 14].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x0e)) + "Hz";
            table[5, 15].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x0f));
            // Shows the whole register as four hex digits, or null when the read fails.
            table[5, 16].Value = HexaTableFunctionDouble(hiFuncCode, 0x10);
            table[5, 17].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x11));
            table[5, 18].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x12));
            table[5, 19].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x13));
            table[5, 20].Value = TableFormatDefault(TableFunction(hiFuncCode, 0x14));
            table[5, 21].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x15)) + "%";
            table[5, 22].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x16)) + "%";
            table[5, 23].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x17)) + "%";
            table[5, 24].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x18)) + "%";
            table[5, 25].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x19)) + "Hz";
            table[5, 26].Value = TableFormatTwoDecimals(TableFunction(hiFuncCode, 0x1a)) + "Hz";
            table[5, 27].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x1b)) + "s";
            table[5, 28].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x1c)) + "s";
            table[5, 29].Value = TableFormatOneDecimal(TableFunction(hiFuncCode, 0x1d)) + "s";

            table.Refresh();
            table.Update();
        }
        #endregion
    }
}
