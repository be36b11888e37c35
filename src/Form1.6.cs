/*
 * Loads a text template of parameter values from a file and passes each recognized line to
 * WriteToInverter, all on the UI thread inside one menu click. The handler first checks
 * openButton, then lets the user pick an .enctmp file and makes one fixed WriteToInverter call. It
 * then reads the whole file, parses two hex bytes from each line, and uses a long switch to turn
 * the line's numeric key into a pair of small integers. After every line is handled it calls
 * ShowParameters with the selected index of listBoxGroups and reports success. Each user message
 * is chosen by Settings.Default.Language, which has English and Srpski texts; any other setting
 * shows no message.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GarlaRex.Properties;

namespace GarlaRex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs synchronously inside the click event, so the form does not repaint or respond until
        /// every template line has gone through WriteToInverter; the wait cursor is the only sign
        /// of progress. It returns nothing and reports every outcome through a message box: port
        /// closed, dialog failure, read, parse or write failure, and success. A cancelled dialog is
        /// the one outcome with no message at all. The method keeps no state between clicks other
        /// than what WriteToInverter and ShowParameters may keep.
        /// </summary>
        private void loadTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Loading goes ahead only while openButton is disabled. The else branch at the end
            // reports the other case as a closed port, so this handler reads the button's Enabled
            // state as the port state. When the button is enabled, no dialog opens, no file is
            // read and nothing is written.
            if (!openButton.Enabled)
            {
                // A new dialog is created on every click, and only its chosen file name is used
                // afterwards, so each load starts from the settings below.
                OpenFileDialog ofd = new OpenFileDialog();
                // The filter string is a display text and a pattern separated by a vertical bar,
                // so the list shows only files ending in .enctmp.
                ofd.Filter = "ENCTMP File|*.enctmp";
                // The title is the same for both languages, unlike the message boxes in this
                // handler, which all follow Settings.Default.Language.
                ofd.Title = "Select a Template File";
                // The start folder is a templates folder beside the process's current directory.
                // With a current directory of C:\app\bin, Combine gives C:\app\bin\..\templates
                // and GetFullPath resolves it to C:\app\templates. Because it depends on the
                // current directory and not on where the executable lives, starting the program
                // from another working directory changes where the dialog opens.
                ofd.InitialDirectory = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), @"..\templates"));
                // RestoreDirectory makes the dialog put the process's current directory back after
                // it closes. The start folder above is computed from that directory, so browsing
                // elsewhere during one load does not move the folder where the next load starts.
                ofd.RestoreDirectory = true;
                // Holds the full path from the dialog. It is read twice later: to open the file
                // and to build the file name shown in the success message.
                string path = "";

                // Only the dialog itself is inside this try. Cancelling returns before anything is
                // sent to the drive. Exceptions from File.ReadAllLines, from parsing or from
                // WriteToInverter are caught by the second try below.
                try
                {
                    // Only the OK result sets path. Cancel, or closing the dialog another way,
                    // takes the else branch, so the fixed WriteToInverter call is never made and
                    // the cursor never changes.
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // FileName is the full path including folders. The success message later
                        // cuts it down to the bare file name.
                        path = ofd.FileName.ToString();
                    }
                    else
                        return;
                }
                catch (Exception)
                {
                    // Reached only if showing the dialog throws. Both language checks use exact,
                    // case-sensitive string equality, so a setting such as "english" matches
                    // neither branch. In that case no warning appears, but the method still
                    // returns.
                    if (Settings.Default.Language == "English")
                    {
                        // The caption and text are fixed. The caught exception is discarded, so
                        // its type and message are never shown.
                        MessageBox.Show("There was an unexpected error. Try again!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (Settings.Default.Language == "Srpski")
                    {
                        // Srpski has its own caption as well as its own text, so both parts of the
                        // box follow the setting.
                        MessageBox.Show("Došlo je do neočekivane greške. Pokušajte ponovo!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Returning here ends the handler before the fixed WriteToInverter call, so a
                    // failed dialog leads to no WriteToInverter call at all.
                    return;
                }
                // This fixed call comes before the file is opened, so it is made even when the
                // template later turns out to be missing or malformed. It sits outside both try
                // blocks: if it throws, the handler exits with that exception before the wait
                // cursor is set, and this method shows no message of its own. Its first two
                // arguments, 0 and 14, match the pair that template key "14" maps to. A template
                // line for key 14 therefore repeats the call afterwards with the file's two
                // values.
                WriteToInverter(0, 14, 0, 16);
                // The wait cursor is reset when the loop and the refresh finish or stop on an
                // exception.
                Cursor = Cursors.WaitCursor;
                // This try covers reading the file, parsing every line, every WriteToInverter call
                // from the switch and the ShowParameters call. The first exception from any of
                // them abandons all remaining lines.
                try
                {
                    // The whole file is read into memory before any line is handled, so a missing,
                    // locked or unreadable file fails here before the switch runs. ReadAllLines
                    // splits on line breaks without trimming, so spaces at the start of a line
                    // stay part of the key. An empty file yields no lines: the loop does nothing,
                    // ShowParameters still runs, and the success message appears.
                    string[] fileContent = File.ReadAllLines(path);
                    // Lines are applied in file order, and each line that matches a case makes one
                    // WriteToInverter call before the next line is parsed. Nothing is batched or
                    // undone. If two lines share a key, both calls are made, the later one with
                    // its own values.
                    foreach (var item in fileContent)
                    {
                        // Each template line must look like "<key>: <high>.<low>", for example "5:
                        // 1A.2F". The first value is the text between the first space and the next
                        // dot. The second value is the text after the first dot in the whole line.
                        // Both are read as hex bytes, so "5: 1A.2F" gives substring1 = 0x1A = 26 and
                        // substring2 = 0x2F = 47. Each value must fit in a byte: "100" (0x100 = 256)
                        // throws OverflowException, and text that is not hex throws FormatException. A
                        // blank line, or a line with no space or no dot, throws
                        // IndexOutOfRangeException. Trailing text after the low byte becomes part of
                        // the hex string and also throws. Any of these stops the load with a message;
                        // lines before the bad one have already been written to the drive.
                        ushort substring1 = Convert.ToByte(item.Split(' ')[1].Split('.')[0], 16), substring2 = Convert.ToByte(item.Split('.')[1], 16);
                        // The key is everything before the first colon, compared as exact text.
                        // Keys with padding or leading zeros, such as " 5" or "05", and any key
                        // above 575 match no case, so the line is skipped without a message. Such
                        // a line must still parse on the line above, or the load stops. A line
                        // with no colon uses the whole line as the key: "5 1A.2F" parses to 26 and
                        // 47 but matches nothing and is skipped.
                        switch (item.Split(':')[0])
                        {

                            // Keys form one running number from 0 to 575, split into runs that
                            // share the first argument. Within a run, the second argument usually
                            // equals the key minus the run's first key; here key 9 gives (0, 9).
                            // The first argument takes the values 0 to 16, 18, 19, 20 and 25, and
                            // never 17 or 21 to 24. In the runs for 4, 5, 9, 15 and 19 the second
                            // argument jumps, and keys after a jump no longer follow plain
                            // subtraction.
                            case "0": WriteToInverter(0, 0, substring1, substring2); break;
                            case "1": WriteToInverter(0, 1, substring1, substring2); break;
                            case "2": WriteToInverter(0, 2, substring1, substring2); break;
                            case "3": WriteToInverter(0, 3, substring1, substring2); break;
                            case "4": WriteToInverter(0, 4, substring1, substring2); break;
                            case "5": WriteToInverter(0, 5, substring1, substring2); break;
                            case "6": WriteToInverter(0, 6, substring1, substring2); break;
                            case "7": WriteToInverter(0, 7, substring1, substring2); break;
                            case "8": WriteToInverter(0, 8, substring1, substring2); break;
                            case "9": WriteToInverter(0, 9, substring1, substring2); break;
                            case "10": WriteToInverter(0, 10, substring1, substring2); break;
                            case "11": WriteToInverter(0, 11, substring1, substring2); break;
                            case "12": WriteToInverter(0, 12, substring1, substring2); break;
                            case "13": WriteToInverter(0, 13, substring1, substring2); break;
                            case "14": WriteToInverter(0, 14, substring1, substring2); break;
                            case "15": WriteToInverter(0, 15, substring1, substring2); break;
                            case "16": WriteToInverter(0, 16, substring1, substring2); break;
                            case "17": WriteToInverter(0, 17, substring1, substring2); break;
                            case "18": WriteToInverter(0, 18, substring1, substring2); break;
                            case "19": WriteToInverter(0, 19, substring1, substring2); break;
                            case "20": WriteToInverter(0, 20, substring1, substring2); break;
                            case "21": WriteToInverter(0, 21, substring1, substring2); break;
                            case "22": WriteToInverter(0, 22, substring1, substring2); break;
                            case "23": WriteToInverter(0, 23, substring1, substring2); break;
                            case "24": WriteToInverter(0, 24, substring1, substring2); break;
                            case "25": WriteToInverter(0, 25, substring1, substring2); break;
                            case "26": WriteToInverter(0, 26, substring1, substring2); break;
                            case "27": WriteToInverter(0, 27, substring1, substring2); break;
                            // The run for first argument 1 starts at key 28, right after key 27
                            // closes the first run of 28 keys. It covers 30 keys up to 57, with
                            // second argument 0 to 29; for example, key 40 gives 40 − 28 = 12.
                            case "28": WriteToInverter(1, 0, substring1, substring2); break;
                            case "29": WriteToInverter(1, 1, substring1, substring2); break;
                            case "30": WriteToInverter(1, 2, substring1, substring2); break;
                            case "31": WriteToInverter(1, 3, substring1, substring2); break;
                            case "32": WriteToInverter(1, 4, substring1, substring2); break;
                            case "33": WriteToInverter(1, 5, substring1, substring2); break;
                            case "34": WriteToInverter(1, 6, substring1, substring2); break;
                            case "35": WriteToInverter(1, 7, substring1, substring2); break;
                            case "36": WriteToInverter(1, 8, substring1, substring2); break;
                            case "37": WriteToInverter(1, 9, substring1, substring2); break;
                            case "38": WriteToInverter(1, 10, substring1, substring2); break;
                            case "39": WriteToInverter(1, 11, substring1, substring2); break;
                            case "40": WriteToInverter(1, 12, substring1, substring2); break;
                            case "41": WriteToInverter(1, 13, substring1, substring2); break;
                            case "42": WriteToInverter(1, 14, substring1, substring2); break;
                            case "43": WriteToInverter(1, 15, substring1, substring2); break;
                            case "44": WriteToInverter(1, 16, substring1, substring2); break;
                            case "45": WriteToInverter(1, 17, substring1, substring2); break;
                            case "46": WriteToInverter(1, 18, substring1, substring2); break;
                            case "47": WriteToInverter(1, 19, substring1, substring2); break;
                            case "48": WriteToInverter(1, 20, substring1, substring2); break;
                            case "49": WriteToInverter(1, 21, substring1, substring2); break;
                            case "50": WriteToInverter(1, 22, substring1, substring2); break;
                            case "51": WriteToInverter(1, 23, substring1, substring2); break;
                            case "52": WriteToInverter(1, 24, substring1, substring2); break;
                            case "53": WriteToInverter(1, 25, substring1, substring2); break;
                            case "54": WriteToInverter(1, 26, substring1, substring2); break;
                            case "55": WriteToInverter(1, 27, substring1, substring2); break;
                            case "56": WriteToInverter(1, 28, substring1, substring2); break;
                            case "57": WriteToInverter(1, 29, substring1, substring2); break;
                            // Keys 58 to 84 use first argument 2, with second argument 0 to 26 and
                            // no gaps. Key 70 gives 70 − 58 = 12, and key 84 gives 26.
                            case "58": WriteToInverter(2, 0, substring1, substring2); break;
                            case "59": WriteToInverter(2, 1, substring1, substring2); break;
                            case "60": WriteToInverter(2, 2, substring1, substring2); break;
                            case "61": WriteToInverter(2, 3, substring1, substring2); break;
                            case "62": WriteToInverter(2, 4, substring1, substring2); break;
                            case "63": WriteToInverter(2, 5, substring1, substring2); break;
                            case "64": WriteToInverter(2, 6, substring1, substring2); break;
                            case "65": WriteToInverter(2, 7, substring1, substring2); break;
                            case "66": WriteToInverter(2, 8, substring1, substring2); break;
                            case "67": WriteToInverter(2, 9, substring1, substring2); break;
                            case "68": WriteToInverter(2, 10, substring1, substring2); break;
                            case "69": WriteToInverter(2, 11, substring1, substring2); break;
                            case "70": WriteToInverter(2, 12, substring1, substring2); break;
                            case "71": WriteToInverter(2, 13, substring1, substring2); break;
                            case "72": WriteToInverter(2, 14, substring1, substring2); break;
                            case "73": WriteToInverter(2, 15, substring1, substring2); break;
                            case "74": WriteToInverter(2, 16, substring1, substring2); break;
                            case "75": WriteToInverter(2, 17, substring1, substring2); break;
                            case "76": WriteToInverter(2, 18, substring1, substring2); break;
                            case "77": WriteToInverter(2, 19, substring1, substring2); break;
                            case "78": WriteToInverter(2, 20, substring1, substring2); break;
                            case "79": WriteToInverter(2, 21, substring1, substring2); break;
                            case "80": WriteToInverter(2, 22, substring1, substring2); break;
                            case "81": WriteToInverter(2, 23, substring1, substring2); break;
                            case "82": WriteToInverter(2, 24, substring1, substring2); break;
                            case "83": WriteToInverter(2, 25, substring1, substring2); break;
                            case "84": WriteToInverter(2, 26, substring1, substring2); break;
                            // Keys 85 to 97 use first argument 3: 13 keys, second argument 0 to
                            // 12, with no gaps.
                            case "85": WriteToInverter(3, 0, substring1, substring2); break;
                            case "86": WriteToInverter(3, 1, substring1, substring2); break;
                            case "87": WriteToInverter(3, 2, substring1, substring2); break;
                            case "88": WriteToInverter(3, 3, substring1, substring2); break;
                            case "89": WriteToInverter(3, 4, substring1, substring2); break;
                            case "90": WriteToInverter(3, 5, substring1, substring2); break;
                            case "91": WriteToInverter(3, 6, substring1, substring2); break;
                            case "92": WriteToInverter(3, 7, substring1, substring2); break;
                            case "93": WriteToInverter(3, 8, substring1, substring2); break;
                            case "94": WriteToInverter(3, 9, substring1, substring2); break;
                            case "95": WriteToInverter(3, 10, substring1, substring2); break;
                            case "96": WriteToInverter(3, 11, substring1, substring2); break;
                            case "97": WriteToInverter(3, 12, substring1, substring2); break;
                            // Keys 98 to 140 use first argument 4. Plain subtraction holds only up
                            // to key 109, which gives 109 − 98 = 11.
                            case "98": WriteToInverter(4, 0, substring1, substring2); break;
                            case "99": WriteToInverter(4, 1, substring1, substring2); break;
                            case "100": WriteToInverter(4, 2, substring1, substring2); break;
                            case "101": WriteToInverter(4, 3, substring1, substring2); break;
                            case "102": WriteToInverter(4, 4, substring1, substring2); break;
                            case "103": WriteToInverter(4, 5, substring1, substring2); break;
                            case "104": WriteToInverter(4, 6, substring1, substring2); break;
                            case "105": WriteToInverter(4, 7, substring1, substring2); break;
                            case "106": WriteToInverter(4, 8, substring1, substring2); break;
                            case "107": WriteToInverter(4, 9, substring1, substring2); break;
                            case "108": WriteToInverter(4, 10, substring1, substring2); break;
                            case "109": WriteToInverter(4, 11, substring1, substring2); break;
                            // From here the second argument is key minus 97, one more than the run
                            // offset: key 110 gives 13, not 12, and key 140 gives 43. No key sends
                            // 12 with first argument 4, so a template cannot reach that pair
                            // through this menu.
                            case "110": WriteToInverter(4, 13, substring1, substring2); break;
                            case "111": WriteToInverter(4, 14, substring1, substring2); break;
                            case "112": WriteToInverter(4, 15, substring1, substring2); break;
                            case "113": WriteToInverter(4, 16, substring1, substring2); break;
                            case "114": WriteToInverter(4, 17, substring1, substring2); break;
                            case "115": WriteToInverter(4, 18, substring1, substring2); break;
                            case "116": WriteToInverter(4, 19, substring1, substring2); break;
                            case "117": WriteToInverter(4, 20, substring1, substring2); break;
                            case "118": WriteToInverter(4, 21, substring1, substring2); break;
                            case "119": WriteToInverter(4, 22, substring1, substring2); break;
                            case "120": WriteToInverter(4, 23, substring1, substring2); break;
                            case "121": WriteToInverter(4, 24, substring1, substring2); break;
                            case "122": WriteToInverter(4, 25, substring1, substring2); break;
                            case "123": WriteToInverter(4, 26, substring1, substring2); break;
                            case "124": WriteToInverter(4, 27, substring1, substring2); break;
                            case "125": WriteToInverter(4, 28, substring1, substring2); break;
                            case "126": WriteToInverter(4, 29, substring1, substring2); break;
                            case "127": WriteToInverter(4, 30, substring1, substring2); break;
                            case "128": WriteToInverter(4, 31, substring1, substring2); break;
                            case "129": WriteToInverter(4, 32, substring1, substring2); break;
                            case "130": WriteToInverter(4, 33, substring1, substring2); break;
                            case "131": WriteToInverter(4, 34, substring1, substring2); break;
                            case "132": WriteToInverter(4, 35, substring1, substring2); break;
                            case "133": WriteToInverter(4, 36, substring1, substring2); break;
                            case "134": WriteToInverter(4, 37, substring1, substring2); break;
                            case "135": WriteToInverter(4, 38, substring1, substring2); break;
                            case "136": WriteToInverter(4, 39, substring1, substring2); break;
                            case "137": WriteToInverter(4, 40, substring1, substring2); break;
                            case "138": WriteToInverter(4, 41, substring1, substring2); break;
                            case "139": WriteToInverter(4, 42, substring1, substring2); break;
                            case "140": WriteToInverter(4, 43, substring1, substring2); break;
                            // Keys 141 to 174 use first argument 5. Keys 141 to 168 give 0 to 27
                            // by plain subtraction; the last five keys of the run jump twice.
                            case "141": WriteToInverter(5, 0, substring1, substring2); break;
                            case "142": WriteToInverter(5, 1, substring1, substring2); break;
                            case "143": WriteToInverter(5, 2, substring1, substring2); break;
                            case "144": WriteToInverter(5, 3, substring1, substring2); break;
                            case "145": WriteToInverter(5, 4, substring1, substring2); break;
                            case "146": WriteToInverter(5, 5, substring1, substring2); break;
                            case "147": WriteToInverter(5, 6, substring1, substring2); break;
                            case "148": WriteToInverter(5, 7, substring1, substring2); break;
                            case "149": WriteToInverter(5, 8, substring1, substring2); break;
                            case "150": WriteToInverter(5, 9, substring1, substring2); break;
                            case "151": WriteToInverter(5, 10, substring1, substring2); break;
                            case "152": WriteToInverter(5, 11, substring1, substring2); break;
                            case "153": WriteToInverter(5, 12, substring1, substring2); break;
                            case "154": WriteToInverter(5, 13, substring1, substring2); break;
                            case "155": WriteToInverter(5, 14, substring1, substring2); break;
                            case "156": WriteToInverter(5, 15, substring1, substring2); break;
                            case "157": WriteToInverter(5, 16, substring1, substring2); break;
                            case "158": WriteToInverter(5, 17, substring1, substring2); break;
                            case "159": WriteToInverter(5, 18, substring1, substring2); break;
                            case "160": WriteToInverter(5, 19, substring1, substring2); break;
                            case "161": WriteToInverter(5, 20, substring1, substring2); break;
                            case "162": WriteToInverter(5, 21, substring1, substring2); break;
                            case "163": WriteToInverter(5, 22, substring1, substring2); break;
                            case "164": WriteToInverter(5, 23, substring1, substring2); break;
                            case "165": WriteToInverter(5, 24, substring1, substring2); break;
                            case "166": WriteToInverter(5, 25, substring1, substring2); break;
                            case "167": WriteToInverter(5, 26, substring1, substring2); break;
                            case "168": WriteToInverter(5, 27, substring1, substring2); break;
                            // Key 169 gives 30, so 28 and 29 are never sent with first argument 5.
                            case "169": WriteToInverter(5, 30, substring1, substring2); break;
                            // Keys 170 to 174 give 35 to 39, that is key minus 135, so 31 to 34
                            // are never sent with first argument 5 either.
                            case "170": WriteToInverter(5, 35, substring1, substring2); break;
                            case "171": WriteToInverter(5, 36, substring1, substring2); break;
                            case "172": WriteToInverter(5, 37, substring1, substring2); break;
                            case "173": WriteToInverter(5, 38, substring1, substring2); break;
                            case "174": WriteToInverter(5, 39, substring1, substring2); break;
                            // Keys 175 to 196 use first argument 6, with second argument key minus
                            // 175, running from 0 to 21.
                            case "175": WriteToInverter(6, 0, substring1, substring2); break;
                            case "176": WriteToInverter(6, 1, substring1, substring2); break;
                            case "177": WriteToInverter(6, 2, substring1, substring2); break;
                            case "178": WriteToInverter(6, 3, substring1, substring2); break;
                            case "179": WriteToInverter(6, 4, substring1, substring2); break;
                            case "180": WriteToInverter(6, 5, substring1, substring2); break;
                            case "181": WriteToInverter(6, 6, substring1, substring2); break;
                            case "182": WriteToInverter(6, 7, substring1, substring2); break;
                            case "183": WriteToInverter(6, 8, substring1, substring2); break;
                            case "184": WriteToInverter(6, 9, substring1, substring2); break;
                            case "185": WriteToInverter(6, 10, substring1, substring2); break;
                            case "186": WriteToInverter(6, 11, substring1, substring2); break;
                            case "187": WriteToInverter(6, 12, substring1, substring2); break;
                            case "188": WriteToInverter(6, 13, substring1, substring2); break;
                            case "189": WriteToInverter(6, 14, substring1, substring2); break;
                            case "190": WriteToInverter(6, 15, substring1, substring2); break;
                            case "191": WriteToInverter(6, 16, substring1, substring2); break;
                            case "192": WriteToInverter(6, 17, substring1, substring2); break;
                            case "193": WriteToInverter(6, 18, substring1, substring2); break;
                            case "194": WriteToInverter(6, 19, substring1, substring2); break;
                            case "195": WriteToInverter(6, 20, substring1, substring2); break;
                            case "196": WriteToInverter(6, 21, substring1, substring2); break;
                            // Keys 197 to 213 use first argument 7, with second argument 0 to 16
                            // and no gaps.
                            case "197": WriteToInverter(7, 0, substring1, substring2); break;
                            case "198": WriteToInverter(7, 1, substring1, substring2); break;
                            case "199": WriteToInverter(7, 2, substring1, substring2); break;
                            case "200": WriteToInverter(7, 3, substring1, substring2); break;
                            case "201": WriteToInverter(7, 4, substring1, substring2); break;
                            case "202": WriteToInverter(7, 5, substring1, substring2); break;
                            case "203": WriteToInverter(7, 6, substring1, substring2); break;
                            case "204": WriteToInverter(7, 7, substring1, substring2); break;
                            case "205": WriteToInverter(7, 8, substring1, substring2); break;
                            case "206": WriteToInverter(7, 9, substring1, substring2); break;
                            case "207": WriteToInverter(7, 10, substring1, substring2); break;
                            case "208": WriteToInverter(7, 11, substring1, substring2); break;
                            case "209": WriteToInverter(7, 12, substring1, substring2); break;
                            case "210": WriteToInverter(7, 13, substring1, substring2); break;
                            case "211": WriteToInverter(7, 14, substring1, substring2); break;
                            case "212": WriteToInverter(7, 15, substring1, substring2); break;
                            case "213": WriteToInverter(7, 16, substring1, substring2); break;
                            // Keys 214 to 245 use first argument 8: 32 keys with second argument 0
                            // to 31. For example, key 230 gives 230 − 214 = 16.
                            case "214": WriteToInverter(8, 0, substring1, substring2); break;
                            case "215": WriteToInverter(8, 1, substring1, substring2); break;
                            case "216": WriteToInverter(8, 2, substring1, substring2); break;
                            case "217": WriteToInverter(8, 3, substring1, substring2); break;
                            case "218": WriteToInverter(8, 4, substring1, substring2); break;
                            case "219": WriteToInverter(8, 5, substring1, substring2); break;
                            case "220": WriteToInverter(8, 6, substring1, substring2); break;
                            case "221": WriteToInverter(8, 7, substring1, substring2); break;
                            case "222": WriteToInverter(8, 8, substring1, substring2); break;
                            case "223": WriteToInverter(8, 9, substring1, substring2); break;
                            case "224": WriteToInverter(8, 10, substring1, substring2); break;
                            case "225": WriteToInverter(8, 11, substring1, substring2); break;
                            case "226": WriteToInverter(8, 12, substring1, substring2); break;
                            case "227": WriteToInverter(8, 13, substring1, substring2); break;
                            case "228": WriteToInverter(8, 14, substring1, substring2); break;
                            case "229": WriteToInverter(8, 15, substring1, substring2); break;
                            case "230": WriteToInverter(8, 16, substring1, substring2); break;
                            case "231": WriteToInverter(8, 17, substring1, substring2); break;
                            case "232": WriteToInverter(8, 18, substring1, substring2); break;
                            case "233": WriteToInverter(8, 19, substring1, substring2); break;
                            case "234": WriteToInverter(8, 20, substring1, substring2); break;
                            case "235": WriteToInverter(8, 21, substring1, substring2); break;
                            case "236": WriteToInverter(8, 22, substring1, substring2); break;
                            case "237": WriteToInverter(8, 23, substring1, substring2); break;
                            case "238": WriteToInverter(8, 24, substring1, substring2); break;
                            case "239": WriteToInverter(8, 25, substring1, substring2); break;
                            case "240": WriteToInverter(8, 26, substring1, substring2); break;
                            case "241": WriteToInverter(8, 27, substring1, substring2); break;
                            case "242": WriteToInverter(8, 28, substring1, substring2); break;
                            case "243": WriteToInverter(8, 29, substring1, substring2); break;
                            case "244": WriteToInverter(8, 30, substring1, substring2); break;
                            case "245": WriteToInverter(8, 31, substring1, substring2); break;
                            // Keys 246 to 293 use first argument 9, the longest run at 48 keys. Up
                            // to key 283 the second argument is key minus 246, ending at 37.
                            case "246": WriteToInverter(9, 0, substring1, substring2); break;
                            case "247": WriteToInverter(9, 1, substring1, substring2); break;
                            case "248": WriteToInverter(9, 2, substring1, substring2); break;
                            case "249": WriteToInverter(9, 3, substring1, substring2); break;
                            case "250": WriteToInverter(9, 4, substring1, substring2); break;
                            case "251": WriteToInverter(9, 5, substring1, substring2); break;
                            case "252": WriteToInverter(9, 6, substring1, substring2); break;
                            case "253": WriteToInverter(9, 7, substring1, substring2); break;
                            case "254": WriteToInverter(9, 8, substring1, substring2); break;
                            case "255": WriteToInverter(9, 9, substring1, substring2); break;
                            case "256": WriteToInverter(9, 10, substring1, substring2); break;
                            case "257": WriteToInverter(9, 11, substring1, substring2); break;
                            case "258": WriteToInverter(9, 12, substring1, substring2); break;
                            case "259": WriteToInverter(9, 13, substring1, substring2); break;
                            case "260": WriteToInverter(9, 14, substring1, substring2); break;
                            case "261": WriteToInverter(9, 15, substring1, substring2); break;
                            case "262": WriteToInverter(9, 16, substring1, substring2); break;
                            case "263": WriteToInverter(9, 17, substring1, substring2); break;
                            case "264": WriteToInverter(9, 18, substring1, substring2); break;
                            case "265": WriteToInverter(9, 19, substring1, substring2); break;
                            case "266": WriteToInverter(9, 20, substring1, substring2); break;
                            case "267": WriteToInverter(9, 21, substring1, substring2); break;
                            case "268": WriteToInverter(9, 22, substring1, substring2); break;
                            case "269": WriteToInverter(9, 23, substring1, substring2); break;
                            case "270": WriteToInverter(9, 24, substring1, substring2); break;
                            case "271": WriteToInverter(9, 25, substring1, substring2); break;
                            case "272": WriteToInverter(9, 26, substring1, substring2); break;
                            case "273": WriteToInverter(9, 27, substring1, substring2); break;
                            case "274": WriteToInverter(9, 28, substring1, substring2); break;
                            case "275": WriteToInverter(9, 29, substring1, substring2); break;
                            case "276": WriteToInverter(9, 30, substring1, substring2); break;
                            case "277": WriteToInverter(9, 31, substring1, substring2); break;
                            case "278": WriteToInverter(9, 32, substring1, substring2); break;
                            case "279": WriteToInverter(9, 33, substring1, substring2); break;
                            case "280": WriteToInverter(9, 34, substring1, substring2); break;
                            case "281": WriteToInverter(9, 35, substring1, substring2); break;
                            case "282": WriteToInverter(9, 36, substring1, substring2); break;
                            case "283": WriteToInverter(9, 37, substring1, substring2); break;
                            // Key 284 gives 39, so 38 is never sent with first argument 9. From
                            // here the second argument is key minus 245, and key 293 gives 48.
                            case "284": WriteToInverter(9, 39, substring1, substring2); break;
                            case "285": WriteToInverter(9, 40, substring1, substring2); break;
                            case "286": WriteToInverter(9, 41, substring1, substring2); break;
                            case "287": WriteToInverter(9, 42, substring1, substring2); break;
                            case "288": WriteToInverter(9, 43, substring1, substring2); break;
                            case "289": WriteToInverter(9, 44, substring1, substring2); break;
                            case "290": WriteToInverter(9, 45, substring1, substring2); break;
                            case "291": WriteToInverter(9, 46, substring1, substring2); break;
                            case "292": WriteToInverter(9, 47, substring1, substring2); break;
                            case "293": WriteToInverter(9, 48, substring1, substring2); break;
                            // Keys 294 to 339 use first argument 10: 46 keys with second argument
                            // 0 to 45 and no gaps. Key 320 gives 26.
                            case "294": WriteToInverter(10, 0, substring1, substring2); break;
                            case "295": WriteToInverter(10, 1, substring1, substring2); break;
                            case "296": WriteToInverter(10, 2, substring1, substring2); break;
                            case "297": WriteToInverter(10, 3, substring1, substring2); break;
                            case "298": WriteToInverter(10, 4, substring1, substring2); break;
                            case "299": WriteToInverter(10, 5, substring1, substring2); break;
                            case "300": WriteToInverter(10, 6, substring1, substring2); break;
                            case "301": WriteToInverter(10, 7, substring1, substring2); break;
                            case "302": WriteToInverter(10, 8, substring1, substring2); break;
                            case "303": WriteToInverter(10, 9, substring1, substring2); break;
                            case "304": WriteToInverter(10, 10, substring1, substring2); break;
                            case "305": WriteToInverter(10, 11, substring1, substring2); break;
                            case "306": WriteToInverter(10, 12, substring1, substring2); break;
                            case "307": WriteToInverter(10, 13, substring1, substring2); break;
                            case "308": WriteToInverter(10, 14, substring1, substring2); break;
                            case "309": WriteToInverter(10, 15, substring1, substring2); break;
                            case "310": WriteToInverter(10, 16, substring1, substring2); break;
                            case "311": WriteToInverter(10, 17, substring1, substring2); break;
                            case "312": WriteToInverter(10, 18, substring1, substring2); break;
                            case "313": WriteToInverter(10, 19, substring1, substring2); break;
                            case "314": WriteToInverter(10, 20, substring1, substring2); break;
                            case "315": WriteToInverter(10, 21, substring1, substring2); break;
                            case "316": WriteToInverter(10, 22, substring1, substring2); break;
                            case "317": WriteToInverter(10, 23, substring1, substring2); break;
                            case "318": WriteToInverter(10, 24, substring1, substring2); break;
                            case "319": WriteToInverter(10, 25, substring1, substring2); break;
                            case "320": WriteToInverter(10, 26, substring1, substring2); break;
                            case "321": WriteToInverter(10, 27, substring1, substring2); break;
                            case "322": WriteToInverter(10, 28, substring1, substring2); break;
                            case "323": WriteToInverter(10, 29, substring1, substring2); break;
                            case "324": WriteToInverter(10, 30, substring1, substring2); break;
                            case "325": WriteToInverter(10, 31, substring1, substring2); break;
                            case "326": WriteToInverter(10, 32, substring1, substring2); break;
                            case "327": WriteToInverter(10, 33, substring1, substring2); break;
                            case "328": WriteToInverter(10, 34, substring1, substring2); break;
                            case "329": WriteToInverter(10, 35, substring1, substring2); break;
                            case "330": WriteToInverter(10, 36, substring1, substring2); break;
                            case "331": WriteToInverter(10, 37, substring1, substring2); break;
                            case "332": WriteToInverter(10, 38, substring1, substring2); break;
                            case "333": WriteToInverter(10, 39, substring1, substring2); break;
                            case "334": WriteToInverter(10, 40, substring1, substring2); break;
                            case "335": WriteToInverter(10, 41, substring1, substring2); break;
                            case "336": WriteToInverter(10, 42, substring1, substring2); break;
                            case "337": WriteToInverter(10, 43, substring1, substring2); break;
                            case "338": WriteToInverter(10, 44, substring1, substring2); break;
                            case "339": WriteToInverter(10, 45, substring1, substring2); break;
                            // Keys 340 to 369 use first argument 11, with second argument 0 to 29.
                            case "340": WriteToInverter(11, 0, substring1, substring2); break;
                            case "341": WriteToInverter(11, 1, substring1, substring2); break;
                            case "342": WriteToInverter(11, 2, substring1, substring2); break;
                            case "343": WriteToInverter(11, 3, substring1, substring2); break;
                            case "344": WriteToInverter(11, 4, substring1, substring2); break;
                            case "345": WriteToInverter(11, 5, substring1, substring2); break;
                            case "346": WriteToInverter(11, 6, substring1, substring2); break;
                            case "347": WriteToInverter(11, 7, substring1, substring2); break;
                            case "348": WriteToInverter(11, 8, substring1, substring2); break;
                            case "349": WriteToInverter(11, 9, substring1, substring2); break;
                            case "350": WriteToInverter(11, 10, substring1, substring2); break;
                            case "351": WriteToInverter(11, 11, substring1, substring2); break;
                            case "352": WriteToInverter(11, 12, substring1, substring2); break;
                            case "353": WriteToInverter(11, 13, substring1, substring2); break;
                            case "354": WriteToInverter(11, 14, substring1, substring2); break;
                            case "355": WriteToInverter(11, 15, substring1, substring2); break;
                            case "356": WriteToInverter(11, 16, substring1, substring2); break;
                            case "357": WriteToInverter(11, 17, substring1, substring2); break;
                            case "358": WriteToInverter(11, 18, substring1, substring2); break;
                            case "359": WriteToInverter(11, 19, substring1, substring2); break;
                            case "360": WriteToInverter(11, 20, substring1, substring2); break;
                            case "361": WriteToInverter(11, 21, substring1, substring2); break;
                            case "362": WriteToInverter(11, 22, substring1, substring2); break;
                            case "363": WriteToInverter(11, 23, substring1, substring2); break;
                            case "364": WriteToInverter(11, 24, substring1, substring2); break;
                            case "365": WriteToInverter(11, 25, substring1, substring2); break;
                            case "366": WriteToInverter(11, 26, substring1, substring2); break;
                            case "367": WriteToInverter(11, 27, substring1, substring2); break;
                            case "368": WriteToInverter(11, 28, substring1, substring2); break;
                            case "369": WriteToInverter(11, 29, substring1, substring2); break;
                            // Keys 370 to 383 use first argument 12, with second argument 0 to 13.
                            case "370": WriteToInverter(12, 0, substring1, substring2); break;
                            case "371": WriteToInverter(12, 1, substring1, substring2); break;
                            case "372": WriteToInverter(12, 2, substring1, substring2); break;
                            case "373": WriteToInverter(12, 3, substring1, substring2); break;
                            case "374": WriteToInverter(12, 4, substring1, substring2); break;
                            case "375": WriteToInverter(12, 5, substring1, substring2); break;
                            case "376": WriteToInverter(12, 6, substring1, substring2); break;
                            case "377": WriteToInverter(12, 7, substring1, substring2); break;
                            case "378": WriteToInverter(12, 8, substring1, substring2); break;
                            case "379": WriteToInverter(12, 9, substring1, substring2); break;
                            case "380": WriteToInverter(12, 10, substring1, substring2); break;
                            case "381": WriteToInverter(12, 11, substring1, substring2); break;
                            case "382": WriteToInverter(12, 12, substring1, substring2); break;
                            case "383": WriteToInverter(12, 13, substring1, substring2); break;
                            // Keys 384 to 398 use first argument 13, with second argument 0 to 14.
                            case "384": WriteToInverter(13, 0, substring1, substring2); break;
                            case "385": WriteToInverter(13, 1, substring1, substring2); break;
                            case "386": WriteToInverter(13, 2, substring1, substring2); break;
                            case "387": WriteToInverter(13, 3, substring1, substring2); break;
                            case "388": WriteToInverter(13, 4, substring1, substring2); break;
                            case "389": WriteToInverter(13, 5, substring1, substring2); break;
                            case "390": WriteToInverter(13, 6, substring1, substring2); break;
                            case "391": WriteToInverter(13, 7, substring1, substring2); break;
                            case "392": WriteToInverter(13, 8, substring1, substring2); break;
                            case "393": WriteToInverter(13, 9, substring1, substring2); break;
                            case "394": WriteToInverter(13, 10, substring1, substring2); break;
                            case "395": WriteToInverter(13, 11, substring1, substring2); break;
                            case "396": WriteToInverter(13, 12, substring1, substring2); break;
                            case "397": WriteToInverter(13, 13, substring1, substring2); break;
                            case "398": WriteToInverter(13, 14, substring1, substring2); break;
                            // Keys 399 to 429 use first argument 14, with second argument 0 to 30.
                            // Key 413 gives (14, 14). This run is separate from the fixed call's
                            // (0, 14), which belongs to key 14.
                            case "399": WriteToInverter(14, 0, substring1, substring2); break;
                            case "400": WriteToInverter(14, 1, substring1, substring2); break;
                            case "401": WriteToInverter(14, 2, substring1, substring2); break;
                            case "402": WriteToInverter(14, 3, substring1, substring2); break;
                            case "403": WriteToInverter(14, 4, substring1, substring2); break;
                            case "404": WriteToInverter(14, 5, substring1, substring2); break;
                            case "405": WriteToInverter(14, 6, substring1, substring2); break;
                            case "406": WriteToInverter(14, 7, substring1, substring2); break;
                            case "407": WriteToInverter(14, 8, substring1, substring2); break;
                            case "408": WriteToInverter(14, 9, substring1, substring2); break;
                            case "409": WriteToInverter(14, 10, substring1, substring2); break;
                            case "410": WriteToInverter(14, 11, substring1, substring2); break;
                            case "411": WriteToInverter(14, 12, substring1, substring2); break;
                            case "412": WriteToInverter(14, 13, substring1, substring2); break;
                            case "413": WriteToInverter(14, 14, substring1, substring2); break;
                            case "414": WriteToInverter(14, 15, substring1, substring2); break;
                            case "415": WriteToInverter(14, 16, substring1, substring2); break;
                            case "416": WriteToInverter(14, 17, substring1, substring2); break;
                            case "417": WriteToInverter(14, 18, substring1, substring2); break;
                            case "418": WriteToInverter(14, 19, substring1, substring2); break;
                            case "419": WriteToInverter(14, 20, substring1, substring2); break;
                            case "420": WriteToInverter(14, 21, substring1, substring2); break;
                            case "421": WriteToInverter(14, 22, substring1, substring2); break;
                            case "422": WriteToInverter(14, 23, substring1, substring2); break;
                            case "423": WriteToInverter(14, 24, substring1, substring2); break;
                            case "424": WriteToInverter(14, 25, substring1, substring2); break;
                            case "425": WriteToInverter(14, 26, substring1, substring2); break;
                            case "426": WriteToInverter(14, 27, substring1, substring2); break;
                            case "427": WriteToInverter(14, 28, substring1, substring2); break;
                            case "428": WriteToInverter(14, 29, substring1, substring2); break;
                            case "429": WriteToInverter(14, 30, substring1, substring2); break;
                            // Keys 430 to 441 use first argument 15. This is the only run that
                            // starts at second argument 1 rather than 0: key 430 gives 1, and up
                            // to key 440 the second argument is key minus 429, ending at 11. No
                            // key sends 0 with first argument 15.
                            case "430": WriteToInverter(15, 1, substring1, substring2); break;
                            case "431": WriteToInverter(15, 2, substring1, substring2); break;
                            case "432": WriteToInverter(15, 3, substring1, substring2); break;
                            case "433": WriteToInverter(15, 4, substring1, substring2); break;
                            case "434": WriteToInverter(15, 5, substring1, substring2); break;
                            case "435": WriteToInverter(15, 6, substring1, substring2); break;
                            case "436": WriteToInverter(15, 7, substring1, substring2); break;
                            case "437": WriteToInverter(15, 8, substring1, substring2); break;
                            case "438": WriteToInverter(15, 9, substring1, substring2); break;
                            case "439": WriteToInverter(15, 10, substring1, substring2); break;
                            case "440": WriteToInverter(15, 11, substring1, substring2); break;
                            // The last key of this run jumps to 19, so 12 to 18 are never sent
                            // with first argument 15.
                            case "441": WriteToInverter(15, 19, substring1, substring2); break;
                            // Keys 442 to 455 use first argument 16, with second argument 0 to 13.
                            case "442": WriteToInverter(16, 0, substring1, substring2); break;
                            case "443": WriteToInverter(16, 1, substring1, substring2); break;
                            case "444": WriteToInverter(16, 2, substring1, substring2); break;
                            case "445": WriteToInverter(16, 3, substring1, substring2); break;
                            case "446": WriteToInverter(16, 4, substring1, substring2); break;
                            case "447": WriteToInverter(16, 5, substring1, substring2); break;
                            case "448": WriteToInverter(16, 6, substring1, substring2); break;
                            case "449": WriteToInverter(16, 7, substring1, substring2); break;
                            case "450": WriteToInverter(16, 8, substring1, substring2); break;
                            case "451": WriteToInverter(16, 9, substring1, substring2); break;
                            case "452": WriteToInverter(16, 10, substring1, substring2); break;
                            case "453": WriteToInverter(16, 11, substring1, substring2); break;
                            case "454": WriteToInverter(16, 12, substring1, substring2); break;
                            case "455": WriteToInverter(16, 13, substring1, substring2); break;
                            // The first argument jumps from 16 to 18 here, and 17 is never sent.
                            // Keys 456 to 480 give second argument 0 to 24.
                            case "456": WriteToInverter(18, 0, substring1, substring2); break;
                            case "457": WriteToInverter(18, 1, substring1, substring2); break;
                            case "458": WriteToInverter(18, 2, substring1, substring2); break;
                            case "459": WriteToInverter(18, 3, substring1, substring2); break;
                            case "460": WriteToInverter(18, 4, substring1, substring2); break;
                            case "461": WriteToInverter(18, 5, substring1, substring2); break;
                            case "462": WriteToInverter(18, 6, substring1, substring2); break;
                            case "463": WriteToInverter(18, 7, substring1, substring2); break;
                            case "464": WriteToInverter(18, 8, substring1, substring2); break;
                            case "465": WriteToInverter(18, 9, substring1, substring2); break;
                            case "466": WriteToInverter(18, 10, substring1, substring2); break;
                            case "467": WriteToInverter(18, 11, substring1, substring2); break;
                            case "468": WriteToInverter(18, 12, substring1, substring2); break;
                            case "469": WriteToInverter(18, 13, substring1, substring2); break;
                            case "470": WriteToInverter(18, 14, substring1, substring2); break;
                            case "471": WriteToInverter(18, 15, substring1, substring2); break;
                            case "472": WriteToInverter(18, 16, substring1, substring2); break;
                            case "473": WriteToInverter(18, 17, substring1, substring2); break;
                            case "474": WriteToInverter(18, 18, substring1, substring2); break;
                            case "475": WriteToInverter(18, 19, substring1, substring2); break;
                            case "476": WriteToInverter(18, 20, substring1, substring2); break;
                            case "477": WriteToInverter(18, 21, substring1, substring2); break;
                            case "478": WriteToInverter(18, 22, substring1, substring2); break;
                            case "479": WriteToInverter(18, 23, substring1, substring2); break;
                            case "480": WriteToInverter(18, 24, substring1, substring2); break;
                            // Keys 481 to 522 use first argument 19. Keys 481 to 513 give 0 to 32
                            // by plain subtraction.
                            case "481": WriteToInverter(19, 0, substring1, substring2); break;
                            case "482": WriteToInverter(19, 1, substring1, substring2); break;
                            case "483": WriteToInverter(19, 2, substring1, substring2); break;
                            case "484": WriteToInverter(19, 3, substring1, substring2); break;
                            case "485": WriteToInverter(19, 4, substring1, substring2); break;
                            case "486": WriteToInverter(19, 5, substring1, substring2); break;
                            case "487": WriteToInverter(19, 6, substring1, substring2); break;
                            case "488": WriteToInverter(19, 7, substring1, substring2); break;
                            case "489": WriteToInverter(19, 8, substring1, substring2); break;
                            case "490": WriteToInverter(19, 9, substring1, substring2); break;
                            case "491": WriteToInverter(19, 10, substring1, substring2); break;
                            case "492": WriteToInverter(19, 11, substring1, substring2); break;
                            case "493": WriteToInverter(19, 12, substring1, substring2); break;
                            case "494": WriteToInverter(19, 13, substring1, substring2); break;
                            case "495": WriteToInverter(19, 14, substring1, substring2); break;
                            case "496": WriteToInverter(19, 15, substring1, substring2); break;
                            case "497": WriteToInverter(19, 16, substring1, substring2); break;
                            case "498": WriteToInverter(19, 17, substring1, substring2); break;
                            case "499": WriteToInverter(19, 18, substring1, substring2); break;
                            case "500": WriteToInverter(19, 19, substring1, substring2); break;
                            case "501": WriteToInverter(19, 20, substring1, substring2); break;
                            case "502": WriteToInverter(19, 21, substring1, substring2); break;
                            case "503": WriteToInverter(19, 22, substring1, substring2); break;
                            case "504": WriteToInverter(19, 23, substring1, substring2); break;
                            case "505": WriteToInverter(19, 24, substring1, substring2); break;
                            case "506": WriteToInverter(19, 25, substring1, substring2); break;
                            case "507": WriteToInverter(19, 26, substring1, substring2); break;
                            case "508": WriteToInverter(19, 27, substring1, substring2); break;
                            case "509": WriteToInverter(19, 28, substring1, substring2); break;
                            case "510": WriteToInverter(19, 29, substring1, substring2); break;
                            case "511": WriteToInverter(19, 30, substring1, substring2); break;
                            case "512": WriteToInverter(19, 31, substring1, substring2); break;
                            case "513": WriteToInverter(19, 32, substring1, substring2); break;
                            // Key 514 gives 35, so 33 and 34 are never sent with first argument
                            // 19. Keys 514 to 522 give key minus 479, ending at 43.
                            case "514": WriteToInverter(19, 35, substring1, substring2); break;
                            case "515": WriteToInverter(19, 36, substring1, substring2); break;
                            case "516": WriteToInverter(19, 37, substring1, substring2); break;
                            case "517": WriteToInverter(19, 38, substring1, substring2); break;
                            case "518": WriteToInverter(19, 39, substring1, substring2); break;
                            case "519": WriteToInverter(19, 40, substring1, substring2); break;
                            case "520": WriteToInverter(19, 41, substring1, substring2); break;
                            case "521": WriteToInverter(19, 42, substring1, substring2); break;
                            case "522": WriteToInverter(19, 43, substring1, substring2); break;
                            // Keys 523 to 545 use first argument 20, with second argument 0 to 22.
                            case "523": WriteToInverter(20, 0, substring1, substring2); break;
                            case "524": WriteToInverter(20, 1, substring1, substring2); break;
                            case "525": WriteToInverter(20, 2, substring1, substring2); break;
                            case "526": WriteToInverter(20, 3, substring1, substring2); break;
                            case "527": WriteToInverter(20, 4, substring1, substring2); break;
                            case "528": WriteToInverter(20, 5, substring1, substring2); break;
                            case "529": WriteToInverter(20, 6, substring1, substring2); break;
                            case "530": WriteToInverter(20, 7, substring1, substring2); break;
                            case "531": WriteToInverter(20, 8, substring1, substring2); break;
                            case "532": WriteToInverter(20, 9, substring1, substring2); break;
                            case "533": WriteToInverter(20, 10, substring1, substring2); break;
                            case "534": WriteToInverter(20, 11, substring1, substring2); break;
                            case "535": WriteToInverter(20, 12, substring1, substring2); break;
                            case "536": WriteToInverter(20, 13, substring1, substring2); break;
                            case "537": WriteToInverter(20, 14, substring1, substring2); break;
                            case "538": WriteToInverter(20, 15, substring1, substring2); break;
                            case "539": WriteToInverter(20, 16, substring1, substring2); break;
                            case "540": WriteToInverter(20, 17, substring1, substring2); break;
                            case "541": WriteToInverter(20, 18, substring1, substring2); break;
                            case "542": WriteToInverter(20, 19, substring1, substring2); break;
                            case "543": WriteToInverter(20, 20, substring1, substring2); break;
                            case "544": WriteToInverter(20, 21, substring1, substring2); break;
                            case "545": WriteToInverter(20, 22, substring1, substring2); break;
                            // The last run jumps from 20 to 25, so 21 to 24 are never used. Keys
                            // 546 to 575 give second argument 0 to 29.
                            case "546": WriteToInverter(25, 0, substring1, substring2); break;
                            case "547": WriteToInverter(25, 1, substring1, substring2); break;
                            case "548": WriteToInverter(25, 2, substring1, substring2); break;
                            case "549": WriteToInverter(25, 3, substring1, substring2); break;
                            case "550": WriteToInverter(25, 4, substring1, substring2); break;
                            case "551": WriteToInverter(25, 5, substring1, substring2); break;
                            case "552": WriteToInverter(25, 6, substring1, substring2); break;
                            case "553": WriteToInverter(25, 7, substring1, substring2); break;
                            case "554": WriteToInverter(25, 8, substring1, substring2); break;
                            case "555": WriteToInverter(25, 9, substring1, substring2); break;
                            case "556": WriteToInverter(25, 10, substring1, substring2); break;
                            case "557": WriteToInverter(25, 11, substring1, substring2); break;
                            case "558": WriteToInverter(25, 12, substring1, substring2); break;
                            case "559": WriteToInverter(25, 13, substring1, substring2); break;
                            case "560": WriteToInverter(25, 14, substring1, substring2); break;
                            case "561": WriteToInverter(25, 15, substring1, substring2); break;
                            case "562": WriteToInverter(25, 16, substring1, substring2); break;
                            case "563": WriteToInverter(25, 17, substring1, substring2); break;
                            case "564": WriteToInverter(25, 18, substring1, substring2); break;
                            case "565": WriteToInverter(25, 19, substring1, substring2); break;
                            case "566": WriteToInverter(25, 20, substring1, substring2); break;
                            case "567": WriteToInverter(25, 21, substring1, substring2); break;
                            case "568": WriteToInverter(25, 22, substring1, substring2); break;
                            case "569": WriteToInverter(25, 23, substring1, substring2); break;
                            case "570": WriteToInverter(25, 24, substring1, substring2); break;
                            case "571": WriteToInverter(25, 25, substring1, substring2); break;
                            case "572": WriteToInverter(25, 26, substring1, substring2); break;
                            case "573": WriteToInverter(25, 27, substring1, substring2); break;
                            case "574": WriteToInverter(25, 28, substring1, substring2); break;
                            // Key 575 is the highest key that matches. With no default case, any
                            // key not listed falls through with no call and no message.
                            case "575": WriteToInverter(25, 29, substring1, substring2); break;
                        }
                    }
                    // Runs once, and only after every line has parsed and every matched call has
                    // returned. It receives listBoxGroups.SelectedIndex as it stands; a ListBox
                    // reports -1 when nothing is selected. If this call throws, the catch below
                    // shows the error message even though every template line has already been
                    // passed to WriteToInverter.
                    ShowParameters(listBoxGroups.SelectedIndex);
                }
                catch (Exception)
                {
                    // Every failure from reading, parsing, WriteToInverter or ShowParameters lands
                    // here. Lines handled before the failure stay applied, and the message does
                    // not say which line failed. As in the first catch, a language setting other
                    // than the two tested ones shows nothing.
                    if (Settings.Default.Language == "English")
                    {
                        // The text matches the dialog-failure warning, so the message alone does
                        // not tell a bad template from a failed dialog or a failed write.
                        MessageBox.Show("There was an unexpected error. Try again!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (Settings.Default.Language == "Srpski")
                    {
                        MessageBox.Show("Došlo je do neočekivane greške. Pokušajte ponovo!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The return skips the success message. The finally block still runs before
                    // the method leaves.
                    return;
                }
                finally
                {
                    // The catch shows its message before this runs, so the form still has the wait
                    // cursor while the error box is open. On success, the cursor is back to
                    // default before the success box appears, because that box comes after the
                    // try.
                    Cursor = Cursors.Default;
                }
                // Reached only when the try finished without an exception, including the
                // ShowParameters call.
                if (Settings.Default.Language == "English")
                {
                    // This builds the file name without its folder or extension. Substring keeps
                    // the last directory separator (a backslash on Windows), Split('.') cuts at the
                    // first dot of the name, and Replace turns that separator into the space after
                    // "Template". For
                    // "C:\t\pump.v2.enctmp" the steps give "\pump.v2.enctmp", then "\pump", then "
                    // pump", so the message reads "Template pump has been loaded successfully." A
                    // name with several dots shows only the part before the first dot.
                    MessageBox.Show("Template" + path.Substring(path.LastIndexOf(System.IO.Path.DirectorySeparatorChar)).Split('.')[0].Replace(System.IO.Path.DirectorySeparatorChar, ' ') + " has been loaded successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Settings.Default.Language == "Srpski")
                {
                    // Builds the file name from path in the same steps as the English message. The
                    // cut starts at the last separator, so dots in folder names do not matter:
                    // "C:\my.dir\pump.enctmp" still gives " pump", and the text reads "Šablon pump
                    // je uspešno učitan."
                    MessageBox.Show("Šablon" + path.Substring(path.LastIndexOf(System.IO.Path.DirectorySeparatorChar)).Split('.')[0].Replace(System.IO.Path.DirectorySeparatorChar, ' ') + " je uspešno učitan.", "Obaveštenje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Reached when openButton is enabled. No dialog opens, no file is read, and
                // WriteToInverter is not called, not even the fixed call.
                if (Settings.Default.Language == "English")
                {
                    // This warning is the only response. Nothing is retried, and clicking the menu
                    // item again runs the same check on openButton.
                    MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Settings.Default.Language == "Srpski")
                {
                    MessageBox.Show("Port je zatvoren!", "Upozorenje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
    
}
