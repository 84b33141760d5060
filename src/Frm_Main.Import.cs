/*
 * Reads the icf files picked in an open-file dialog into the form's shared state. Each file's
 * lines go into Rfile, a used-channel map in Rfile[15] decides which per-channel records go to the
 * ChuliFile helpers, and DTMF, frequency, noise and timing values are parsed into the static DTMF
 * fields. Every record line is read past a 6-character prefix as a 32-character payload, whose
 * values are mostly hex pairs turned into decimal numbers or into eight binary digits. Many of
 * these values are also written into fixed columns of WriteDataBuf[764], [765] and [766]. Files
 * are handled in selection order, and after the last one the open channel and DTMF windows are
 * refreshed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class Frm_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the import button. All work runs inside the try below, so an exception from any
        /// file ends the run. The causes include a path that cannot be opened, a line too short for
        /// its Substring, or a field that does not parse. The remaining files are then skipped, the
        /// window refreshes do not happen, and the values already taken from earlier files stay in
        /// the shared state.
        /// </summary>
        public void toolStripButton2_Click(object sender, EventArgs e)
        {
            // ImportRunning is 1 while an import runs, and a click during that time does nothing.
            // It is set back to 0 at the very end, after the window refreshes, or when the import
            // fails.
            if (ImportRunning==0)
            {
                // ImportRunning is set before the dialog opens, so a second click that arrives
                // while the dialog or the parsing is busy is ignored.
                ImportRunning = 1;
                // The dialog, the parsing and the window refreshes all sit inside this try, so the
                // finally below runs on every path out. There is no catch, so an exception still
                // propagates to the caller once ImportRunning is cleared.
                try
                {
                openFileDialog1.Filter = "icf文件(*.icf|*.icf";
                // With Multiselect on, FileNames holds every picked file and the loop below visits
                // them in that order. FileName, which is used once before the loop, holds only the
                // first of them.
                openFileDialog1.Multiselect = true;
                // y is the shared channel index that the ChuliFile helpers read. It starts at 0
                // for each import and, after the loop, holds the channel that was handled last.
                y = 0;
                // On Cancel nothing is parsed, but the window refreshes and the reset of
                // ImportRunning further down still run.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // This runs once per import with the first selected file only, and before any
                    // file is parsed. With several files selected, the others are not passed to
                    // it.
                    Class1.SaveAllDataToTempFilePro(openFileDialog1.FileName);
                    // blockType is shared by all files. It only receives the GetHandTimeStr result
                    // near the end of each pass through the loop body.
                    String blockType = String.Empty;
                    // Each file is parsed completely before the next one starts. A later file
                    // overwrites the DTMF values set by an earlier one, while channel flags from
                    // earlier files stay unless the reset below runs.
                    foreach (var fileName in openFileDialog1.FileNames)
                    {
                        // When ChannelWindowOpen is 1, all 100 channel slots are reset before each
                        // file, so the flags reflect only the file being read. When
                        // ChannelWindowOpen is not 1, the flags left by earlier files and earlier
                        // imports stay in place.
                        if (ChannelWindowOpen == 1)
                        {
                            // The reset covers indexes 0 to 99, the same 100 channels that the
                            // usage map can mark. Every slot therefore starts each file with null
                            // or zero values and ChannelFree set to "1".
                            for (int i = 0; i < 100; i++)
                            {
                                信道设置.number[i] = null;
                                信道设置.number1[i] = 0;
                                信道设置.number2[i] = 0;
                                信道设置.BZ[i] = 0;
                                // The reset writes "1" and the parsing below writes "0" for each
                                // channel it reads. So when this reset ran, a channel still
                                // holding "1" after the file had its usage bit set in that file.
                                信道设置.ChannelFree[i] = "1";
                            }
                        }


                        // OpenFileName takes the name of the file the loop is on.
                        if (fileName != GiFilePathName)
                        {
                            // When fileName equals GiFilePathName, OpenFileName is not changed and
                            // keeps whatever value it had before this file.
                            OpenFileName = fileName;//获得文件名
                        }

                        // The bytes are decoded with Encoding.Default rather than an encoding
                        // taken from the file. A path that cannot be opened throws here and ends
                        // the import through the finally.
                        StreamReader sr1 = new StreamReader(fileName, Encoding.Default);
                        string RReadString = null, tail1 = null, FPN = null, RChar = null;
                        char[] RCs = new char[500];
                        // The first three lines are read and dropped. Rfile[0] therefore holds the
                        // file's fourth line, and Rfile[j] holds line j + 4 counting from 1;
                        // Rfile[15], for example, is the file's nineteenth line.
                        sr1.ReadLine();
                        sr1.ReadLine();
                        sr1.ReadLine();
                        // Exactly 1023 lines are stored, in Rfile[0] to Rfile[1022], and anything
                        // after them is never read. Past the end of the file ReadLine returns
                        // null, so a short file leaves null entries, and the first Substring on
                        // one of them throws. The highest entry used below is Rfile[762].
                        for (int j = 0; j < 1023; j++)
                        {
                            RReadString = sr1.ReadLine();
                            Rfile[j] = RReadString;
                        }
                        // The reader is closed right after the 1023 reads. All later parsing works
                        // on the strings held in Rfile, not on the file.
                        sr1.Dispose();
                        // Rfile[31] carries four 4-character frequency fields at payload offsets
                        // 0, 8, 16 and 24. The four characters after each field are skipped.
                        RReadString = Rfile[31];

                        // Every record line is cut the same way: the first 6 characters are
                        // skipped and the next 32 form the payload. Each line used must therefore
                        // be at least 38 characters long, or Substring throws.
                        tail1 = RReadString.Substring(6, 32);
                        DTMF.RXLowerFrequency = tail1.Substring(0, 4);
                        DTMF.RXUpperFrequency = tail1.Substring(8, 4);
                        DTMF.TXLowerFrequency = tail1.Substring(16, 4);
                        DTMF.TXUpperFrequency = tail1.Substring(24, 4);
                        // Frequencyrange runs here with the four-character values. Near the end of
                        // the loop the same fields are read again, trimmed to three characters,
                        // and Frequencyrange runs a second time.
                        Frequencyrange();

                        // Rfile[15] is the channel usage map. Its payload is read as thirteen hex
                        // pairs at offsets 0, 2 and so on up to 24, each pair covering eight
                        // channels. That gives 104 positions, of which only the first 100 have a
                        // case.
                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The first pair covers channels 0 to 7. Each channel y read below has its
                        // own entries Rfile[511 + 2y] and Rfile[512 + 2y], and a shared entry
                        // Rfile[711 + y/2] with y/2 rounded down. Two neighbouring channels
                        // therefore read the same shared entry.
                        FPN = tail1.Substring(0, 2);
                        // The pair goes from base 16 to base 2, so FE, for example, gives
                        // 11111110. A "0" in that string marks a channel that is read.
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        // Bu0 is given the length 8. The loop below reads exactly eight characters
                        // of its result, so the result must be at least eight characters long or
                        // Substring throws.
                        FPN = Class1.Bu0(FPN, 8);
                        
                        // Character c selects channel 7 − c of this group, so the leftmost
                        // character is the group's highest channel. The loop therefore visits
                        // channels from highest to lowest, and after it y holds the lowest channel
                        // of the group that was read, if any was.
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            // A set bit skips the channel completely. Its ChannelFree keeps its
                            // previous value, and none of its record lines are read.
                            if (RChar == "0")
                            {
                                // The loop only runs c from 0 to 7, so in this group every case is
                                // reachable and there is no default.
                                switch (c)
                                {
                                    case 7:
                                        // This test repeats the one outside the switch, so once a
                                        // case is reached its block always runs.
                                        if (RChar == "0")
                                        {
                                            // y and ChannelFree[y] are set before any helper runs. The
                                            // helpers receive only the payload string, so y must
                                            // already name this channel.
                                            y = 0;
                                            信道设置.ChannelFree[y] = "0";
                                            // Channel 0 comes from the last character of the first
                                            // pair, so a pair of FE marks only this channel as
                                            // used in the group. Its own entries are Rfile[511]
                                            // and Rfile[512], which are 511 + 2×0 and 512 + 2×0.
                                            // Its shared entry Rfile[711] is also read by channel
                                            // 1.
                                            RReadString = Rfile[511];
                                            tail1 = RReadString.Substring(6, 32);
                                            // The helpers always run in this order: ChuliFile on
                                            // the first own entry, ChuliFile2 on the second, then
                                            // ChuliFile1 and ChuliFile3 on the shared one. Each of
                                            // them receives the 32-character payload only.
                                            ChuliFile(tail1);
                                            RReadString = Rfile[512];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[711];
                                            tail1 = RReadString.Substring(6, 32);
                                            // ChuliFile1 and ChuliFile3 are both fed the payload
                                            // of the same shared entry, each cut afresh from
                                            // Rfile. When channels 0 and 1 are both used, each of
                                            // these two helpers gets Rfile[711] twice, once with y
                                            // at 1 and once with y at 0.
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[711];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                       break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 1 is character 6 of the first pair, and a
                                            // pair of FD marks only this channel. Its own entries
                                            // are Rfile[513] and Rfile[514], that is 511 + 2 and
                                            // 512 + 2. Since 1/2 rounds down to 0, it shares
                                            // Rfile[711] with channel 0.
                                            y = 1;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[513];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[514];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[711];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[711];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 2 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[515] and Rfile[516]. Its
                                            // shared entry is Rfile[712], from 711 + 2/2, which
                                            // channel 3 reads too.
                                            y = 2;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[515];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[516];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[712];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[712];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 3 is character 4, selected alone by F7. Its
                                            // own entries are 511 + 6 = 517 and 518. Since 3/2
                                            // rounds down to 1, its shared entry is again
                                            // Rfile[712].
                                            y = 3;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[517];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[518];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[712];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[712];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 4 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[519] and Rfile[520]. Its
                                            // shared entry moves on to Rfile[713], which it shares
                                            // with channel 5.
                                            y = 4;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[519];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[520];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[713];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[713];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 5 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[521] and Rfile[522]. Its
                                            // shared entry is 711 + 5/2 = 713, the same as channel
                                            // 4's.
                                            y = 5;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[521];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[522];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[713];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[713];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 6 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[523] and Rfile[524], and its
                                            // shared entry is Rfile[714], from 711 + 3.
                                            y = 6;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[523];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[524];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[714];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[714];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 7 is the first character of the pair, so the
                                            // loop checks it first, and 7F alone selects it. Its
                                            // own entries are Rfile[525] and Rfile[526], and it
                                            // shares Rfile[714] with channel 6. With a first pair
                                            // of 00, all of Rfile[511] to Rfile[526] are read and
                                            // y ends at 0.
                                            y = 7;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[525];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[526];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[714];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[714];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }
                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The second pair, at payload offset 2, covers channels 8 to 15, with
                        // character c selecting channel 8 + 7 − c. A pair of 00 reads all eight
                        // channels. A pair of FF reads none of them and leaves their ChannelFree
                        // values untouched.
                        FPN = tail1.Substring(2, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 8 is the last character of the second pair,
                                            // so FE at offset 2 marks only it. Its own entries are
                                            // Rfile[527] and Rfile[528], that is 511 + 16 and 512
                                            // + 16. Its shared entry is Rfile[715], from 711 +
                                            // 8/2, which channel 9 reads as well.
                                            y = 8;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[527];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[528];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[715];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[715];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 9 is character 6 of the second pair,
                                            // selected alone by FD. Its own entries are Rfile[529]
                                            // and Rfile[530]. Since 9/2 rounds down to 4, its
                                            // shared entry is again Rfile[715].
                                            y = 9;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[529];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[530];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[715];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[715];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 10 is character 5, selected alone by FB. Its
                                            // own entries are 511 + 20 = 531 and 532. Its shared
                                            // entry is Rfile[716], from 711 + 5, which it shares
                                            // with channel 11.
                                            y = 10;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[531];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[532];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[716];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[716];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 11 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[533] and Rfile[534]. Since
                                            // 11/2 is 5, its shared entry stays at Rfile[716].
                                            y = 11;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[533];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[534];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[716];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[716];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 12 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[535] and Rfile[536], and its
                                            // shared entry is Rfile[717], from 711 + 6.
                                            y = 12;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[535];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[536];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[717];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[717];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 13 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[537] and Rfile[538], and it
                                            // shares Rfile[717] with channel 12. A pair of CF
                                            // reads both channels, 13 first, so Rfile[717] goes to
                                            // the shared helpers for each of them.
                                            y = 13;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[537];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[538];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[717];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[717];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 14 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[539] and Rfile[540], and its
                                            // shared entry is Rfile[718].
                                            y = 14;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[539];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[540];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[718];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[718];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 15 is the first character of the second
                                            // pair, so it is the first channel checked in this
                                            // group; 7F alone selects it. Its own entries are
                                            // Rfile[541] and Rfile[542], and it shares Rfile[718]
                                            // with channel 14.
                                            y = 15;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[541];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[542];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[718];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[718];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }

                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The third pair, at payload offset 4, covers channels 16 to 23. Their own
                        // entries run from Rfile[543] to Rfile[558], two per channel, and their
                        // shared entries run from Rfile[719] to Rfile[722].
                        FPN = tail1.Substring(4, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 16 is the last character of the third pair,
                                            // so FE alone marks it. Its own entries are 511 + 32 =
                                            // 543 and 544. Its shared entry is Rfile[719], from
                                            // 711 + 8.
                                            y = 16;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[543];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[544];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[719];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[719];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 17 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[545] and Rfile[546]. Since
                                            // 17/2 rounds down to 8, it shares Rfile[719] with
                                            // channel 16.
                                            y = 17;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[545];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[546];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[719];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[719];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 18 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[547] and Rfile[548], and its
                                            // shared entry is Rfile[720], from 711 + 9.
                                            y = 18;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[547];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[548];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[720];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[720];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 19 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[549] and Rfile[550], and it
                                            // shares Rfile[720] with channel 18. A pair of F3
                                            // reads both channels, 19 first, leaving y at 18.
                                            y = 19;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[549];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[550];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[720];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[720];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 20 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[551] and Rfile[552], and its
                                            // shared entry is Rfile[721], from 711 + 10.
                                            y = 20;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[551];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[552];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[721];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[721];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 21 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[553] and Rfile[554]. Since
                                            // 21/2 rounds down to 10, it shares Rfile[721] with
                                            // channel 20.
                                            y = 21;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[553];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[554];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[721];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[721];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 22 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[555] and Rfile[556], and its
                                            // shared entry is Rfile[722], from 711 + 11.
                                            y = 22;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[555];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[556];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[722];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[722];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 23 is the first character of the third pair,
                                            // selected alone by 7F. Its own entries are Rfile[557]
                                            // and Rfile[558], and it shares Rfile[722] with
                                            // channel 22.
                                            y = 23;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[557];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[558];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[722];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[722];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The fourth pair, at payload offset 6, covers channels 24 to 31. Their
                        // own entries run from Rfile[559] to Rfile[574], and their shared entries
                        // run from Rfile[723] to Rfile[726].
                        FPN = tail1.Substring(6, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 24 is the last character of the fourth pair,
                                            // selected alone by FE. Its own entries are 511 + 48 =
                                            // 559 and 560. Its shared entry is Rfile[723], from
                                            // 711 + 12.
                                            y = 24;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[559];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[560];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[723];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[723];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 25 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[561] and Rfile[562], and it
                                            // shares Rfile[723] with channel 24.
                                            y = 25;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[561];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[562];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[723];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[723];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 26 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[563] and Rfile[564], and its
                                            // shared entry is Rfile[724], from 711 + 13.
                                            y = 26;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[563];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[564];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[724];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[724];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 27 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[565] and Rfile[566]. Since
                                            // 27/2 rounds down to 13, its shared entry stays at
                                            // Rfile[724].
                                            y = 27;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[565];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[566];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[724];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[724];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 28 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[567] and Rfile[568], and its
                                            // shared entry is Rfile[725], from 711 + 14.
                                            y = 28;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[567];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[568];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[725];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[725];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 29 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[569] and Rfile[570], and it
                                            // shares Rfile[725] with channel 28.
                                            y = 29;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[569];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[570];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[725];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[725];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 30 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[571] and Rfile[572], and its
                                            // shared entry is Rfile[726], from 711 + 15.
                                            y = 30;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[571];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[572];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[726];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[726];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 31 is the first character of the fourth
                                            // pair, selected alone by 7F. Its own entries are
                                            // Rfile[573] and Rfile[574], and it shares Rfile[726]
                                            // with channel 30. With a pair of 00, the whole group
                                            // is read and y ends at 24.
                                            y = 31;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[573];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[574];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[726];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[726];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The fifth pair, at payload offset 8, covers channels 32 to 39. Their own
                        // entries run from Rfile[575] to Rfile[590], and their shared entries run
                        // from Rfile[727] to Rfile[730].
                        FPN = tail1.Substring(8, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 32 is the last character of the fifth pair,
                                            // selected alone by FE. Its own entries are 511 + 64 =
                                            // 575 and 576. Its shared entry is Rfile[727], from
                                            // 711 + 16.
                                            y = 32;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[575];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[576];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[727];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[727];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 33 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[577] and Rfile[578], and it
                                            // shares Rfile[727] with channel 32.
                                            y = 33;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[577];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[578];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[727];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[727];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 34 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[579] and Rfile[580], and its
                                            // shared entry is Rfile[728], from 711 + 17.
                                            y = 34;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[579];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[580];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[728];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[728];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 35 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[581] and Rfile[582]. Since
                                            // 35/2 rounds down to 17, it shares Rfile[728] with
                                            // channel 34.
                                            y = 35;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[581];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[582];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[728];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[728];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 36 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[583] and Rfile[584], and its
                                            // shared entry is Rfile[729], from 711 + 18.
                                            y = 36;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[583];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[584];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[729];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[729];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 37 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[585] and Rfile[586], and it
                                            // shares Rfile[729] with channel 36.
                                            y = 37;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[585];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[586];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[729];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[729];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 38 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[587] and Rfile[588], and its
                                            // shared entry is Rfile[730], from 711 + 19.
                                            y = 38;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[587];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[588];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[730];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[730];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 39 is the first character of the fifth pair,
                                            // selected alone by 7F. Its own entries are Rfile[589]
                                            // and Rfile[590], and it shares Rfile[730] with
                                            // channel 38.
                                            y = 39;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[589];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[590];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[730];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[730];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The sixth pair, at payload offset 10, covers channels 40 to 47. Their
                        // own entries run from Rfile[591] to Rfile[606], and their shared entries
                        // run from Rfile[731] to Rfile[734].
                        FPN = tail1.Substring(10, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 40 is the last character of the sixth pair,
                                            // selected alone by FE. Its own entries are 511 + 80 =
                                            // 591 and 592. Its shared entry is Rfile[731], from
                                            // 711 + 20.
                                            y = 40;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[591];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[592];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[731];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[731];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 41 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[593] and Rfile[594], and it
                                            // shares Rfile[731] with channel 40.
                                            y = 41;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[593];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[594];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[731];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[731];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 42 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[595] and Rfile[596], and its
                                            // shared entry is Rfile[732], from 711 + 21.
                                            y = 42;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[595];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[596];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[732];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[732];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 43 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[597] and Rfile[598]. Since
                                            // 43/2 rounds down to 21, it shares Rfile[732] with
                                            // channel 42.
                                            y = 43;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[597];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[598];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[732];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[732];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 44 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[599] and Rfile[600], and its
                                            // shared entry is Rfile[733], from 711 + 22.
                                            y = 44;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[599];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[600];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[733];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[733];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 45 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[601] and Rfile[602], and it
                                            // shares Rfile[733] with channel 44.
                                            y = 45;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[601];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[602];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[733];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[733];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 46 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[603] and Rfile[604], and its
                                            // shared entry is Rfile[734], from 711 + 23.
                                            y = 46;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[603];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[604];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[734];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[734];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 47 is the first character of the sixth pair,
                                            // selected alone by 7F. Its own entries are Rfile[605]
                                            // and Rfile[606], and it shares Rfile[734] with
                                            // channel 46.
                                            y = 47;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[605];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[606];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[734];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[734];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The seventh pair, at payload offset 12, covers channels 48 to 55. Their
                        // own entries run from Rfile[607] to Rfile[622], and their shared entries
                        // run from Rfile[735] to Rfile[738].
                        FPN = tail1.Substring(12, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 48 is the last character of the seventh
                                            // pair, selected alone by FE. Its own entries are 511
                                            // + 96 = 607 and 608. Its shared entry is Rfile[735],
                                            // from 711 + 24.
                                            y = 48;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[607];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[608];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[735];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[735];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 49 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[609] and Rfile[610], and it
                                            // shares Rfile[735] with channel 48.
                                            y = 49;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[609];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[610];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[735];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[735];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 50 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[611] and Rfile[612], and its
                                            // shared entry is Rfile[736], from 711 + 25.
                                            y = 50;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[611];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[612];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[736];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[736];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 51 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[613] and Rfile[614]. Since
                                            // 51/2 rounds down to 25, it shares Rfile[736] with
                                            // channel 50.
                                            y = 51;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[613];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[614];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[736];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[736];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 52 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[615] and Rfile[616], and its
                                            // shared entry is Rfile[737], from 711 + 26.
                                            y = 52;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[615];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[616];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[737];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[737];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 53 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[617] and Rfile[618], and it
                                            // shares Rfile[737] with channel 52.
                                            y = 53;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[617];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[618];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[737];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[737];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 54 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[619] and Rfile[620], and its
                                            // shared entry is Rfile[738], from 711 + 27.
                                            y = 54;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[619];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[620];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[738];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[738];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 55 is the first character of the seventh
                                            // pair, selected alone by 7F. Its own entries are
                                            // Rfile[621] and Rfile[622], and it shares Rfile[738]
                                            // with channel 54.
                                            y = 55;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[621];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[622];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[738];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[738];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The eighth pair, at payload offset 14, covers channels 56 to 63. Their
                        // own entries run from Rfile[623] to Rfile[638], and their shared entries
                        // run from Rfile[739] to Rfile[742].
                        FPN = tail1.Substring(14, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 56 is the last character of the eighth pair,
                                            // selected alone by FE. Its own entries are 511 + 112
                                            // = 623 and 624. Its shared entry is Rfile[739], from
                                            // 711 + 28.
                                            y = 56;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[623];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[624];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[739];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[739];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 57 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[625] and Rfile[626], and it
                                            // shares Rfile[739] with channel 56.
                                            y = 57;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[625];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[626];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[739];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[739];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 58 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[627] and Rfile[628], and its
                                            // shared entry is Rfile[740], from 711 + 29.
                                            y = 58;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[627];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[628];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[740];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[740];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 59 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[629] and Rfile[630]. Since
                                            // 59/2 rounds down to 29, it shares Rfile[740] with
                                            // channel 58.
                                            y = 59;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[629];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[630];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[740];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[740];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 60 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[631] and Rfile[632], and its
                                            // shared entry is Rfile[741], from 711 + 30.
                                            y = 60;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[631];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[632];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[741];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[741];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 61 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[633] and Rfile[634], and it
                                            // shares Rfile[741] with channel 60.
                                            y = 61;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[633];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[634];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[741];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[741];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 62 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[635] and Rfile[636], and its
                                            // shared entry is Rfile[742], from 711 + 31.
                                            y = 62;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[635];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[636];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[742];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[742];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 63 is the first character of the eighth
                                            // pair, selected alone by 7F. Its own entries are
                                            // Rfile[637] and Rfile[638], and it shares Rfile[742]
                                            // with channel 62.
                                            y = 63;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[637];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[638];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[742];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[742];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The ninth pair, at payload offset 16, covers channels 64 to 71. Their
                        // own entries run from Rfile[639] to Rfile[654], and their shared entries
                        // run from Rfile[743] to Rfile[746].
                        FPN = tail1.Substring(16, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 64 is the last character of the ninth pair,
                                            // selected alone by FE. Its own entries are 511 + 128
                                            // = 639 and 640. Its shared entry is Rfile[743], from
                                            // 711 + 32.
                                            y = 64;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[639];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[640];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[743];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[743];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 65 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[641] and Rfile[642], and it
                                            // shares Rfile[743] with channel 64.
                                            y = 65;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[641];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[642];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[743];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[743];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 66 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[643] and Rfile[644], and its
                                            // shared entry is Rfile[744], from 711 + 33.
                                            y = 66;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[643];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[644];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[744];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[744];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 67 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[645] and Rfile[646]. Since
                                            // 67/2 rounds down to 33, it shares Rfile[744] with
                                            // channel 66.
                                            y = 67;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[645];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[646];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[744];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[744];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 68 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[647] and Rfile[648], and its
                                            // shared entry is Rfile[745], from 711 + 34.
                                            y = 68;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[647];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[648];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[745];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[745];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 69 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[649] and Rfile[650], and it
                                            // shares Rfile[745] with channel 68.
                                            y = 69;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[649];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[650];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[745];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[745];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 70 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[651] and Rfile[652], and its
                                            // shared entry is Rfile[746], from 711 + 35.
                                            y = 70;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[651];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[652];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[746];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[746];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 71 is the first character of the ninth pair,
                                            // selected alone by 7F. Its own entries are Rfile[653]
                                            // and Rfile[654], and it shares Rfile[746] with
                                            // channel 70.
                                            y = 71;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[653];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[654];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[746];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[746];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The tenth pair, at payload offset 18, covers channels 72 to 79. Their
                        // own entries run from Rfile[655] to Rfile[670], and their shared entries
                        // run from Rfile[747] to Rfile[750].
                        FPN = tail1.Substring(18, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 72 is the last character of the tenth pair,
                                            // selected alone by FE. Its own entries are 511 + 144
                                            // = 655 and 656. Its shared entry is Rfile[747], from
                                            // 711 + 36.
                                            y = 72;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[655];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[656];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[747];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[747];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 73 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[657] and Rfile[658], and it
                                            // shares Rfile[747] with channel 72.
                                            y = 73;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[657];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[658];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[747];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[747];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 74 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[659] and Rfile[660], and its
                                            // shared entry is Rfile[748], from 711 + 37.
                                            y = 74;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[659];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[660];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[748];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[748];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 75 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[661] and Rfile[662]. Since
                                            // 75/2 rounds down to 37, it shares Rfile[748] with
                                            // channel 74.
                                            y = 75;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[661];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[662];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[748];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[748];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 76 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[663] and Rfile[664], and its
                                            // shared entry is Rfile[749], from 711 + 38.
                                            y = 76;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[663];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[664];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[749];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[749];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 77 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[665] and Rfile[666], and it
                                            // shares Rfile[749] with channel 76.
                                            y = 77;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[665];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[666];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[749];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[749];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 78 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[667] and Rfile[668], and its
                                            // shared entry is Rfile[750], from 711 + 39.
                                            y = 78;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[667];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[668];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[750];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[750];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 79 is the first character of the tenth pair,
                                            // selected alone by 7F. Its own entries are Rfile[669]
                                            // and Rfile[670], and it shares Rfile[750] with
                                            // channel 78.
                                            y = 79;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[669];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[670];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[750];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[750];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The eleventh pair, at payload offset 20, covers channels 80 to 87. Their
                        // own entries run from Rfile[671] to Rfile[686], and their shared entries
                        // run from Rfile[751] to Rfile[754].
                        FPN = tail1.Substring(20, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 80 is the last character of the eleventh
                                            // pair, selected alone by FE. Its own entries are 511
                                            // + 160 = 671 and 672. Its shared entry is Rfile[751],
                                            // from 711 + 40.
                                            y = 80;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[671];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[672];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[751];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[751];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 81 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[673] and Rfile[674], and it
                                            // shares Rfile[751] with channel 80.
                                            y = 81;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[673];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[674];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[751];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[751];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 82 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[675] and Rfile[676], and its
                                            // shared entry is Rfile[752], from 711 + 41.
                                            y = 82;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[675];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[676];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[752];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[752];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 83 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[677] and Rfile[678]. Since
                                            // 83/2 rounds down to 41, it shares Rfile[752] with
                                            // channel 82.
                                            y = 83;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[677];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[678];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[752];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[752];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 84 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[679] and Rfile[680], and its
                                            // shared entry is Rfile[753], from 711 + 42.
                                            y = 84;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[679];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[680];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[753];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[753];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 85 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[681] and Rfile[682], and it
                                            // shares Rfile[753] with channel 84.
                                            y = 85;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[681];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[682];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[753];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[753];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 86 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[683] and Rfile[684], and its
                                            // shared entry is Rfile[754], from 711 + 43.
                                            y = 86;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[683];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[684];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[754];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[754];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 87 is the first character of the eleventh
                                            // pair, selected alone by 7F. Its own entries are
                                            // Rfile[685] and Rfile[686], and it shares Rfile[754]
                                            // with channel 86.
                                            y = 87;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[685];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[686];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[754];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[754];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The twelfth pair, at payload offset 22, covers channels 88 to 95. Their
                        // own entries run from Rfile[687] to Rfile[702], and their shared entries
                        // run from Rfile[755] to Rfile[758].
                        FPN = tail1.Substring(22, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 88 is the last character of the twelfth
                                            // pair, selected alone by FE. Its own entries are 511
                                            // + 176 = 687 and 688. Its shared entry is Rfile[755],
                                            // from 711 + 44.
                                            y = 88;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[687];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[688];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[755];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[755];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 89 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[689] and Rfile[690], and it
                                            // shares Rfile[755] with channel 88.
                                            y = 89;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[689];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[690];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[755];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[755];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 90 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[691] and Rfile[692], and its
                                            // shared entry is Rfile[756], from 711 + 45.
                                            y = 90;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[691];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[692];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[756];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[756];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 91 is character 4, selected alone by F7. Its
                                            // own entries are Rfile[693] and Rfile[694]. Since
                                            // 91/2 rounds down to 45, it shares Rfile[756] with
                                            // channel 90.
                                            y = 91;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[693];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[694];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[756];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[756];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 3:
                                        if (RChar == "0")
                                        {
                                            // Channel 92 is character 3, selected alone by EF. Its
                                            // own entries are Rfile[695] and Rfile[696], and its
                                            // shared entry is Rfile[757], from 711 + 46.
                                            y = 92;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[695];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[696];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[757];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[757];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 2:
                                        if (RChar == "0")
                                        {
                                            // Channel 93 is character 2, selected alone by DF. Its
                                            // own entries are Rfile[697] and Rfile[698], and it
                                            // shares Rfile[757] with channel 92.
                                            y = 93;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[697];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[698];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[757];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[757];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 1:
                                        if (RChar == "0")
                                        {
                                            // Channel 94 is character 1, selected alone by BF. Its
                                            // own entries are Rfile[699] and Rfile[700], and its
                                            // shared entry is Rfile[758], from 711 + 47.
                                            y = 94;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[699];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[700];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[758];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[758];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 0:
                                        if (RChar == "0")
                                        {
                                            // Channel 95 is the first character of the twelfth
                                            // pair, selected alone by 7F. Its own entries are
                                            // Rfile[701] and Rfile[702], and it shares Rfile[758]
                                            // with channel 94.
                                            y = 95;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[701];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[702];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[758];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[758];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        RReadString = Rfile[15];
                        tail1 = RReadString.Substring(6, 32);
                        // The thirteenth pair, at payload offset 24, covers only channels 96 to
                        // 99. Their own entries are Rfile[703] to Rfile[710], and their shared
                        // entries are Rfile[759] and Rfile[760]. Payload characters 26 to 31 of
                        // Rfile[15] are never read as usage bits.
                        FPN = tail1.Substring(24, 2);
                        FPN = Class1.ConvertString(FPN, 16, 2);
                        FPN = Class1.Bu0(FPN, 8);
                        // Only characters 4 to 7 of this pair have a case. The leftmost four
                        // characters fall through the switch, so only the low four bits of the
                        // pair decide channels 96 to 99.
                        for (int c = 0; c < 8; c++)
                        {
                            RChar = FPN.Substring(c, 1);
                            if (RChar == "0")
                            {
                                switch (c)
                                {
                                    case 7:
                                        if (RChar == "0")
                                        {
                                            // Channel 96 is the last character of the thirteenth
                                            // pair, selected alone by FE. Its own entries are 511
                                            // + 192 = 703 and 704. Its shared entry is Rfile[759],
                                            // from 711 + 48.
                                            y = 96;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[703];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[704];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[759];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[759];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 6:
                                        if (RChar == "0")
                                        {
                                            // Channel 97 is character 6, selected alone by FD. Its
                                            // own entries are Rfile[705] and Rfile[706], and it
                                            // shares Rfile[759] with channel 96.
                                            y = 97;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[705];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[706];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[759];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[759];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 5:
                                        if (RChar == "0")
                                        {
                                            // Channel 98 is character 5, selected alone by FB. Its
                                            // own entries are Rfile[707] and Rfile[708], and its
                                            // shared entry is Rfile[760], from 711 + 49.
                                            y = 98;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[707];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[708];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[760];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[760];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                    case 4:
                                        if (RChar == "0")
                                        {
                                            // Channel 99 is character 4, the highest channel the
                                            // map reaches and the last index the reset loop
                                            // covers. Its own entries are Rfile[709] and
                                            // Rfile[710], and it shares Rfile[760] with channel
                                            // 98.
                                            y = 99;
                                            信道设置.ChannelFree[y] = "0";
                                            RReadString = Rfile[709];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile(tail1);
                                            RReadString = Rfile[710];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile2(tail1);
                                            RReadString = Rfile[760];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile1(tail1);
                                            RReadString = Rfile[760];
                                            tail1 = RReadString.Substring(6, 32);
                                            ChuliFile3(tail1);
                                        }
                                        break;
                                }
                            }
                        }

                        //DTMF设置
                        RReadString = Rfile[63].Substring(6, 32);
                        // RReadString now holds only the 32-character payload of Rfile[63].
                        // Characters 24 and 25 give the data length as a hex pair, and characters
                        // 0 to 23 hold the data itself.
                        FPN = RReadString.Substring(24, 2);
                        // The length becomes a decimal string, so 0A, for example, gives "10".
                        // That string is stored as DataLength and is parsed again just below.
                        FPN = Class1.ConvertString(FPN, 16, 10);
                        DTMF.DataLength = FPN;
                        tail1 = RReadString.Substring(0, 24);
                        // Only the first DataLength characters are kept, so with "10" the data is
                        // payload characters 0 to 9. A length above 24 goes past the 24 characters
                        // taken just before, and Substring throws.
                        tail1 = tail1.Substring(0, Int32.Parse(FPN));
                        DTMF.Data = tail1;
                        string zifuchuan1 = null;
                        string zifuchuan = null;
                        // WriteDataBuf[764] is a 39-character line, as the rebuild below shows. It
                        // has 7 leading characters, 24 of data at positions 7 to 30, the length at
                        // 31 and 32, and then three two-character fields at 33, 35 and 37.
                        zifuchuan1 = WriteDataBuf[764];
                        zifuchuan1 = zifuchuan1.Substring(7, 24);
                        if (zifuchuan1 != tail1)
                        {
                            zifuchuan1 = tail1;
                            // The file's data replaces the buffer's only when the two differ, and
                            // it then goes through Bu02 with 24, the width of the field it is
                            // written back into. Data shorter than 24 characters never equals the
                            // buffer's 24, so it always takes this path.
                            zifuchuan1 = Class1.Bu02(zifuchuan1, 24);
                        }
                        zifuchuan = WriteDataBuf[764];
                        // This is the buffer's current length field, the two characters at
                        // position 31.
                        zifuchuan = zifuchuan.Substring(31, 2);
                        // The buffer holds the length in hex, while FPN is decimal, so FPN is
                        // compared in its hex form.
                        if (zifuchuan != Class1.ConvertString(FPN, 10, 16))
                        {
                            zifuchuan = FPN;
                            zifuchuan = Class1.ConvertString(zifuchuan, 10, 16);
                        }
                        // The line is rebuilt from its 7 leading characters, the data field, the
                        // length field and the 6 characters from 33 to 38. The fields at 33 to 38
                        // are thus carried over for the steps below.
                        string zifuchuan2 = WriteDataBuf[764].Substring(0, 7) + zifuchuan1 + zifuchuan + WriteDataBuf[764].Substring(33, 6);
                        WriteDataBuf[764] = zifuchuan2;

                        // Payload characters 4 and 5 of Rfile[34] give SendTime as a hex pair; 1E,
                        // for example, gives 30.
                        RReadString = Rfile[34].Substring(6, 32);
                        tail1 = RReadString.Substring(4, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        DTMF.SendTime = Int32.Parse(tail1);
                        zifuchuan1 = null;
                        zifuchuan1 = WriteDataBuf[764];
                        zifuchuan1 = zifuchuan1.Substring(33, 2);
                        // Both branches leave the hex form of the value here, so after the rebuild
                        // positions 33 and 34 of WriteDataBuf[764] always match the file.
                        if (zifuchuan1 != Class1.ConvertString(tail1, 10, 16))
                        {
                            zifuchuan1 = Class1.ConvertString(tail1, 10, 16);
                        }
                        // The line is rebuilt as its 33 leading characters, the two-character
                        // field and the last 4 characters, which keeps it at 39 characters.
                        zifuchuan2 = WriteDataBuf[764].Substring(0, 33) + zifuchuan1 + WriteDataBuf[764].Substring(35, 4);
                        WriteDataBuf[764] = zifuchuan2;

                        // RReadString keeps Rfile[45]'s payload, and the flag byte further down is
                        // cut from this same payload.
                        RReadString = Rfile[45].Substring(6, 32);
                        tail1 = RReadString.Substring(10, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        // Characters 10 and 11 give AutomaticReset. It goes to positions 35 and 36
                        // of WriteDataBuf[764] the same way SendTime went to 33 and 34.
                        DTMF.AutomaticReset = Int32.Parse(tail1);
                        zifuchuan1 = null;
                        zifuchuan1 = WriteDataBuf[764];
                        zifuchuan1 = zifuchuan1.Substring(35, 2);
                        if (zifuchuan1 != Class1.ConvertString(tail1, 10, 16))
                        {
                            zifuchuan1 = Class1.ConvertString(tail1, 10, 16);
                        }
                        zifuchuan2 = WriteDataBuf[764].Substring(0, 35) + zifuchuan1 + WriteDataBuf[764].Substring(37, 2);
                        WriteDataBuf[764] = zifuchuan2;

                        // Characters 26 and 27 of the same Rfile[45] payload form a flag byte, and
                        // only its last binary character, the lowest bit, is used. For example, 81
                        // gives 10000001, whose last character is 1.
                        tail1 = RReadString.Substring(26, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 2);
                        tail1 = Class1.Bu0(tail1, 8);
                        tail1 = tail1.Substring(7, 1);
                        if (tail1 == "1")
                            tail1 = "true";
                        else if (tail1 == "0")
                            tail1 = "false";
                        // bool.Parse accepts the "true" or "false" made just above. Any other
                        // character would be left as it was in tail1, and bool.Parse would throw.
                        DTMF.SideSound = bool.Parse(tail1);
                        zifuchuan1 = null;
                        zifuchuan1 = WriteDataBuf[764];
                        zifuchuan1 = zifuchuan1.Substring(37, 2);
                        zifuchuan1 = Class1.ConvertString(zifuchuan1, 16, 2);
                        zifuchuan1 = Class1.Bu0(zifuchuan1, 8);
                        // The flag is turned back into a digit so it can be compared with the
                        // buffer's bit.
                        if (tail1 == "true")
                        {
                            tail1 = "1";
                        }
                        if (tail1 == "false")
                        {
                            tail1 = "0";
                        }
                        // Only the lowest of the buffer byte's eight bits is replaced, and the
                        // other seven keep their buffer values. For example, a buffer byte of 80
                        // (10000000) and a file bit of 1 give 10000001, which is written back as
                        // 81.
                        if (zifuchuan1.Substring(7, 1) != tail1)
                        {
                            zifuchuan1 = zifuchuan1.Substring(0, 7) + tail1;
                        }
                        // The conversion and the rewrite run even when the bit already matched, so
                        // this byte is always rewritten from its binary form.
                        zifuchuan1 = Class1.ConvertString(zifuchuan1, 2, 16);
                        // Everything from position 37 on is replaced by the converted byte, so the
                        // line now ends with whatever ConvertString returns for it.
                        zifuchuan2 = WriteDataBuf[764].Substring(0, 37) + zifuchuan1;
                        WriteDataBuf[764] = zifuchuan2;
                        // The first payload pair of Rfile[55] is another flag byte. Its lowest bit
                        // is copied into WriteDataBuf[766] and also decides whether the tone codes
                        // in Rfile[175] are read.
                        RReadString = Rfile[55];
                        RReadString = RReadString.Substring(6, 32);
                        tail1 = RReadString.Substring(0, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 2);
                        tail1 = Class1.Bu0(tail1, 8);
                        string FPN11 = null;
                        // WriteDataBuf[766] holds this byte at positions 7 and 8. The rebuild
                        // below keeps 7 characters before it and 30 after it, a 39-character line.
                        FPN11 = WriteDataBuf[766].Substring(7, 2);
                        FPN11 = Class1.ConvertString(FPN11, 16, 2);
                        FPN11 = Class1.Bu0(FPN11, 8);
                        // Here the line is written back only when the bit differs, so a matching
                        // bit leaves WriteDataBuf[766] untouched.
                        if (FPN11.Substring(7, 1) != tail1.Substring(7, 1))
                        {
                            FPN11 = FPN11.Substring(0, 7) + tail1.Substring(7, 1);
                            FPN11 = Class1.ConvertString(FPN11, 2, 16);
                            FPN11 = WriteDataBuf[766].Substring(0, 7) + FPN11 + WriteDataBuf[766].Substring(9, 30);
                            WriteDataBuf[766] = FPN11;
                        }
                        // With the lowest bit 0, both tone codes are read. With 1,
                        // FirstAudioFrequency and SecondAudioFrequency keep the values they
                        // already had from an earlier file or import.
                        if (tail1.Substring(7, 1) == "0")
                        {
                            RReadString = Rfile[175];
                            RReadString = RReadString.Substring(6, 32);
                            // Payload characters 8 to 11 of Rfile[175] hold the first code, and
                            // Turn is applied to them before the value is matched.
                            tail1 = RReadString.Substring(8, 4);
                            tail1 = Turn(tail1);
                            // Five four-character values map to the letters A to E. The matching
                            // 0A00 to 0E00 code is written into positions 15 to 18 of
                            // WriteDataBuf[765] only when those positions differ.
                            if (tail1 == "1981")
                            {
                                tail1 = "A";
                                FPN = null;
                                FPN = WriteDataBuf[765].Substring(15, 4);
                                // WriteDataBuf[765] is also 39 characters long: 15 before this
                                // field, the four-character field itself, and 20 after it.
                                if (FPN != "0A00")
                                {
                                    FPN = "0A00";
                                    FPN = WriteDataBuf[765].Substring(0, 15) + FPN + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = FPN;
                                }
                            }
                            else if (tail1 == "1124")
                            {
                                tail1 = "B";
                                FPN = null;
                                FPN = WriteDataBuf[765].Substring(15, 4);
                                if (FPN != "0B00")
                                {
                                    FPN = "0B00";
                                    FPN = WriteDataBuf[765].Substring(0, 15) + FPN + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = FPN;
                                }
                            }
                            else if (tail1 == "1197")
                            {
                                tail1 = "C";
                                FPN = null;
                                FPN = WriteDataBuf[765].Substring(15, 4);
                                if (FPN != "0C00")
                                {
                                    FPN = "0C00";
                                    FPN = WriteDataBuf[765].Substring(0, 15) + FPN + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = FPN;
                                }
                            }
                            else if (tail1 == "1275")
                            {
                                tail1 = "D";
                                FPN = null;
                                FPN = WriteDataBuf[765].Substring(15, 4);
                                if (FPN != "0D00")
                                {
                                    FPN = "0D00";
                                    FPN = WriteDataBuf[765].Substring(0, 15) + FPN + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = FPN;
                                }
                            }
                             else if (tail1 == "1358")
                            {
                                tail1 = "E";
                                FPN = null;
                                FPN = WriteDataBuf[765].Substring(15, 4);
                                if (FPN != "0E00")
                                {
                                    FPN = "0E00";
                                    FPN = WriteDataBuf[765].Substring(0, 15) + FPN + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = FPN;
                                }
                            }
                            else
                                tail1 = "";
                            // A value outside the five gives an empty FirstAudioFrequency and
                            // leaves WriteDataBuf[765] as it was.
                            DTMF.FirstAudioFrequency = tail1;
                            // RReadString still holds Rfile[175]'s payload, because no branch for
                            // the first code reassigns it. Characters 12 to 15 give the second
                            // code.
                            tail1 = RReadString.Substring(12, 4);
                            tail1 = Turn(tail1);
                            // The second code uses the same five values and letters as the first,
                            // but is written into positions 19 to 22 of WriteDataBuf[765], with 19
                            // characters before it and 16 after.
                            if (tail1 == "1981")
                            {
                                tail1 = "A";
                                string FPN1 = null;
                                FPN1 = WriteDataBuf[765].Substring(19, 4);
                                if (FPN1 != "0A00")
                                {
                                    FPN1 = "0A00";
                                    FPN1 = WriteDataBuf[765].Substring(0, 19) + FPN1 + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = FPN1;
                                }
                            }
                            else if (tail1 == "1124")
                            {
                                tail1 = "B";
                                string FPN1 = null;
                                FPN1 = WriteDataBuf[765].Substring(19, 4);
                                if (FPN1 != "0B00")
                                {
                                    FPN1 = "0B00";
                                    FPN1 = WriteDataBuf[765].Substring(0, 19) + FPN1 + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = FPN1;
                                }
                            }
                            else if (tail1 == "1197")
                            {
                                tail1 = "C";
                                string FPN1 = null;
                                FPN1 = WriteDataBuf[765].Substring(19, 4);
                                if (FPN1 != "0C00")
                                {
                                    FPN1 = "0C00";
                                    FPN1 = WriteDataBuf[765].Substring(0, 19) + FPN1 + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = FPN1;
                                }
                            }
                            else if (tail1 == "1275")
                            {
                                tail1 = "D";
                                string FPN1 = null;
                                FPN1 = WriteDataBuf[765].Substring(19, 4);
                                if (FPN1 != "0D00")
                                {
                                    FPN1 = "0D00";
                                    FPN1 = WriteDataBuf[765].Substring(0, 19) + FPN1 + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = FPN1;
                                }
                            }
                            else if (tail1 == "1358")
                            {
                                tail1 = "E";
                                string FPN1 = null;
                                FPN1 = WriteDataBuf[765].Substring(19, 4);
                                if (FPN1 != "0E00")
                                {
                                    FPN1 = "0E00";
                                    FPN1 = WriteDataBuf[765].Substring(0, 19) + FPN1 + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = FPN1;
                                }
                            }
                            else
                                tail1 = "";
                            // As with the first code, an unknown value gives an empty string and
                            // leaves the buffer unchanged.
                            DTMF.SecondAudioFrequency = tail1;
                        }

                        // RReadString keeps Rfile[47]'s payload for the six fields read from it,
                        // down to the flag byte at characters 28 and 29.
                        RReadString = Rfile[47];
                        RReadString = RReadString.Substring(6, 32);
                        tail1 = RReadString.Substring(18, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        // The hex pair is divided by 10 and formatted in the current culture. For
                        // example, 19 is 25, which becomes "2.5", or "2,5" where the culture uses
                        // a comma.
                        tail1 = (Double.Parse(tail1) / 10).ToString();
                        // Whole values 1 to 10 get the culture's decimal separator and a 0 so they
                        // display with one decimal. For example, "2" becomes "2.0". Zero stays
                        // "0", and whole values above 10 keep no decimal.
                        if (tail1 == "1" || tail1 == "2" || tail1 == "3" || tail1 == "4" || tail1 == "5" || tail1 == "6" || tail1 == "7" || tail1 == "8" || tail1 == "9" || tail1 == "10")
                        {
                            tail1 = tail1 + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "0";
                        }
                        DTMF.FirstSoundDuration = tail1;
                        FPN = null;
                        zifuchuan = null;
                        // The shown value is turned back into its buffer form. "2.5", parsed in
                        // the same culture and multiplied by 10, gives 25, which is written as hex
                        // 19 and compared with positions 27 and 28 of WriteDataBuf[765].
                        FPN = (Double.Parse(tail1) * 10).ToString();
                        FPN = Class1.ConvertString(FPN, 10, 16);
                        zifuchuan = WriteDataBuf[765].Substring(27, 2);
                        // A differing value is written with 27 characters kept before it and 10
                        // after it.
                        if (FPN != zifuchuan)
                        {
                            zifuchuan = FPN;
                            FPN = WriteDataBuf[765].Substring(0, 27) + FPN + WriteDataBuf[765].Substring(29, 10);
                            WriteDataBuf[765] = FPN;

                        }
                        // Characters 20 and 21 give SecondDuration, with the same divide-by-10
                        // formatting and the same treatment of whole values.
                        tail1 = RReadString.Substring(20, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        tail1 = (Double.Parse(tail1) / 10).ToString();
                        if (tail1 == "1" || tail1 == "2" || tail1 == "3" || tail1 == "4" || tail1 == "5" || tail1 == "6" || tail1 == "7" || tail1 == "8" || tail1 == "9" || tail1 == "10")
                        {
                            tail1 = tail1 + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "0";
                        }
                        DTMF.SecondDuration = tail1;
                        FPN = null;
                        zifuchuan = null;
                        // SecondDuration makes the same round trip to positions 29 and 30. For
                        // example, "3.2" becomes 32 and then hex 20.
                        FPN = (Double.Parse(tail1) * 10).ToString();
                        FPN = Class1.ConvertString(FPN, 10, 16);
                        zifuchuan = WriteDataBuf[765].Substring(29, 2);
                        if (FPN != zifuchuan)
                        {
                            zifuchuan = FPN;
                            FPN = WriteDataBuf[765].Substring(0, 29) + FPN + WriteDataBuf[765].Substring(31, 8);
                            WriteDataBuf[765] = FPN;
                        }
                        // Characters 22 and 23 give LongDuration, whose buffer form sits at
                        // positions 31 and 32.
                        tail1 = RReadString.Substring(22, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        tail1 = (Double.Parse(tail1) / 10).ToString();
                        if (tail1 == "1" || tail1 == "2" || tail1 == "3" || tail1 == "4" || tail1 == "5" || tail1 == "6" || tail1 == "7" || tail1 == "8" || tail1 == "9" || tail1 == "10")
                        {
                            tail1 = tail1 + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "0";
                        }
                        DTMF.LongDuration = tail1;
                        zifuchuan = null;
                        zifuchuan = WriteDataBuf[765].Substring(31, 2);
                        FPN = null;
                        // For example, a pair of 64 is 100, which becomes "10" and then "10.0"
                        // through the check above; 10.0 × 10 gives 100 again, written as hex 64.
                        FPN = (Double.Parse(tail1) * 10).ToString();
                        FPN = Class1.ConvertString(FPN, 10, 16);
                        if (FPN != zifuchuan)
                        {
                            zifuchuan = FPN;
                            FPN = WriteDataBuf[765].Substring(0, 31) + FPN + WriteDataBuf[765].Substring(33, 6);
                            WriteDataBuf[765] = FPN;
                        }
                        // Characters 24 and 25 give TimeIntervalBetween as a whole number, with no
                        // division by 10.
                        tail1 = RReadString.Substring(24, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        DTMF.TimeIntervalBetween = Int32.Parse(tail1);
                        zifuchuan1 = null;
                        // The value goes to positions 33 and 34 only when its hex form differs,
                        // with 33 characters kept before it and 4 after.
                        zifuchuan1 = WriteDataBuf[765].Substring(33, 2);
                        if (zifuchuan1 != Class1.ConvertString(tail1, 10, 16))
                        {
                            zifuchuan1 = Class1.ConvertString(tail1, 10, 16);
                            zifuchuan1 = WriteDataBuf[765].Substring(0, 33) + zifuchuan1 + WriteDataBuf[765].Substring(35, 4);
                            WriteDataBuf[765] = zifuchuan1;

                        }
                        // Characters 26 and 27 give AutomaticResetTime2T. It is written to
                        // positions 35 and 36, with 35 characters before it and 2 after.
                        tail1 = RReadString.Substring(26, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        DTMF.AutomaticResetTime2T = Int32.Parse(tail1);
                        zifuchuan1 = null;
                        zifuchuan1 = WriteDataBuf[765].Substring(35, 2);
                        if (zifuchuan1 != Class1.ConvertString(tail1, 10, 16))
                        {
                            zifuchuan1 = Class1.ConvertString(tail1, 10, 16);
                            zifuchuan1 = WriteDataBuf[765].Substring(0, 35) + zifuchuan1 + WriteDataBuf[765].Substring(37, 2);
                            WriteDataBuf[765] = zifuchuan1;

                        }
                        // Characters 28 and 29 form the second flag byte. As with SideSound, only
                        // its last binary character counts.
                        tail1 = RReadString.Substring(28, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 2);
                        tail1 = Class1.Bu0(tail1, 8);
                        tail1 = tail1.Substring(7, 1);
                        // SideSound2T is set straight from the digit. A character other than 0 or
                        // 1 would match neither branch and leave SideSound2T unchanged rather than
                        // throw.
                        if (tail1 == "0")
                        {
                            DTMF.SideSound2T = false;
                        }
                        else
                             if (tail1 == "1")
                        {
                            DTMF.SideSound2T = true;
                        }
                        zifuchuan1 = null;
                        zifuchuan1 = WriteDataBuf[765].Substring(37, 2);
                        zifuchuan1 = Class1.ConvertString(zifuchuan1, 16, 2);
                        zifuchuan1 = Class1.Bu0(zifuchuan1, 8);
                        // Unlike the SideSound byte, this byte is rewritten only when its lowest
                        // bit differs. The other seven bits at positions 37 and 38 are kept.
                        if (zifuchuan1.Substring(7, 1) != tail1)
                        {
                            zifuchuan1 = zifuchuan1.Substring(0, 7) + tail1;
                            zifuchuan1 = Class1.ConvertString(zifuchuan1, 2, 16);
                            zifuchuan1 = WriteDataBuf[765].Substring(0, 37) + zifuchuan1;
                            WriteDataBuf[765] = zifuchuan1;
                        }

                        //判断无线电长音野长音音频频率存不存在C D E
                        RReadString = Rfile[762];
                        // Characters 16 to 19 of Rfile[762]'s payload are compared with the codes
                        // 0A00 to 0E00 as they stand, with no Turn applied.
                        RReadString = RReadString.Substring(6, 32);
                        tail1 = RReadString.Substring(16, 4);
                        if (tail1 == "0A00")
                        {
                            FPN = null;
                            FPN = WriteDataBuf[765].Substring(23, 4);
                            if (FPN != "0A00")
                            {
                                FPN = "0A00";
                                // Keeping 23 characters before the field and 12 after it holds the
                                // line at 39 characters.
                                FPN = WriteDataBuf[765].Substring(0, 23) + FPN + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = FPN;
                            }
                            // The letter is set whether or not the buffer needed rewriting.
                            tail1 = "A";
                        }
                        else if (tail1 == "0B00")
                        {
                            FPN = null;
                            FPN = WriteDataBuf[765].Substring(23, 4);
                            if (FPN != "0B00")
                            {
                                FPN = "0B00";
                                FPN = WriteDataBuf[765].Substring(0, 23) + FPN + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = FPN;
                            }
                            tail1 = "B";
                        }
                        else if (tail1 == "0C00")
                        {
                            FPN = null;
                            FPN = WriteDataBuf[765].Substring(23, 4);
                            if (FPN != "0C00")
                            {
                                FPN = "0C00";
                                FPN = WriteDataBuf[765].Substring(0, 23) + FPN + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = FPN;
                            }
                            tail1 = "C";
                        }
                        else if (tail1 == "0D00")
                        {
                            FPN = null;
                            FPN = WriteDataBuf[765].Substring(23, 4);
                            if (FPN != "0D00")
                            {
                                FPN = "0D00";
                                FPN = WriteDataBuf[765].Substring(0, 23) + FPN + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = FPN;
                            }
                            tail1 = "D";
                        }
                        else if (tail1 == "0E00")
                        {
                            FPN = null;
                            FPN = WriteDataBuf[765].Substring(23, 4);
                            if (FPN != "0E00")
                            {
                                FPN = "0E00";
                                FPN = WriteDataBuf[765].Substring(0, 23) + FPN + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = FPN;
                            }
                            tail1 = "E";
                        }
                        else
                        {
                            // A value that matches none of the five falls back to A. Positions 23
                            // to 26 of WriteDataBuf[765] become 0A00 and Longtone becomes "A", so
                            // unlike the two tone codes above, Longtone is never left empty.
                            FPN = null;
                            FPN = WriteDataBuf[765].Substring(23, 4);
                            if (FPN != "0A00")
                            {
                                FPN = "0A00";
                                FPN = WriteDataBuf[765].Substring(0, 23) + FPN + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = FPN;
                            }
                            tail1 = "A";
                        }
                        // Longtone is always one of the letters A to E after this step.
                        DTMF.Longtone = tail1;

                        //频率范围
                        RReadString = Rfile[31];
                        // The frequency fields of Rfile[31] are read again at the same offsets.
                        // These values overwrite the four-character ones set at the top of the
                        // loop.
                        tail1 = RReadString.Substring(6, 32);
                        DTMF.RXLowerFrequency = tail1.Substring(0, 4);
                        // Each field drops its first character, so 1234, for example, is stored as
                        // 234.
                        DTMF.RXLowerFrequency = DTMF.RXLowerFrequency.Substring(1, 3);
                        DTMF.RXUpperFrequency = tail1.Substring(8, 4);
                        DTMF.RXUpperFrequency = DTMF.RXUpperFrequency.Substring(1, 3);
                        DTMF.TXLowerFrequency = tail1.Substring(16, 4);
                        DTMF.TXLowerFrequency = DTMF.TXLowerFrequency.Substring(1, 3);
                        DTMF.TXUpperFrequency = tail1.Substring(24, 4);
                        DTMF.TXUpperFrequency = DTMF.TXUpperFrequency.Substring(1, 3);
                        // Frequencyrange runs a second time for this file, now with the
                        // three-character values.
                        Frequencyrange();

                        // Here the raw line is cut without first removing the 6-character prefix.
                        // Characters 18 and 19 of Rfile[711] are read, which is payload offset 12
                        // on a line laid out like the others.
                        RReadString = Rfile[711];
                        tail1 = RReadString.Substring(18, 2);
                        // The hex pair becomes the Broadband number; 0C, for example, gives 12.
                        DTMF.Broadband = int.Parse(Class1.ConvertString(tail1, 16, 10));
                        // Rfile[33] gives two values: characters 6 and 7 for Noise, and characters
                        // 24 and 25 for GiTotTime, each a hex pair parsed to an int.
                        RReadString = Rfile[33];
                        RReadString = RReadString.Substring(6, 32);
                        tail1 = RReadString.Substring(6, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        DTMF.Noise = Int32.Parse(tail1);
                        tail1 = RReadString.Substring(24, 2);
                        tail1 = Class1.ConvertString(tail1, 16, 10);
                        DTMF.GiTotTime = Int32.Parse(tail1);

                        // GetHandTimeStr gets no file argument here, so these three values come
                        // from Class1 rather than from the file. They are still recomputed once
                        // for each file.
                        blockType = Class1.GetHandTimeStr();
                        DTMF.GiChHandTime = blockType.Substring(0, 4);
                        // The first four-character hex field is multiplied by 30 and stored as a
                        // decimal string; 0004, for example, is 4 and becomes "120". A field that
                        // is not hex makes Convert.ToInt32 throw.
                        int aa = Convert.ToInt32(DTMF.GiChHandTime, 16);
                        aa *= 30;
                        DTMF.GiChHandTime = aa.ToString();
                        // The second field sits at characters 4 to 7 and the third, below, at 8 to
                        // 11, so the string must be at least 12 characters long. Both get the same
                        // multiplication by 30.
                        DTMF.GiVoiceHandTime = blockType.Substring(4, 4);
                        aa = Convert.ToInt32(DTMF.GiVoiceHandTime, 16);
                        aa *= 30;
                        DTMF.GiVoiceHandTime = aa.ToString();
                        DTMF.GiDataHandTime = blockType.Substring(8, 4);
                        aa = Convert.ToInt32(DTMF.GiDataHandTime, 16);
                        aa *= 30;
                        DTMF.GiDataHandTime = aa.ToString();
                    }
                }
                // This runs after all files are read, and also when the dialog was cancelled.
                // ChannelWindowOpen and DtmfWindowOpen decide which settings windows are refreshed.
                if (ChannelWindowOpen == 1)
            {
                // The window's Activated handler is called directly, with this click's sender and
                // arguments.
                channelWindow.信道设置_Activated(sender, e);
            }
            // DtmfWindowOpen is checked separately from ChannelWindowOpen, so both windows can be
            // refreshed in one run.
            if (DtmfWindowOpen == 1)
                {
                    dtmfWindow.DTMF_Activated(sender, e);
                }
                }
                finally
                {
                    // ImportRunning is cleared only after the refreshes, so a click made while they
                    // run is still ignored; a file that fails to parse clears it too.
                    ImportRunning = 0;
                }
            }
        }
    }
}
