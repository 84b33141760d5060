/*
 * Holds the state of the MDI main window whose menus and toolbar are built in InitializeComponent.
 * It keeps references to its child windows, public static fields that other classes can read and
 * change without an instance, fixed-size string and byte buffers, and string and counter fields.
 * The arrays are allocated when the form or type is created, so their elements are null or zero
 * until code fills them.
 */
using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class Frm_Main : Form
    {
        private 信道设置 channelWindow;
        private DTMF dtmfWindow;
        private 进程显示 progressWindow;

        private int f = 0;
        private int h = 0;
        private int y = 0;
        private int k = 0;
        public int Y = 0;
        public int Z = 0;
        public int W = 0;
        private String DataBuffer;
        public static String RWfrequency;
        public static int winform;
        public static int winform1;
        public static int ChannelWindowOpen,DtmfWindowOpen;
        private Boolean GbAtLineMod;
        private Boolean GbTestMod;
        public int ImportRunning;
        private int jiedian;
        public static double data1;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, so a handler that touches controls has to go back to the UI thread through Invoke.
        /// </summary>
        private static System.Timers.Timer aTimer1;//声明定时器对象




        /// <summary>
        /// Static, so one 880-slot array is shared by every Frm_Main and by any class that uses
        /// Frm_Main.WriteDataBuf; indexes run from 0 to 879.
        /// </summary>
        public static string[] WriteDataBuf = new string[880];
        private String ComTempStr;
        private Int32 ConTestWriteDataTm;
        private String GiCurrDataBuf;
        private String GiDefDataBuf;
        private Int32 SendByte;
        private Boolean OnlyOneLine;
        private byte CommuCt;
        private byte CommuItem;
        /// <summary>
        /// Fixed at 49 bytes, so indexes run from 0 to 48 and a larger index throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] RxBuffer = new byte[49];
        private Int32 Con1846BegLine;
        private Boolean ComFail;
        public String BaudRadio;
        public String OpenFileName;
        public string[] DataBuf = new string[1800];

        private int FielBegRow;
        private int ConOneRowDatCt;
        private int ConOneTmReadCt;
        private int ConOneTmWriteCt;
        private int ConMaxReadAdrr;
        private int ConMaxWriteAdrr;

        private int IicAddress;
        private int IicAddress1;
        private String ConEntTestCom;
        private String ConHandAckCom;

        private String ConEntAckCom;
        private String ConEntCom;
        private String ConEntReadCom;
        private String ConEntAckReadCom;
        private String ConTxReadCom;
        private String ConEndCom;
        private String ConEndAckCom;
        private String ConTxWriteCom;
        private String ConBaudRateCom;

        public string SuccessfulCommunication ;
        public string FristShow ;

        public static string Strtemp;

        /// <summary>
        /// The working file, Temp.icf beside the exe: every edit is saved into it.
        /// </summary>
        public static string GiFilePathName;
        /// <summary>
        /// Message language: 0 Chinese, 1 English.
        /// </summary>
        public static int Language = 0;
        /// <summary>
        /// The data lines of the file being decoded: Rfile[i] is line i + 3.
        /// </summary>
        public string[] Rfile = new string[1023];

        /// <summary>
        /// Three rows by two columns, so the column index can only be 0 or 1; every cell is null
        /// until it is assigned.
        /// </summary>
        string[,] MessBoxName = new string[3, 2];
    }
}
