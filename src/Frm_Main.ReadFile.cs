/*
 * Loads a settings text file into the form's state. ReadFile skips three header lines, stores the
 * next 1023 lines in Rfile, and then decodes fixed-position fields from chosen Rfile entries into
 * the DTMF object, the 信道设置.ChannelFree table and four per-channel handlers. Almost every entry is
 * read through its 32-character data field, which starts at column 6. A bitmap in Rfile[15] picks
 * which of 100 channels are loaded; for each picked channel the field y is set and that channel's
 * record entries are handed to ChuliFile, ChuliFile2, ChuliFile1 and ChuliFile3. Most later DTMF
 * values are also spliced, at fixed character offsets, into WriteDataBuf[764], [765] and [766], so
 * those three buffer lines end up holding what was loaded.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SetMDIForm
{
	public partial class Frm_Main : Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing. It depends on GiFilePathName naming a readable
		/// file, on Rfile having at least 1023 slots, and on WriteDataBuf[764] to [766] already
		/// holding lines at least 39 characters long. No step is guarded, so a short line, a null
		/// entry or a non-numeric field throws from Substring, int.Parse, bool.Parse or a
		/// conversion partway through. By then, earlier DTMF properties, ChannelFree entries and
		/// WriteDataBuf lines have already been changed.
		/// </summary>
		public void ReadFile()
		{
			// Encoding.Default ties decoding to the runtime's default encoding, not to anything
			// recorded in the file, so the same bytes can decode differently between machines or
			// runtimes.
			StreamReader sr = new StreamReader(GiFilePathName,Encoding.Default);
			// These locals are reused by every block below. readings holds a whole Rfile entry,
			// buff holds its data field, and st1 and binSt hold the hex, binary or decimal strings
			// in between. Each block reassigns them before use, so nothing carries over between
			// blocks except where buff is deliberately kept.
			string readings=null;
			string buff=null;
			string st1=null;
			string binSt=null;
			char[] charr =new char[500];

			// The three skipped lines are never stored, so Rfile[n] holds line n + 4 of the file,
			// counting from 1. Rfile[0] is the fourth line and Rfile[15] the nineteenth.
			sr.ReadLine();
			sr.ReadLine();
			sr.ReadLine(); 
			// Exactly 1023 lines are read, and anything after them is ignored. If the file ends
			// early, ReadLine returns null for the rest and those Rfile slots become null. The
			// first Substring on such an entry then throws NullReferenceException.
			for(int i=0;i<1023;i++)
			{
				
				readings=sr.ReadLine(); 
				
		        Rfile[i] = readings;
			} 
			// The reader is released before any parsing, so everything after this works only on
			// the copy in Rfile and the file is no longer held open.
			sr.Dispose();
			sr.Close();	
			
			// Substring(6,32) keeps columns 6 to 37, so every entry read this way must be at least
			// 38 characters long or ArgumentOutOfRangeException is thrown. The same window is used
			// for nearly every entry below.
			readings = Rfile[31];
			buff = readings.Substring(6,32);
			// The data field is split into four 4-character groups at offsets 0, 8, 16 and 24, and
			// each group keeps only its last three characters; a group reading 0123 would be
			// stored as 123. Characters 4-7, 12-15, 20-23 and 28-31 are not read here.
			DTMF.RXLowerFrequency = buff.Substring(0,4);
			DTMF.RXLowerFrequency = DTMF.RXLowerFrequency.Substring(1,3);
			DTMF.RXUpperFrequency = buff.Substring(8,4);
			DTMF.RXUpperFrequency = DTMF.RXUpperFrequency.Substring(1,3);
			DTMF.TXLowerFrequency = buff.Substring(16,4);
			DTMF.TXLowerFrequency = DTMF.TXLowerFrequency.Substring(1,3);
			DTMF.TXUpperFrequency = buff.Substring(24,4);
			DTMF.TXUpperFrequency = DTMF.TXUpperFrequency.Substring(1,3);
			// Frequencyrange runs only after all four frequency strings are assigned. It is called
			// again near the end of the method, after the same four are set a second time.
			Frequencyrange();

			// The channel bitmap lives in the data field of Rfile[15], one hex pair per eight
			// channels. This first pair, characters 0-1, covers channels 0 to 7, their own records
			// Rfile[511] to Rfile[526], and the shared entries Rfile[711] to Rfile[714].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(0,2);
			// The pair goes through Class1.ConvertString with bases 16 and 2, then through Bu0
			// with 8. The loop below indexes the result as exactly eight characters, so a shorter
			// string throws from Substring and a longer one shifts which character maps to which
			// channel.
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
			
			// Only characters equal to "0" select a channel. A "1" skips it and leaves its
			// ChannelFree entry with whatever value it held before this method ran.
			for(int i=0;i<8;i++)
			{
				// Character i of the bit string selects channel base + (7 - i), so the rightmost
				// character is the lowest channel of the group. If the pair came out as 11111110,
				// only i = 7 is zero and only channel 0 is loaded; 01111111 loads only channel 7.
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					// Every case follows one layout, written out as constants. Channel y reads its
					// two own entries, Rfile[511 + 2y] and Rfile[512 + 2y], and a third entry,
					// Rfile[711 + y / 2] (integer division), that it shares with its neighbour.
					// For y = 0 that is 511, 512 and 711. Changing the record layout means editing
					// all 100 case blocks.
					case 7:
					if(binSt=="0")
					{
						// The handlers receive only the data field, so the channel number reaches
						// them through the field y. It has to be assigned before the four calls.
						y=0;
						// ChannelFree[y] is set to "0" before the handlers run, and only for
						// channels whose bit is zero. This method's own code never writes any
						// other value into that table.
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[511];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[512];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						// ChuliFile1 and ChuliFile3 are both given the same shared entry. It is
						// re-read into buff twice with identical offsets, so both handlers see the
						// same 32 characters.
						readings = Rfile[711];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[711];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);

					}
					break;
					case 6:
					if(binSt=="0")
					{
						// y = 1 uses Rfile[513] and Rfile[514] and shares Rfile[711] with channel
						// 0, which is why 711 appears in both of the first two cases.
						y=1;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[513];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[514];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[711];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[711];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						// From y = 2 the shared entry moves on: 711 + 2 / 2 = 712, which is also
						// used by channel 3 in the next case.
						y=2;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[515];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[516];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[712];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[712];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=3;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[517];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[518];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[712];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[712];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=4;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[519];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[520];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[713];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[713];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=5;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[521];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[522];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[713];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[713];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=6;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[523];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[524];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[714];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[714];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					// The leftmost character, i = 0, is the highest channel of the byte. y = 7
					// reads Rfile[525] and Rfile[526] (511 + 14 and 512 + 14) and shares
					// Rfile[714] (711 + 3) with channel 6.
					case 0:
					if(binSt=="0")
					{
						y=7;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[525];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[526];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[714];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[714];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// buff must be rebuilt from Rfile[15] here, because the cases above overwrote it with
			// channel records. Characters 2-3 cover channels 8 to 15, own entries Rfile[527] to
			// Rfile[542], and shared entries Rfile[715] to Rfile[718].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(2,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
			
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{ 
					case 7:
					if(binSt=="0")
					{
						y=8;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[527];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[528];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[715];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[715];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=9;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[529];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[530];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[715];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[715];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=10;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[531];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[532];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[716];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[716];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=11;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[533];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[534];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[716];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[716];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=12;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[535];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[536];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[717];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[717];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=13;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[537];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[538];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[717];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[717];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=14;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[539];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[540];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[718];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[718];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=15;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[541];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[542];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[718];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[718];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 4-5 cover channels 16 to 23: own entries Rfile[543] to Rfile[558] and
			// shared entries Rfile[719] to Rfile[722]. As before, buff is re-read because the
			// previous group's cases replaced it.
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(4,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);	
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=16;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[543];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[544];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[719];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[719];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=17;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[545];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[546];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[719];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[719];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=18;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[547];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[548];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[720];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[720];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=19;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[549];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[550];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[720];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[720];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=20;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[551];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[552];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[721];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[721];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=21;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[553];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[554];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[721];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[721];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=22;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[555];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[556];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[722];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[722];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=23;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[557];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[558];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[722];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[722];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 6-7 cover channels 24 to 31: own entries Rfile[559] to Rfile[574] and
			// shared entries Rfile[723] to Rfile[726]. For y = 31 the offsets work out as 511 + 62
			// = 573 and 711 + 15 = 726.
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(6,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
			
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=24;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[559];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[560];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[723];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[723];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=25;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[561];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[562];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[723];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[723];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=26;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[563];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[564];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[724];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[724];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=27;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[565];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[566];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[724];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[724];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=28;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[567];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[568];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[725];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[725];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=29;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[569];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[570];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[725];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[725];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=30;
						信道设置.ChannelFree[y] = "0";
						
						readings = Rfile[571];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[572];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[726];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[726];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=31;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[573];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[574];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[726];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[726];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 8-9 cover channels 32 to 39: own entries Rfile[575] to Rfile[590] and
			// shared entries Rfile[727] to Rfile[730].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(8,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=32;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[575];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[576];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[727];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[727];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=33;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[577];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[578];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[727];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[727];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=34;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[579];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[580];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[728];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[728];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						
						y=35;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[581];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[582];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[728];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[728];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}  
					break;
					case 3:
					if(binSt=="0")
					{
						y=36;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[583];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[584];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[729];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[729];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=37;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[585];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[586];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[729];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[729];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=38;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[587];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[588];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[730];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[730];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=39;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[589];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[590];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[730];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[730];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 10-11 cover channels 40 to 47: own entries Rfile[591] to Rfile[606] and
			// shared entries Rfile[731] to Rfile[734].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(10,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{ 
					case 7:
					if(binSt=="0")
					{
						y=40;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[591];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[592];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[731];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[731];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=41;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[593];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[594];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[731];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[731];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=42;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[595];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[596];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[732];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[732];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=43;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[597];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[598];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[732];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[732];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=44;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[599];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[600];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[733];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[733];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=45;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[601];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[602];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[733];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[733];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=46;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[603];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[604];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[734];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[734];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=47;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[605];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[606];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[734];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[734];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			
			// Characters 12-13 cover channels 48 to 55: own entries Rfile[607] to Rfile[622] and
			// shared entries Rfile[735] to Rfile[738].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(12,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=48;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[607];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[608];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[735];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[735];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=49;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[609];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[610];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[735];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[735];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=50;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[611];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[612];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[736];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[736];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=51;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[613];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[614];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[736];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[736];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=52;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[615];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[616];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[737];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[737];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=53;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[617];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[618];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[737];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[737];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=54;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[619];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[620];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[738];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[738];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=55;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[621];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[622];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[738];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[738];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 14-15 cover channels 56 to 63: own entries Rfile[623] to Rfile[638] and
			// shared entries Rfile[739] to Rfile[742].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(14,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=56;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[623];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[624];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[739];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[739];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=57;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[625];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[626];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[739];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[739];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=58;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[627];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[628];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[740];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[740];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=59;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[629];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[630];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[740];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[740];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=60;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[631];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[632];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[741];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[741];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=61;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[633];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[634];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[741];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[741];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=62;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[635];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[636];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[742];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[742];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=63;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[637];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[638];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[742];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[742];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 16-17 cover channels 64 to 71: own entries Rfile[639] to Rfile[654] and
			// shared entries Rfile[743] to Rfile[746].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(16,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);	
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=64;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[639];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[640];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[743];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[743];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=65;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[641];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[642];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[743];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[743];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=66;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[643];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[644];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[744];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[744];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=67;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[645];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[646];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[744];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[744];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=68;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[647];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[648];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[745];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[745];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=69;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[649];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[650];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[745];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[745];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=70;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[651];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[652];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[746];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[746];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=71;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[653];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[654];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[746];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[746];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 18-19 cover channels 72 to 79: own entries Rfile[655] to Rfile[670] and
			// shared entries Rfile[747] to Rfile[750].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(18,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
			
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=72;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[655];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[656];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[747];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[747];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=73;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[657];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[658];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[747];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[747];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=74;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[659];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[660];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[748];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[748];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=75;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[661];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[662];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[748];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[748];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=76;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[663];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[664];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[749];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[749];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=77;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[665];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[666];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[749];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[749];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=78;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[667];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[668];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[750];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[750];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=79;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[669];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[670];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[750];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[750];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 20-21 cover channels 80 to 87: own entries Rfile[671] to Rfile[686] and
			// shared entries Rfile[751] to Rfile[754].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(20,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=80;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[671];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[672];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[751];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[751];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=81;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[673];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[674];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[751];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[751];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=82;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[675];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[676];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[752];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[752];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=83;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[677];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[678];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[752];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[752];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=84;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[679];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[680];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[753];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[753];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=85;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[681];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[682];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[753];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[753];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=86;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[683];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[684];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[754];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[754];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=87;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[685];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[686];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[754];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[754];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 22-23 cover channels 88 to 95: own entries Rfile[687] to Rfile[702] and
			// shared entries Rfile[755] to Rfile[758].
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(22,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					case 7:
					if(binSt=="0")
					{
						y=88;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[687];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[688];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[755];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);  
						readings = Rfile[755];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					} 
					break;
					case 6:
					if(binSt=="0")
					{
						y=89;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[689];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[690];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[755];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[755];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=90;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[691];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[692];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[756];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[756];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 4:
					if(binSt=="0")
					{
						y=91;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[693];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[694];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[756];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[756];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 3:
					if(binSt=="0")
					{
						y=92;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[695];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[696];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[757];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[757];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 2:
					if(binSt=="0")
					{
						y=93;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[697];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[698];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[757];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[757];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 1:
					if(binSt=="0")
					{
						y=94;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[699];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[700];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[758];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[758];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 0:
					if(binSt=="0")
					{
						y=95;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[701];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[702];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[758];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[758];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Characters 24-25 are the last pair read, and only its four rightmost bits have
			// cases, giving channels 96 to 99. Characters 0-3 of this bit string match no case and
			// are skipped even when zero. Data characters 26-31 of Rfile[15] are not read by the
			// bitmap at all.
			readings = Rfile[15];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(24,2);
			st1 = Class1.ConvertString(st1,16,2);
			st1 = Class1.Bu0(st1,8);
				
			for(int i=0;i<8;i++)
			{	
				binSt = st1.Substring(i,1);
				if(binSt=="0")
				switch(i)
				{
					// y = 96 reads Rfile[703] and Rfile[704] (511 + 192 and 512 + 192) and shares
					// Rfile[759] (711 + 48) with channel 97.
					case 7:
					if(binSt=="0")
					{
						y=96;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[703];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[704];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[759];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[759];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 6:
					if(binSt=="0")
					{
						y=97;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[705];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[706];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[759];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[759];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					case 5:
					if(binSt=="0")
					{
						y=98;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[707];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[708];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[760];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[760];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
					// y = 99 is the last channel. It reads Rfile[709] and Rfile[710] (511 + 198
					// and 512 + 198) and shared Rfile[760] (711 + 49), the highest record entries
					// this bitmap reaches.
					case 4:
					if(binSt=="0")
					{
						y=99;
						信道设置.ChannelFree[y] = "0";
						readings = Rfile[709];
						buff = readings.Substring(6,32);
						ChuliFile(buff);
						readings = Rfile[710];
						buff = readings.Substring(6,32);
						ChuliFile2(buff);
						readings = Rfile[760];
						buff = readings.Substring(6,32);
						ChuliFile1(buff);
						readings = Rfile[760];
						buff = readings.Substring(6,32);
						ChuliFile3(buff);
					}
					break;
				}
			}
			// Rfile[63] holds a data string and its length. Characters 24-25 are converted from
			// hex to a decimal string and kept as DataLength, and that number then cuts the first
			// 24 characters of the field.
			readings = Rfile[63];
			buff = readings.Substring(6,32);
			st1 = buff.Substring(24,2);
			st1 = Class1.ConvertString(st1,16,10);
			DTMF.DataLength = st1;
			// Data is the first DataLength characters of the 24; a length of 10 keeps characters
			// 0-9. A length above 24 makes Substring throw, and a length string that int.Parse
			// cannot read throws FormatException.
			binSt = buff.Substring(0,24);
			binSt = binSt.Substring(0,int.Parse(st1));
			DTMF.Data = binSt;
			
// WriteDataBuf[764] is treated as a 39-character line. It has a 7-character prefix left untouched,
// the 24-character data string at 7-30, the length at 31-32, the send time at 33-34, the automatic
// reset at 35-36 and a flag byte at 37-38. This block and the next three rewrite those slots in
// that order.
string st = null,zl=null;
	st = WriteDataBuf[764];
	st = st.Substring(7,24);
	// The stored 24 characters are kept only when they already equal the loaded string; otherwise
	// Bu02 is applied with width 24. Because binSt has exactly DataLength characters, it can equal
	// the stored slice only when DataLength is 24.
	if (st!=binSt)
	{
		st = binSt;
		st = Class1.Bu02(st,24);
	}
	
	// zl ends up holding Class1.ConvertString(st1,10,16) whichever way the comparison goes. The
	// check only skips the reassignment when the stored pair already matches.
	zl =  WriteDataBuf[764];
	zl = zl.Substring(31,2);
	if (zl != Class1.ConvertString(st1,10,16))
	{
    zl = st1;
	zl = Class1.ConvertString(zl,10,16);
	}

	// The rebuilt line is 7 + 24 + 2 + 6 = 39 characters only when st is 24 characters and zl is 2
	// characters wide. Any other width shifts the send time, reset and flag slots that the
	// following blocks cut at fixed offsets.
	string str = WriteDataBuf[764].Substring(0,7)+st+zl + WriteDataBuf[764].Substring(33,6) ;
	WriteDataBuf[764] = str;
	

			// Rfile[34] supplies the send time from data characters 4-5, converted from hex to a
			// decimal string. int.Parse then needs that string to be a plain integer.
			readings = Rfile[34];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(4,2);
			st1 = Class1.ConvertString(binSt,16,10);
			DTMF.SendTime = int.Parse(st1);
			
		    // As with zl, st2 always ends as the send time converted back with bases 10 and 16,
		    // ready for slot 33-34 of WriteDataBuf[764].
		    string st2=null;
				st2 =  WriteDataBuf[764];
	            st2 = st2.Substring(33,2);
	          if(st2 != Class1.ConvertString(st1,10,16))
	            {
		            st2 = Class1.ConvertString(st1,10,16);
	            }
	
	    // Characters 0-32, the new two characters, and then the last four (35-38) keep the line at
	    // 39 characters, provided st2 is two characters wide.
	    str = WriteDataBuf[764].Substring(0,33) + st2 + WriteDataBuf[764].Substring(35,4);
		WriteDataBuf[764] = str;

			// buff is deliberately left holding the data field of Rfile[45]. The side-sound flag
			// further down reads characters 26-27 of this same buff without re-reading the entry.
			readings = Rfile[45];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(10,2);
			binSt = Class1.ConvertString(binSt,16,10);
			DTMF.AutomaticReset = int.Parse(binSt);
			
		    string st3=null;
				st3 =  WriteDataBuf[764];
	            st3 = st3.Substring(35,2);
	          if(st3 != Class1.ConvertString(binSt,10,16))
	            {
		            st3 = Class1.ConvertString(binSt,10,16);
	            }
	
	    // Splices the reset value into slot 35-36, between characters 0-34 and 37-38 of
	    // WriteDataBuf[764].
	    str = WriteDataBuf[764].Substring(0,35) + st3 + WriteDataBuf[764].Substring(37,2);
		WriteDataBuf[764] = str;
		

			// Only the eighth, rightmost character of the 8-character bit string is used; the
			// other seven bits of the pair are ignored here. It is turned into the text true or
			// false for bool.Parse. Any other character would reach bool.Parse unchanged and throw
			// FormatException.
			binSt = buff.Substring(26,2);
			binSt = Class1.ConvertString(binSt,16,2);
			binSt = Class1.Bu0(binSt,8);
			binSt = binSt.Substring(7,1);
			if(binSt=="1")	binSt = "true";
			else if(binSt=="0")	binSt = "false";
			DTMF.SideSound = bool.Parse(binSt);
			
			// st4 round-trips the flag byte at 37-38 of WriteDataBuf[764]. It is expanded to eight
			// bits, only the rightmost bit is replaced by the loaded flag, and the result is
			// converted back to hex, so the other seven stored bits are carried through.
			string st4=null;
			
				st4 =  WriteDataBuf[764];
            st4 = st4.Substring(37,2);
            st4 = Class1.ConvertString(st4,16,2);
			st4 = Class1.Bu0(st4,8);
			// binSt still holds the text true or false from the bool step, so it is mapped back to
			// 1 or 0 before being compared with a bit character.
			if(binSt == "true")
			{
				binSt = "1";
			}
			if(binSt == "false")
			{
				binSt = "0";
			}
            if(st4.Substring(7,1)!= binSt)
            {
	            st4 = st4.Substring(0,7) + binSt;
            }
				// The conversion back to hex runs whether or not the bit changed, so the slot is
				// always rewritten from its binary form.
				st4 = Class1.ConvertString(st4,2,16);
	    
	    // The flag byte is the tail of the line, so nothing follows it, and the line length now
	    // depends on how many characters the conversion produced.
	    str = WriteDataBuf[764].Substring(0,37) + st4 ;
		WriteDataBuf[764] = str;
		
			// Rfile[55] characters 0-1 give another bit string, and only its rightmost character
			// is used. That character both updates WriteDataBuf[766] and decides below whether
			// tone codes are loaded.
			readings = Rfile[55];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(0,2);
			binSt = Class1.ConvertString(binSt,16,2);
			binSt = Class1.Bu0(binSt,8);
				


			// Characters 7-8 of WriteDataBuf[766] are expanded to bits. If the rightmost bit
			// differs from the loaded one, only that bit is replaced and the pair is written back
			// between characters 0-6 and 9-38, 39 characters in all. When the bits already match,
			// WriteDataBuf[766] is left untouched.
			string st5=null;
				st5 = WriteDataBuf[766].Substring(7,2);
				st5 = Class1.ConvertString(st5,16,2);
				st5 = Class1.Bu0(st5,8);
            if(st5.Substring(7,1)!= binSt.Substring(7,1))
            {
	            st5 = st5.Substring(0,7) + binSt.Substring(7,1);
				st5 = Class1.ConvertString(st5,2,16);
	    
	            str = WriteDataBuf[766].Substring(0,7) + st5 + WriteDataBuf[766].Substring(9,30)  ;
		        WriteDataBuf[766] = str;
            }
			
			
			
		       string st6=null;
		// Tone codes are loaded only when that bit is 0. When it is 1, FirstAudioFrequency,
		// SecondAudioFrequency and characters 15-22 of WriteDataBuf[765] keep whatever they held
		// before this call.
		if(binSt.Substring(7,1) == "0")
		{
			// Rfile[175] characters 8-11 pass through Turn, and the result is matched against five
			// fixed four-character codes. Each match yields a letter from A to E and writes the
			// matching code, 0A00 to 0E00, to characters 15-18 of WriteDataBuf[765]. No match
			// leaves an empty letter and leaves the buffer unchanged.
			readings = Rfile[175];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(8,4);
			binSt = Turn(binSt);
			if(binSt=="1981")
			{
				binSt = "A";
		// The splice keeps characters 0-14 and 19-38 around the new four, so the line stays at 39
		// characters; the same pattern repeats for each letter.
		st6 = WriteDataBuf[765].Substring(15,4);
		if(st6 != "0A00" )
		{
		    st6 = "0A00";
			st6 = WriteDataBuf[765].Substring(0,15) + st6 + WriteDataBuf[765].Substring(19,20) ;
		WriteDataBuf[765] = st6;
		}
		
				
			}
			else if(binSt=="1124")
			{
				binSt = "B";
		st6 = WriteDataBuf[765].Substring(15,4);
		if(st6 != "0B00" )
		{
		    st6 = "0B00";
			st6 = WriteDataBuf[765].Substring(0,15) + st6 + WriteDataBuf[765].Substring(19,20) ;
		WriteDataBuf[765] = st6;
		}
		


			}
			else if(binSt=="1197")
			{
				binSt = "C";
		st6 = WriteDataBuf[765].Substring(15,4);
		if(st6 != "0C00" )
		{
		    st6 = "0C00";
			st6 = WriteDataBuf[765].Substring(0,15) + st6 + WriteDataBuf[765].Substring(19,20) ;
		WriteDataBuf[765] = st6;
		}
		



    		}
			else if(binSt=="1275")
			{
				binSt = "D";
		st6 = WriteDataBuf[765].Substring(15,4);
		if(st6 != "0D00" )
		{
		    st6 = "0D00";
			st6 = WriteDataBuf[765].Substring(0,15) + st6 + WriteDataBuf[765].Substring(19,20) ;
		WriteDataBuf[765] = st6;
		}
		


			}
			else if(binSt=="1358")
			{
				binSt = "E";
		st6 = WriteDataBuf[765].Substring(15,4);
		if(st6 != "0E00" )
		{
		    st6 = "0E00";
			st6 = WriteDataBuf[765].Substring(0,15) + st6 + WriteDataBuf[765].Substring(19,20) ;
		WriteDataBuf[765] = st6;
		}
		
			}
			else binSt = "";
			// buff is still the data field of Rfile[175], so the second tone below comes from the
			// same entry.
			DTMF.FirstAudioFrequency = binSt;

			// Characters 12-15 go through the same Turn step and the same five codes. The result
			// lands in characters 19-22 of WriteDataBuf[765], between characters 0-18 and 23-38.
			binSt = buff.Substring(12,4);
			binSt = Turn(binSt);
			if(binSt=="1981")
			{
				
				
				
				binSt = "A";

				
				st6 = WriteDataBuf[765].Substring(19,4);
		if(st6 != "0A00" )
		{
		    st6 = "0A00";
			st6 = WriteDataBuf[765].Substring(0,19) + st6 + WriteDataBuf[765].Substring(23,16) ;
		WriteDataBuf[765] = st6;
		}
		
		}
			else if(binSt=="1124")
			{
				binSt = "B";
	
				st6 = WriteDataBuf[765].Substring(19,4);
		if(st6 != "0B00" )
		{
		    st6 = "0B00";
			st6 = WriteDataBuf[765].Substring(0,19) + st6 + WriteDataBuf[765].Substring(23,16) ;
		WriteDataBuf[765] = st6;
		}
		
			}
			else if(binSt=="1197")
			{
				binSt = "C";
				
				st6 = WriteDataBuf[765].Substring(19,4);
		if(st6 != "0C00" )
		{
		    st6 = "0C00";
			st6 = WriteDataBuf[765].Substring(0,19) + st6 + WriteDataBuf[765].Substring(23,16) ;
		WriteDataBuf[765] = st6;
		}
		
		  }
			else if(binSt=="1275")
			{
				binSt = "D";

				st6 = WriteDataBuf[765].Substring(19,4);
		if(st6 != "0D00" )
		{
		    st6 = "0D00";
			st6 = WriteDataBuf[765].Substring(0,19) + st6 + WriteDataBuf[765].Substring(23,16) ;
		WriteDataBuf[765] = st6;
		}
		
			}
			else if(binSt=="1358")
			{
				binSt = "E";

			st6 = WriteDataBuf[765].Substring(19,4);
		if(st6 != "0E00" )
		{
		    st6 = "0E00";
			st6 = WriteDataBuf[765].Substring(0,19) + st6 + WriteDataBuf[765].Substring(23,16) ;
		WriteDataBuf[765] = st6;
		}
		
			}
			else binSt = "";
			// Both audio frequencies are assigned only inside the bit-0 branch, so a file with
			// that bit set to 1 never clears values left over from an earlier load.
			DTMF.SecondAudioFrequency = binSt;

		}
		

			
			// Rfile[47] holds three durations, at characters 18-19, 20-21 and 22-23, each stored
			// in tenths. Each hex pair is converted to decimal and divided by 10: a decimal value
			// of 15 gives 1.5, and 10 gives 1 before the padding below.
			readings = Rfile[47];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(18,2);
			binSt = Class1.ConvertString(binSt,16,10);
			binSt = (Convert.ToDouble(binSt)/10).ToString();
			// Only whole values 1-10 get a decimal 0 appended, after the culture's separator as
			// ToString writes it, so Convert.ToDouble below reads it back. Zero stays "0" and
			// larger whole values stay bare, so the display format varies outside that range.
			if(binSt=="1"||binSt=="2"||binSt=="3"||binSt=="4"||binSt=="5"||binSt=="6"||binSt=="7"||binSt=="8"||binSt=="9"||binSt=="10")
			{
					binSt = binSt+System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator+"0";
			} 
			DTMF.FirstSoundDuration = binSt;
			
			// The displayed value is multiplied back by 10 to recover the whole number of tenths.
			// That number is converted with bases 10 and 16 and compared with characters 27-28 of
			// WriteDataBuf[765]. For 1.5 the product is 15, and the slot is rewritten only when
			// the stored pair differs.
			string st7=null,st8=null;
			st7 = (Convert.ToDouble(binSt)*10).ToString();
			st7 = Class1.ConvertString(st7,10,16);
				st8 = WriteDataBuf[765].Substring(27,2);
				if(st7!=st8)
				{
				st8 = st7;
				// Characters 0-26, the new pair and characters 29-38 rebuild the 39-character
				// line, provided the pair is two characters wide.
				st7 = WriteDataBuf[765].Substring(0,27)+st7+WriteDataBuf[765].Substring(29,10);
				WriteDataBuf[765] = st7;
				}

			// The second duration, characters 20-21, follows the same tenths conversion and
			// padding and goes to characters 29-30 of WriteDataBuf[765].
			binSt = buff.Substring(20,2);
			binSt = Class1.ConvertString(binSt,16,10);
			binSt = (Convert.ToDouble(binSt)/10).ToString();
			if(binSt=="1"||binSt=="2"||binSt=="3"||binSt=="4"||binSt=="5"||binSt=="6"||binSt=="7"||binSt=="8"||binSt=="9"||binSt=="10")
			{
					binSt = binSt+System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator+"0";
			} 
			DTMF.SecondDuration = binSt;
			
	        st7 = (Convert.ToDouble(binSt)*10).ToString();
			st7 = Class1.ConvertString(st7,10,16);
				st8 = WriteDataBuf[765].Substring(29,2);
				if(st7!=st8)
				{
				st8 = st7;
				st7 = WriteDataBuf[765].Substring(0,29)+st7+WriteDataBuf[765].Substring(31,8);
				WriteDataBuf[765] = st7;
				}

			// The long duration, characters 22-23, goes the same way into characters 31-32 of
			// WriteDataBuf[765], between characters 0-30 and 33-38.
			binSt = buff.Substring(22,2);
			binSt = Class1.ConvertString(binSt,16,10);
			binSt = (Convert.ToDouble(binSt)/10).ToString();
			if(binSt=="1"||binSt=="2"||binSt=="3"||binSt=="4"||binSt=="5"||binSt=="6"||binSt=="7"||binSt=="8"||binSt=="9"||binSt=="10")
			{
					binSt = binSt+System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator+"0";
			} 
			DTMF.LongDuration = binSt;
	
	        st7 = (Convert.ToDouble(binSt)*10).ToString();
			st7 = Class1.ConvertString(st7,10,16);
				st8 = WriteDataBuf[765].Substring(31,2);
				if(st7!=st8)
				{
				st8 = st7;
				st7 = WriteDataBuf[765].Substring(0,31)+st7+WriteDataBuf[765].Substring(33,6);
				WriteDataBuf[765] = st7;
				}
			
			
			// Characters 24-25 are a plain count with no tenths scaling. It is stored as an int
			// and written back, with bases 10 and 16, to characters 33-34 when the stored pair
			// differs.
			binSt = buff.Substring(24,2);
			binSt = Class1.ConvertString(binSt,16,10);
			DTMF.TimeIntervalBetween = int.Parse(binSt);
			
	        st7 =  WriteDataBuf[765];
	            st7 = st7.Substring(33,2);
	          if(st7 != Class1.ConvertString(binSt,10,16))
	            {
		            st7 = Class1.ConvertString(binSt,10,16);
                    st7 = WriteDataBuf[765].Substring(0,33)+st7+WriteDataBuf[765].Substring(35,4);
                    WriteDataBuf[765] = st7;
	            }

			// Characters 26-27 likewise give AutomaticResetTime2T, written to characters 35-36 of
			// WriteDataBuf[765] only when the stored pair differs.
			binSt = buff.Substring(26,2);
			binSt = Class1.ConvertString(binSt,16,10);
			DTMF.AutomaticResetTime2T = int.Parse(binSt);
			
	        st7 =  WriteDataBuf[765];
	            st7 = st7.Substring(35,2);
	          if(st7 != Class1.ConvertString(binSt,10,16))
	            {
		            st7 = Class1.ConvertString(binSt,10,16);
                    st7 = WriteDataBuf[765].Substring(0,35)+st7+WriteDataBuf[765].Substring(37,2);
                    WriteDataBuf[765] = st7;
	            }
			// Only the rightmost of the eight bits from characters 28-29 is read. A 0 sets
			// SideSound2T to false and a 1 sets it to true; any other character leaves SideSound2T
			// as it was.
			binSt = buff.Substring(28,2);
			binSt = Class1.ConvertString(binSt,16,2);
			binSt = Class1.Bu0(binSt,8);
			binSt = binSt.Substring(7,1);
			if(binSt=="0")
			{
				DTMF.SideSound2T = false;
			}	
			else if(binSt=="1")
			{
				DTMF.SideSound2T = true;
			}
			
			// Unlike the WriteDataBuf[764] flag above, the byte at 37-38 here is converted back
			// and written only when its rightmost bit differs. The other seven bits are carried
			// through unchanged.
			st7 =  WriteDataBuf[765];
            st7 = st7.Substring(37,2);
            st7 = Class1.ConvertString(st7,16,2);
			st7 = Class1.Bu0(st7,8);
            if(st7.Substring(7,1)!= binSt)
            {
	            st7 = st7.Substring(0,7) + binSt;
				st7 = Class1.ConvertString(st7,2,16);
	    
	           st7 = WriteDataBuf[765].Substring(0,37) + st7 ;
		      WriteDataBuf[765] = st7;
            }
			
			// Rfile[762] characters 16-19 are compared directly with the codes 0A00 to 0E00, with
			// no Turn step as there was for Rfile[175]. Each match sets the long-tone letter and
			// writes the code to characters 23-26 of WriteDataBuf[765], between characters 0-22
			// and 27-38.
			readings = Rfile[762];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(16,4);
			string SecOndString = null;
			if(binSt=="0A00")
			{
				
				SecOndString = "A";
				
				
			
			st7 = WriteDataBuf[765].Substring(23,4);
			  if(st7 != "0A00")
              {
              st7 = "0A00";
			st7 = WriteDataBuf[765].Substring(0,23) + st7 + WriteDataBuf[765].Substring(27,12) ;
		WriteDataBuf[765] = st7;

			  }
			
			}
			else if(binSt=="0B00")
			{

				SecOndString = "B" ;

			
			st7= WriteDataBuf[765].Substring(23,4);
		  if(st7 != "0B00" )
		  {
		    st7 = "0B00";
			st7 = WriteDataBuf[765].Substring(0,23) + st7 + WriteDataBuf[765].Substring(27,12) ;
		WriteDataBuf[765] = st7;
		}

			}
			else if(binSt=="0C00")
			{

				SecOndString = "C";

					
			st7 = WriteDataBuf[765].Substring(23,4);
		  if(st7 != "0C00" )
		  {
		    st7 = "0C00";
			st7 = WriteDataBuf[765].Substring(0,23) + st7 + WriteDataBuf[765].Substring(27,12) ;
		WriteDataBuf[765] = st7;
		}
		

			}
			else if(binSt=="0D00")
			{

				SecOndString = "D" ;

								
			
			st7=WriteDataBuf[765].Substring(23,4);
		  if(st7 != "0D00" )
		  {
		    st7 = "0D00";
			st7 = WriteDataBuf[765].Substring(0,23) + st7 + WriteDataBuf[765].Substring(27,12) ;
		WriteDataBuf[765] = st7;
		}
		

			}
			else if(binSt=="0E00")
			{

				SecOndString = "E" ;
				
				
			st7 = WriteDataBuf[765].Substring(23,4);
		  if(st7 != "0E00" )
		  {
		    st7 = "0E00";
			st7 = WriteDataBuf[765].Substring(0,23) + st7 + WriteDataBuf[765].Substring(27,12) ;
		WriteDataBuf[765] = st7;
		}
			}
			else

			{
				// Any other code falls back to letter A and writes 0A00, so, unlike the two audio
				// frequencies, the long tone is never left empty.
				SecOndString = "A";

				st6 = WriteDataBuf[765].Substring(23,4);
		  if(st6 != "0A00" )
		  {
		    st6 = "0A00";
			st6 = WriteDataBuf[765].Substring(0,23) + st6 + WriteDataBuf[765].Substring(27,12) ;
		WriteDataBuf[765] = st6;
		}
		       }
			DTMF.Longtone = SecOndString;
			
			
			// The frequency block from the start is repeated with the same Rfile[31] offsets. The
			// four DTMF frequency strings are set again after all the steps above, and
			// Frequencyrange runs a second time.
			readings = Rfile[31];
			buff = readings.Substring(6,32);
			DTMF.RXLowerFrequency = buff.Substring(0,4);
			DTMF.RXLowerFrequency = DTMF.RXLowerFrequency.Substring(1,3);
			DTMF.RXUpperFrequency = buff.Substring(8,4);
			DTMF.RXUpperFrequency = DTMF.RXUpperFrequency.Substring(1,3);
			DTMF.TXLowerFrequency = buff.Substring(16,4);
			DTMF.TXLowerFrequency = DTMF.TXLowerFrequency.Substring(1,3);
			DTMF.TXUpperFrequency = buff.Substring(24,4);
			DTMF.TXUpperFrequency = DTMF.TXUpperFrequency.Substring(1,3);
			Frequencyrange();
			
			// This read takes characters 18-19 of the whole Rfile[711] entry, not of its data
			// field, so they are data characters 12-13 of the entry shared by channels 0 and 1.
			// The hex pair becomes Broadband through a decimal string and int.Parse.
			readings = Rfile[711];
			binSt = readings.Substring(18,2);
			DTMF.Broadband = int.Parse(Class1.ConvertString(binSt,16,10));
			
			
			

			// Rfile[33] gives Noise from data characters 6-7 and GiTotTime from characters 24-25.
			// Both are hex pairs converted to decimal strings and parsed as int.
			readings = Rfile[33];
			buff = readings.Substring(6,32);
			binSt = buff.Substring(6,2);
			binSt = Class1.ConvertString(binSt,16,10);
			DTMF.Noise = int.Parse(binSt);
			
			binSt = buff.Substring(24,2);
			binSt = Class1.ConvertString(binSt,16,10);
			DTMF.GiTotTime = int.Parse(binSt);
			
			// The string from Class1.GetHandTimeStr is cut into three 4-character hex groups at
			// offsets 0, 4 and 8, so it must be at least 12 characters long. Each group is parsed
			// as base 16, multiplied by 30 and stored as a decimal string. A group 0002 gives 2 *
			// 30 = 60, and 000A gives 300; the largest four-digit value, FFFF, gives 1966050, well
			// inside int.
			string HandTimeStr = Class1.GetHandTimeStr();
			DTMF.GiChHandTime = HandTimeStr.Substring(0,4);
			// GiChHandTime briefly holds the raw hex group before it is overwritten with the
			// scaled decimal text. Convert.ToInt32 with base 16 throws FormatException on a group
			// that is not hex.
			int iTemp = System.Convert.ToInt32(DTMF.GiChHandTime,16);
			iTemp *= 30;
			DTMF.GiChHandTime = iTemp.ToString();

			// The voice group, characters 4-7, gets the same base-16 parse and scaling by 30.
			DTMF.GiVoiceHandTime = HandTimeStr.Substring(4,4);
			iTemp = System.Convert.ToInt32(DTMF.GiVoiceHandTime,16);
			iTemp *= 30;
			DTMF.GiVoiceHandTime = iTemp.ToString();

			// The data group, characters 8-11, gets the same scaling and is the last value this
			// method sets.
			DTMF.GiDataHandTime = HandTimeStr.Substring(8,4);
			iTemp = System.Convert.ToInt32(DTMF.GiDataHandTime,16);
			iTemp *= 30;
			DTMF.GiDataHandTime = iTemp.ToString();

		}

	}
}
