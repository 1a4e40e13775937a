/*
 * Starts and shuts down the main window, and holds the state the rest of the form shares: the
 * serial port, command frames, factor arrays, temperature tables, timers and flags. On load it
 * reads the port and language from Quarazo.txt next to the executable, and opens the port only if
 * that name is among the system's ports. On closing it writes both values back and sends Cmd07.
 * Factors are stored as bytes, and HextoOne and OnetoHex convert them to and from decimal values.
 * Auto_Alg is a step machine that adjusts the factor of the current slot, and MakeCurve then
 * shapes all 16 slots from the S, M or L table.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;


namespace Quarazo
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The splash screen blocks the constructor for a fixed two seconds. The controls are
        /// created only after it closes, InitializeComponent first and then InitializeMyComponent.
        /// </summary>
        public Form1()
        {
            SplashForm.StartSplash("global::Quarazo.Properties.Resources.splash", Color.FromArgb(255, 0, 0));
            Thread.Sleep(2000);
            SplashForm.CloseSplash();

            InitializeComponent();
            InitializeMyComponent();
        }

        private static bool PrevInstance()
        {
            // The returned list includes the current process, so a count above one means another
            // process with the same name is running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decodes a factor byte as x/127.5 + 1, rounded to two places: 0 gives 1.00, 0x33 (51)
        /// gives 1.40, 191 gives 2.50 and 255 gives 3.00.
        /// </summary>
        public float HextoOne(byte x)
        {
            return (float)Math.Round(x / 127.5 + 1, 2);
        }

        /// <summary>
        /// Inverse of HextoOne. Inputs above 2.5 are capped, so the largest byte it returns is 191
        /// (1.5 × 127.5 = 191.25, rounded to 191), and 1.0 gives 0. For example 1.54 gives 0.54 ×
        /// 127.5 = 68.85, which rounds to 69. Auto_Alg clamps its value to at least 1.0 before
        /// calling.
        /// </summary>
        public byte OnetoHex(decimal x)
        {
            if ((float)x > 2.5f)
            {
                x = 2.5m;
            }

            return (byte)Math.Round(((double)x - 1) * 127.5);
        }

        /// <summary>
        /// Runs start-up in this order: instance check, grid, saved settings, port, then names.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (PrevInstance())
            {
                MessageBox.Show("The program is already running");
                Application.Exit();
            }

            FillMyGrid();

            // The header width and height are cached only after FillMyGrid has set up the grid.
            MBX = dataGridView1.RowHeadersWidth;
            MBY = dataGridView1.ColumnHeadersHeight;

            try
            {
                // Quarazo.txt holds the port on line 1 and the language on line 2. If the file
                // can't be read, COM1 and English are used.
                using (StreamReader sr = new StreamReader(Path.Combine(Application.StartupPath, "Quarazo.txt")))
                {
                    // If the file has fewer than two lines, ReadLine returns null for each missing
                    // line.
                    SPort = sr.ReadLine();
                    SLanguage = sr.ReadLine();
                }
            }
            catch
            {
                SPort = "COM1";
                SLanguage = "English";
            }

            // The comparison is exact and case-sensitive. If SPort is null because the file was
            // empty, no port matches and the "Invalid COM Port" message is shown.
            foreach (string port in SerialPort.GetPortNames())
            {
                if (string.Equals(SPort, port))
                {
                    FL_Valid_COM = true;
                }
            }

            if (FL_Valid_COM)
            {
                // TrytoOpenSP runs only when the saved name is a port present on this machine.
                TrytoOpenSP();
            }
            else
            {
                MessageBox.Show("Invalid COM Port");
            }

            // SetNames runs after SLanguage has been read or defaulted.
            SetNames();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The settings file is overwritten (append is false) with the same two-line layout
            // Form1_Load reads: port first, then language.
            StreamWriter sw = new StreamWriter(Path.Combine(Application.StartupPath, "Quarazo.txt"), false);
            sw.WriteLine(SPort);
            sw.WriteLine(SLanguage);
            sw.Flush();
            sw.Close();

            // Cmd07 is sent through TX_ISR after the file is written and before the base class
            // handles the close.
            TX_ISR(Cmd07);
            base.OnClosing(e);
        }

        ///////////////////////////////////////////////////////////////////////
        // STABLE
        private float[,] STable = new float[6, 16] {{1.00f,1.00f,1.00f,1.04f,1.05f,1.06f,1.06f,1.05f,1.04f,1.03f,1.01f,0.96f,0.89f,0.85f,0.81f,0.78f },
                                                    {1.00f,1.00f,1.00f,1.04f,1.05f,1.06f,1.06f,1.05f,1.04f,1.03f,1.01f,0.96f,0.89f,0.85f,0.81f,0.78f },
                                                    {1.00f,1.00f,1.00f,1.04f,1.05f,1.06f,1.06f,1.05f,1.04f,1.03f,1.01f,0.96f,0.89f,0.85f,0.81f,0.78f },
                                                    {1.00f,1.00f,1.00f,1.04f,1.05f,1.06f,1.06f,1.05f,1.04f,1.03f,1.01f,0.96f,0.89f,0.85f,0.81f,0.78f },
                                                    {1.00f,1.00f,1.00f,1.04f,1.05f,1.06f,1.06f,1.05f,1.04f,1.03f,1.01f,0.96f,0.89f,0.85f,0.81f,0.78f },
                                                    {1.00f,1.00f,1.00f,1.04f,1.05f,1.06f,1.06f,1.05f,1.04f,1.03f,1.01f,0.96f,0.89f,0.85f,0.81f,0.78f}   };

        // MTABLE
        private float[,] MTable = new float[6, 16] {{1.00f,1.00f,1.00f,1.02f,1.03f,1.02f,0.99f,0.96f,0.94f,0.92f,0.88f,0.83f,0.81f,0.76f,0.75f,0.74f },
                                                    {1.00f,1.00f,1.00f,1.02f,1.03f,1.02f,0.99f,0.96f,0.94f,0.92f,0.88f,0.83f,0.81f,0.76f,0.75f,0.74f },
                                                    {1.00f,1.00f,1.00f,1.02f,1.03f,1.02f,0.99f,0.96f,0.94f,0.92f,0.88f,0.83f,0.81f,0.76f,0.75f,0.74f },
                                                    {1.00f,1.00f,1.00f,1.02f,1.03f,1.02f,0.99f,0.96f,0.94f,0.92f,0.88f,0.83f,0.81f,0.76f,0.75f,0.74f },
                                                    {1.00f,1.00f,1.00f,1.02f,1.03f,1.02f,0.99f,0.96f,0.94f,0.92f,0.88f,0.83f,0.81f,0.76f,0.75f,0.74f },
                                                    {1.00f,1.00f,1.00f,1.02f,1.03f,1.02f,0.99f,0.96f,0.94f,0.92f,0.88f,0.83f,0.81f,0.76f,0.75f,0.74f }  };

        // LTABLE
        private float[,] LTable = new float[6, 16] {{1.00f,1.00f,1.00f,1.02f,0.99f,0.97f,0.94f,0.91f,0.88f,0.85f,0.81f,0.77f,0.74f,0.71f,0.69f,0.68f },
                                                    {1.00f,1.00f,1.00f,1.02f,0.99f,0.97f,0.94f,0.91f,0.88f,0.85f,0.81f,0.77f,0.74f,0.71f,0.69f,0.68f },
                                                    {1.00f,1.00f,1.00f,1.02f,0.99f,0.97f,0.94f,0.91f,0.88f,0.85f,0.81f,0.77f,0.74f,0.71f,0.69f,0.68f },
                                                    {1.00f,1.00f,1.00f,1.02f,0.99f,0.97f,0.94f,0.91f,0.88f,0.85f,0.81f,0.77f,0.74f,0.71f,0.69f,0.68f },
                                                    {1.00f,1.00f,1.00f,1.02f,0.99f,0.97f,0.94f,0.91f,0.88f,0.85f,0.81f,0.77f,0.74f,0.71f,0.69f,0.68f },
                                                    {1.00f,1.00f,1.00f,1.02f,0.99f,0.97f,0.94f,0.91f,0.88f,0.85f,0.81f,0.77f,0.74f,0.71f,0.69f,0.68f }};
        // MODETABLE
        private float[,] ModeTable = new float[2,16] {{1.00f,1.00f,1.00f,0.98f,0.94f,0.94f,0.93f,0.93f,0.93f,0.92f,0.92f,0.92f,0.91f,0.91f,0.91f,0.90f},
                                                      {1.00f,1.00f,1.00f,1.02f,1.06f,1.06f,1.07f,1.07f,1.07f,1.08f,1.08f,1.08f,1.09f,1.09f,1.09f,1.10f}};

        /// <summary>
        /// All three are set together by MakeCurve from the power per cylinder. CarType picks the S
        /// (0), M (1) or L (2) table, and LowRange..HighRange is the factor span within which that
        /// table is applied.
        /// </summary>
        byte CarType = 0;  
        float LowRange = 0;
        float HighRange = 0;

        Region reg1 = new Region();

        /// <summary>
        /// The framing is fixed at 19200 baud, 8 data bits, no parity and one stop bit. COM1 is
        /// only the initial name.
        /// </summary>
        public SerialPort sp = new SerialPort("COM1", 19200, Parity.None, 8, StopBits.One);

        /// <summary>
        /// Every frame is laid out as command code, number of payload bytes, then the payload.
        /// Cmd02 has length 2 with two bytes following, Cmd09 has 0x12 (18) and Cmd19 has 0x11
        /// (17). If a payload changes size, its length byte has to change with it.
        /// </summary>
        byte[] Cmd02 = { 0x02, 0x02, 0xff, 0xff}; // SET TEMP TIMER
        byte[] Cmd03 = { 0x03, 0x00}; // START CODE
        byte[] Cmd04 = { 0x04, 0x00}; // START/CANCEL VAG
        byte[] Cmd05 = { 0x05, 0x00}; // READ VALUES FROM ECU
        byte[] Cmd06 = { 0x06, 0x00}; // BOOT MODE
        byte[] Cmd07 = { 0x07, 0x00}; // SET DEFAULTS
        byte[] Cmd08 = { 0x08, 0x01, 0xff}; // START-UP & CK OP.
        byte[] Cmd09 = { 0x09, 0x12, 0x1f, 0x01, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff}; // INSTALLED SENSORS
        byte[] Cmd0A = { 0x0A, 0x02, 0x1a, 0x20}; // RAIL TYPE & STAR PULSE
        byte[] Cmd0B = { 0x0B, 0x01, 0x00}; // SELECT FUEL
        byte[] Cmd0C = { 0x0C, 0x01, 0xff}; // DRIVE CYCLE MODE
        byte[] Cmd0D = { 0x0D, 0x01, 0xff}; // REDUCER TYPE
        byte[] Cmd0E = { 0x0E, 0x01, 0x00}; // ColorBack
        byte[] Cmd0F = { 0x0F, 0x02, 0x00, 0x00}; // OVERLAP
        byte[] Cmd10 = { 0x10, 0x01, 0x00}; // ENABLE TYPE FUEL
        byte[] Cmd11 = { 0x11, 0x02, 0x00, 0x00}; // SWITCH RPM LCD 05H
        byte[] Cmd14 = { 0x14, 0x02, 0x00, 0x00}; // MIN INJ TIME
        byte[] Cmd15 = { 0x15, 0x01, 0x00}; // LOW PRESS. MODE OP.
        byte[] Cmd16 = { 0x16, 0x00}; // GRAPH
        byte[] Cmd17 = { 0x17, 0x01, 0xff}; // METER COEFFICIENT
        byte[] Cmd18 = { 0x18, 0x01, 0x00}; // RED&BLUE 07H LED
        byte[] Cmd19 = { 0x19, 0x11, 0x00, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33}; // 12 COLUMN X 16 ROW MAP
        byte[] Cmd1A = { 0x1A, 0x11, 0x00, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33}; // COOL & WARM 16 PPH
        byte[] Cmd1B = { 0x1B, 0x01, 0x00}; // TEMP SENSOR TYPE
        byte[] Cmd1C = { 0x1C, 0x01, 0x00}; // LAMBDA SENSOR TYPE
        byte[] Cmd1D = { 0x1D, 0x02, 0x00, 0x00}; // MIN INJ PETROL TIME
        byte[] Cmd1E = { 0x1E, 0x01, 0x00}; // MAIN ECU
        byte[] Cmd20 = { 0x20, 0x01, 0xff}; // KOEF ICON COUNT
        byte[] Cmd21 = { 0x21, 0x01, 0xff}; // KOEF NORMAL COUNT
        byte[] Cmd22 = { 0x22, 0x05, 0x00, 0x01, 0x02, 0x03, 0x04}; // TEMP2000<->TEMP5000 TRIGGER PERCENT
        byte[] Cmd23 = { 0x23, 0x01, 0x00}; // AUTO TUNING
        byte[] Cmd24 = { 0x24, 0x02, 0x00, 0x00}; // SWITCH TO PETROL RPM
        byte[] Cmd25 = { 0x25, 0x01, 0x00}; // FUEL LEVEL SENSOR INSTALLED
        byte[] Cmd26 = { 0x26, 0x01, 0x00}; // MAP SENSOR INSTALLED
        byte[] Cmd27 = { 0x27, 0x01, 0x00}; // 2ST TEMP SENSOR INSTALLED
        byte[] Cmd28 = { 0x28, 0x01, 0xff}; // START INJECTOR TREAT
        byte[] Cmd29 = { 0x29, 0x01, 0x00}; // RPM2 INSTALLED

        /// <summary>
        /// Per-slot correction factors, 16 slots in the HextoOne byte encoding. Auto_Alg and
        /// MakeCurve edit akoefWork, and numericUpDownArr displays it.
        /// </summary>
        private byte[] akoefWork = new byte[16];
        private byte[] akoefNormal = new byte[16];
        private byte[] akoefSport = new byte[16];
        private byte[] akoefIcon = new byte[16];

        private byte[,] akoefArr = new byte[3,16];

        string Sequence = "";

        /// <summary>
        /// Eight display names, of which only the first three name resistances.
        /// </summary>
        string[] TempSensorArr = new string[8] { "1.5 Kohm", "4.7 Kohm", "1 Kohm", "Temp4", "Temp5", "Temp6", "Temp7", "Temp8" };

        /// <summary>
        /// Sensor byte readings for the first table, paired by index with atTemp1. The bytes fall
        /// as the temperatures rise, and the last entry is 0, so a scan for an entry not above a
        /// byte reading always ends by that point.
        /// </summary>
        private byte[] abTemp1 = new byte[15]{  173,163,158,151,140,              
                                                 135,127,113,096,081,
                                                 064,052,043,033,000};

        /// <summary>
        /// Degrees matching abTemp1 entry by entry, rising from -30 to 133.
        /// </summary>
        private short[] atTemp1 = new short[15]{ -30,-10, 000,010,020,        
                                                  025, 030, 040, 050, 060,   
                                                  070, 080, 090, 100, 133    };

           /// <summary>
           /// Second sensor table: 14 byte readings, also falling to 0, paired with atTemp2.
           /// </summary>
           private byte[] abTemp2 = new byte[14]{  230,171,162,148,119,              
                                                 092,068,053,038,028,
                                                 021,016,012,000  };

        /// <summary>
        /// Degrees for abTemp2, rising from -30 to 130.
        /// </summary>
        private short[] atTemp2 = new short[14]{  -30,000, 005,010,020,        
                                                   030, 040, 050, 060, 070,   
                                                   080, 090, 100,130    };

        /// <summary>
        /// Scratch bounds shared by SetTByte and SetMinMaxTemp. Each call overwrites them with the
        /// two table entries it interpolates between, and Max/Min refer to byte values, not
        /// temperatures.
        /// </summary>
        private byte MinbTemp = 0;
        private byte MaxbTemp = 0;
        private short MintTemp = 0;
        private short MaxtTemp = 0;

        Settings ps = new Settings();                    // Settings Form

        MAPTable mt = new MAPTable();

        private decimal Multiplier = 0;
        private byte MultiplierB = 0;

        /// <summary>
        /// Sixteen rows of twelve bytes, every cell starting at 0x33, the same byte that fills the
        /// payloads of Cmd19 and Cmd1A.
        /// </summary>
        private byte[,] MAPTable = new byte[16, 12] {{0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33},
                                                     {0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33,0x33}};

        /// <summary>
        /// Written by SetMinMaxTemp. Auto_Alg will not start while this value is below 50.
        /// </summary>
        double CalcTemp = 0; // CALC 2ST TEMP VALUE

        /// <summary>
        /// 256-byte buffers. WritePtr, ReadPtr and RxDataPtr are bytes, so their values 0–255 cover
        /// exactly the index range of these buffers.
        /// </summary>
        private byte[] TxBuf = new byte[256];             // TX buffer
        private byte[] RecBuf = new byte[256];            // RX buffer
        private byte[] RecBufWork = new byte[256];        // RX buffer work

        private byte[] CylinderArr = new byte[4];

        private byte[] EqualsArr = new byte[4];

        private byte Cyl_Old = 0;
        private byte Equ_Cnt = 0;
        private byte Cyl_Cnt = 0;
        
        private byte WritePtr = 0;
        private byte ReadPtr = 0;
        private byte RxState = 0;
        private byte Blink_Cnt = 0;
        private byte br2 = 0;
        private byte Timer1_Sec = 0;

        private int BrCyl = 0;

        private byte BrCyl_V;

        private byte DrivingMode = 0;
        private byte SWVers = 0;
        private byte HWVers = 0;

        private byte RxDataPtr = 0;
        private byte CRCR = 0;
        private byte Rx_Cmd = 0;
        private byte MSGLenght = 0;
        private byte MSGLenght2 = 0;

        /// <summary>
        /// Auto_Alg derives the factor slot from InjBenzin and compares it with BenzinT_Old.
        /// </summary>
        private short InjBenzin = 0;      // Time injector benzin
        private short InjBenzin_Old = 0;  // Time injector benzin old
        private byte Benzin_CK = 0;  // Time injector benzin - backup
        private short InjLPG = 0;       // Time injector LPG

        private byte PB1_Old = 1;
        private byte PB2_Old = 1;
        private byte PB3_Old = 1;

        private byte Dcold = 1; // Switch K170 cold
        private byte Dwarm = 1; // Switch K130 warm

        private byte Timer_Overlap = 0;
        private byte Timer_PWM = 0;
        private byte Timer_TimeCyl = 0;
        private byte Timer_RPMPtoG = 0;
        private byte Timer_RPMGtoP = 0;
        private byte Timer_DcoldDwarm = 0;
        private byte Timer_PressPr = 0;
        private byte Timer_TempPr = 0;
      
        private byte Timer_SecPPH = 0;
        private byte Timer_MilSecPPH = 0;

        private byte Timer_SensorLevel = 0;

        private byte Timer_StartPulse = 0;

        private byte Old_SensorLevel = 1;

        private byte ST1Cyl_Old = 0;
        private byte ST2Cyl_Old = 2;

        private ushort RPMGtoP = 0;
        private ushort RPMPtoG = 0;

        private int RPM = 0;
        private int RPM_Old2 = 0;

        int len = 0;

        private byte Curr_Sensor = 2;
        private byte Available_Sensor = 0;

        /// <summary>
        /// Holds InjBenzin from the last Auto_Alg call that got past the Alg_Delay check, so each
        /// step compares the current time with that earlier reading.
        /// </summary>
        private short BenzinT_Old = 0;
        /// <summary>
        /// Auto_Alg sets Alg_Timeout and Alg_Delay but does not count them down. A nonzero
        /// Alg_Delay makes it return before the step switch, and Alg_Timeout at 0 during a run
        /// raises a fail. Alg_Step holds the step number, 0 to 4.
        /// </summary>
        private byte Alg_Timeout = 0;
        private byte Alg_Delay = 0;
        private byte Alg_Step = 0;

        private byte Cnt_Comm = 0;

        private byte BrLowPr = 0;
        private byte PowerHP = 0;

        private byte TimeOutBoot = 0;
        private byte TimeOutLoad = 0;

        private byte ReadTable_TimeOut = 0;

        private byte MinSelColumn = 0;
        private byte MaxSelColumn = 0;

        private byte Timer_Koef = 0;

        private bool FL_DonotSend_FG = false;
        private bool FL_DonotSend_UseMAP = false;
        private bool FL_DonotSend_TempS = false;
        private bool FL_DonotSend_RPM2 = false;
        private bool FL_DonotSend_Together = false;
        private bool FL_DonotSend_NUDPPH = false;
        private bool FL_DonotSend_PressureSensor = false;


        private bool FL_DontSend_Rail = false;
        private bool FL_DontSend_Reducer = false;
        private bool FL_DontSend_LambdaType = false;
        private bool FL_DontSend_MAP = false;
        private bool FL_DontSend_Cyl = false;
        private bool FL_DontSend_HP = false;

        private bool FL_DonotSend_Fuel = false;

        private bool FL_Set_Def = false;
        private bool FL_Refresh_ball = true;

        private bool FL_Read_Fuel = false;

        private bool FL_Load = false;
        private bool FL_MustCalcKoef = false;
        private bool FL_MustSendKoef = false;
        private bool FL_MustLPG = false;

        private bool FL_LowPr = false;
        private bool FL_ReadEE_Koef = false;
        private bool FL_Fuel = false;
        private bool FL_StartAuto = false;
        private bool FL_Temp1 = false;
        private bool FL_RPM2 = false;

        private bool FL_StartAT = false;
        private bool FL_PowerSelect = false;
        private bool FL_StartBoot = false;
        private bool FL_ConnectBoot = false;

        private int InjBenz = 0;
        private int InjBenz_Old = 0;

        private int MBX = 0;
        private int MBY = 0;

        private float RxByteCnt = 0;       // bytes parsed

        private bool FL_FSYN = false;

        private bool DataRdy = false;        // indikov, zeprataza part zpravy prosla kontrolou

        private bool FL_Connected = false;   // indikat, ze je quarazo pripojen.
       
        private System.Drawing.Pen pen1 = new System.Drawing.Pen(Color.Black, 2);
        private System.Drawing.Pen pen2 = new System.Drawing.Pen(Color.Red, 2);
        private System.Drawing.Pen pen3 = new System.Drawing.Pen(Color.Yellow, 3);
        private System.Drawing.Pen pen4 = new System.Drawing.Pen(Color.Black, 2);

         private System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(Color.Red);

        private int LXn = 0;
        private int LYn = 0;
         
        private int LXo = 0;
        private int LYo = 0;

        /// <summary>
        /// Sixteen points, the same count as the factor slots.
        /// </summary>
        System.Drawing.PointF[] aptkoef = new PointF[16];

        /// <summary>
        /// Shapes all 16 factors around the one at slot Benzin_CK. Power per cylinder below 20
        /// gives CarType 0 with HighRange 1.8, 20–32 gives type 1 with 1.5–2.1, and above 32 gives
        /// type 2 with 1.9–2.5. For example, 120 hp over 4 cylinders is 30, so a current factor of
        /// 1.80 lies within 1.5–2.1 and GetLine is called with MTable.
        /// </summary>
        public void MakeCurve()
        {
              // Integer division drops the fraction before the range tests: 130 / 4 gives 32,
              // which still counts as the middle span.
              int PowerPerCyl = PowerHP / BrCyl;

              float SelKoef = HextoOne(akoefWork[Benzin_CK]);

              // With checkBoxFG checked, the power per cylinder is forced to 33, which always
              // falls in the top span and selects the L table.
              if (checkBoxFG.Checked == true)
              {
                  PowerPerCyl = 33;
              }

              if (PowerPerCyl < 20)
              {
                  LowRange = H_Range;
                  HighRange = 1.8f;
                  CarType = 0;
              }
              if ((PowerPerCyl >= 20) && (PowerPerCyl <= 32))
              {
                  LowRange = 1.5f;
                  HighRange = 2.1f;
                  CarType = 1;
              }          
              if (PowerPerCyl > 32) 
              {
                  LowRange = 1.9f;
                  HighRange = 2.5f;
                  CarType = 2;
              }

              // Outside the span no table curve is used. Every slot takes the current slot's byte,
              // giving a flat curve, and a warning text is shown instead of OK.
              if (SelKoef < LowRange)
              {
                  textBoxKoef.Text = Languages[SelLang, 42];

                  for (int i = 0; i < 16; i++)
                  {
                      akoefWork[i] = akoefWork[Benzin_CK];
                      numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
                  }
              }
              else
              if (SelKoef > HighRange)
              {
                  textBoxKoef.Text = Languages[SelLang, 43];

                  for (int i = 0; i < 16; i++)
                  {
                      akoefWork[i] = akoefWork[Benzin_CK];
                      numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
                  }
              }
              else
              {                    
                   // The three range tests above cover every integer, so CarType is always 0, 1 or
                   // 2 here.
                   switch (CarType)
                   {
                       case 0:             
                          GetLine(STable, SelKoef);
                          break;
                       case 1:
                          GetLine(MTable, SelKoef);
                          break;
                       case 2:
                          GetLine(LTable, SelKoef);
                          break;
                   }

                  textBoxKoef.Text = "OK";
              }
        }

           private Size MBsz = new Size(16, 16);
           private Rectangle MBrc = new Rectangle();

        /// <summary>
        /// Refreshes the display of the current slot and its two neighbours, the three entries
        /// Auto_Alg changes. The bounds checks stop slots 0 and 15 from reaching outside the 16
        /// controls.
        /// </summary>
        public void Reload_NUD()
        {
            numericUpDownArr[Benzin_CK].Value = (decimal)HextoOne(akoefWork[Benzin_CK]);
            if (Benzin_CK < 15) numericUpDownArr[Benzin_CK + 1].Value = (decimal)HextoOne(akoefWork[Benzin_CK + 1]);
            if (Benzin_CK > 0) numericUpDownArr[Benzin_CK - 1].Value = (decimal)HextoOne(akoefWork[Benzin_CK - 1]);
        }

        /// <summary>
        /// Advances the automatic tuning by one tick per call. Step 0 waits for FL_StartAuto and
        /// checks the preconditions. Steps 1 and 2 make a proportional correction from the ratio of
        /// InjBenzin to BenzinT_Old. Steps 3 and 4 then nudge the factor one byte count at a time
        /// until both times are equal, and finish by building the curve and the MAP table. Odd
        /// steps act once FL_Fuel is true and even steps once it is false.
        /// </summary>
        public void Auto_Alg()
        {
            // The slot is recomputed on every call, even while Alg_Delay holds the steps back.
            if (InjBenzin == 0)
            {
                if (Alg_Step != 0)
                {
                    Fail(Languages[SelLang, 44]);
                } 

                Benzin_CK = 0;
            }
            else
            {
               // Maps the petrol injection time onto one of 16 factor slots, 16 counts per slot:
               // InjBenzin below 32 gives slot 0, 100 gives 5, and 272 or more is held at slot 15.
               Benzin_CK = (byte)Math.Max(InjBenzin/16 - 1, 0);

                if (Benzin_CK > 15)
                {
                   Benzin_CK = 15;
                }
            }

            // During a run, RPM below 600 raises a fail on every call, before the delay check.
            if ((RPM < 600) && (Alg_Step != 0))
            {
                Fail(Languages[SelLang, 45]);
            }

            // A nonzero delay also returns before BenzinT_Old is updated at the end.
            if (Alg_Delay != 0) return;

            if ((Alg_Timeout == 0) && (Alg_Step != 0))
            {
                Fail(Languages[SelLang, 46]);
            }

            switch (Alg_Step)
            {
                // The checks run in order, and only the first failing one is reported: cylinder
                // count set, power selected, RPM at least 2000, CalcTemp at least 50, and FL_Fuel
                // false.
                case 0: if(FL_StartAuto == true)
                        {
                         if (BrCyl == 0)
                        {
                            Fail(Languages[SelLang, 47]);
                        }
                        else
                        if (FL_PowerSelect == false)
                        {
                            Fail(Languages[SelLang, 48]);
                        }
                        else
                        if (RPM < 2000)
                        {
                            Fail(Languages[SelLang, 45]);
                        }
                        else
                        if (CalcTemp < 50)
                        {
                            Fail(Languages[SelLang, 49]);
                        }
                        else
                        if (FL_Fuel == true)
                        {
                            Fail(Languages[SelLang, 50]);
                        }
                        else
                        {
                            FL_StartAuto = false;

                            textBoxKoef.Text = Languages[SelLang, 51];
                            labelKoef.Text = "-";

                            // After the switch, Cmd0B is sent and step 1 starts with a timeout of
                            // 50 and a delay of 20.
                            SwitchtoLPG();
                            TX_ISR(Cmd0B);

                            Alg_Step = 1;
                            Alg_Timeout = 50;
                            Alg_Delay = 20;
                        }
                        }
                        break;
                case 1: 
                    
                        // Once Alg_Timeout reads 20, SwitchtoLPG is issued again and the delay is
                        // set to 10.
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoLPG();
                        }

                        if(FL_Fuel == true)
                        {
                            // A difference within ±3% skips a second proportional round. With
                            // InjBenzin 100, a BenzinT_Old strictly between 97 and 103 goes to
                            // step 4, and anything else goes to step 2.
                            if ((BenzinT_Old > (InjBenzin * 0.97f) && (BenzinT_Old < (InjBenzin * 1.03f))))
                            {
                                Alg_Step = 4;
                            }
                            else
                            {
                                Alg_Step = 2;
                            }

                            if (BenzinT_Old != 0)
                            {
                                // The factor is scaled by the ratio of the two times and clamped
                                // to 1.0–2.5. InjBenzin 110, BenzinT_Old 100 and factor 1.40 give
                                // 1.54, which is stored as byte 69. A BenzinT_Old of 0 leaves the
                                // factor unchanged.
                                decimal NewKoef = InjBenzin / (decimal)BenzinT_Old;
                                NewKoef *= (decimal)HextoOne(akoefWork[Benzin_CK]);
                                if (NewKoef > 2.5m) NewKoef = 2.5m;
                                if (NewKoef < 1.0m) NewKoef = 1.0m;
                                akoefWork[Benzin_CK] = OnetoHex(NewKoef);
                            }
                            
                            // Both neighbouring slots take the same byte, bounded at slots 0 and
                            // 15. Reload_NUD then shows those three.
                            if (Benzin_CK < 15)  akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                            if (Benzin_CK > 0)   akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                            Reload_NUD();
     
                            SwitchtoPetrol();

                            Alg_Timeout = 60;
                            Alg_Delay = 30;

                            labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));

                            // 191 and 0 are the bytes OnetoHex gives for the clamp limits 2.5 and
                            // 1.0, so either value means the correction reached its limit.
                            if(akoefWork[Benzin_CK] == 191) Fail(Languages[SelLang, 43]);

                            if (akoefWork[Benzin_CK] == 0) Fail(Languages[SelLang, 42]);

                        }

                        break;
                case 2: 
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoPetrol();
                        }

                        // Once FL_Fuel reads false, the LPG switch is made again and step 1
                        // repeats with the same timeout and delay as when started from step 0.
                        if (FL_Fuel != true)
                        {
                            SwitchtoLPG();

                            Alg_Step = 1;
                            Alg_Timeout = 50;
                            Alg_Delay = 20;
                        }

                        break;
                case 3: 
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoLPG();
                        }
                        if(FL_Fuel == true)
                        {
                            // Both times are shorts, so this strict ±1 test holds only when
                            // BenzinT_Old equals InjBenzin.
                            if ((BenzinT_Old > (InjBenzin - 1)) &&
                                (BenzinT_Old < (InjBenzin + 1)))
                            {
                                FL_StartAT = false;
                                Alg_Step = 0;
                                textBoxKoef.Text = "OK";

                                // FL_DontSend_MAP is true only during the SelectedIndex
                                // assignment, so any code that runs on that change sees it set.
                                FL_DontSend_MAP = true;
                                checkedListBox3.SelectedIndex = 1;
                                FL_DontSend_MAP = false;
                     
                                buttonSAutoTuning.Text = Languages[SelLang, 30];
                                labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));

                                // MakeCurve spreads the tuned factor over all slots before
                                // MakeMAPTable runs.
                                MakeCurve();   // Make Standard curve
                                MakeMAPTable();// Send MAP table
                            }
                            else
                            {
    
                                // One byte count is 1/127.5 of factor, about 0.008. A larger
                                // earlier time lowers the byte, and otherwise it is raised. At 0
                                // or 191 a fail is raised, and break leaves the switch without
                                // switching back to petrol.
                                if ((BenzinT_Old > InjBenzin))
                                        {
                                    if (akoefWork[Benzin_CK] != 0) akoefWork[Benzin_CK]  -= 1;
                                    else
                                    {
                                        Fail(Languages[SelLang, 42]);
                                        break;
                                    }

                                    if (Benzin_CK < 15)  akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                                    if (Benzin_CK > 0)   akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];

                                        }
                                        else 
                                        {
                                    if (akoefWork[Benzin_CK] < 191) akoefWork[Benzin_CK] += 1;
                                    else
                                    {
                                        Fail(Languages[SelLang, 43]);
                                        break;
                                    }

                                    if (Benzin_CK < 15) akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                                    if (Benzin_CK > 0) akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];

                                        }

                                Reload_NUD();
                                    
                                // After a nudge, the next round starts from step 4 with a timeout
                                // of 60 and a delay of 30, the same values used after step 1.
                                Alg_Step = 4; 
                                Alg_Timeout = 60;
                                Alg_Delay = 30; 
                            }

                            SwitchtoPetrol();
                            labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
                        }

                        break;
                case 4: 
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoPetrol();
                        }
                        // Works like step 2 but leads to step 3, the one-count adjustment.
                        if (FL_Fuel != true)
                        {
                            SwitchtoLPG();

                            Alg_Step = 3;
                            Alg_Timeout = 50;
                            Alg_Delay = 20;
                        }
                        break;
                default: break;
            }

            // Runs on every call that got past the delay check, including calls that failed or
            // broke out of the switch.
            BenzinT_Old = InjBenzin;
        }

        // TEMPERATURE TO SENSOR BYTE
         public byte SetTByte(byte TTemp, byte[] abTemp, short[] atTemp)
         {
             // Finds the first table temperature at or above TTemp. TTemp is a byte, so it is
             // never below the -30 both tables start with, and index ends at 1 or more. TTemp must
             // be no higher than the table's last temperature (133 or 130).
             byte index = 0;

             while (atTemp[index] < TTemp)
             {
                 index++;
             }

             MaxbTemp = abTemp[index - 1];
             MinbTemp = abTemp[index];

             MintTemp = atTemp[index - 1];
             MaxtTemp = atTemp[index];

             // Interpolates from the upper temperature down. TTemp 22 in table 1 stops at 25,
             // between byte 140 (20 °C) and byte 135 (25 °C), giving 135 + (5/5) × (25 − 22) =
             // 138. The cast drops any fraction.
             return (byte)(MinbTemp + ((float)(MaxbTemp - MinbTemp) / (float)(MaxtTemp - MintTemp)) * (MaxtTemp - TTemp));
         }

         // CALCULATE 2ST TEMP
         public string SetMinMaxTemp(byte Tempr, byte[] abTemp, short[] atTemp)
         {
             // Converts a sensor byte back to degrees using the same table pair as SetTByte.
             byte index = 0;

             // A reading at or above the first byte becomes its own upper byte, so the fraction
             // below is 1 and the result is atTemp[0], -30, which the range test then shows as
             // "-".
             if (Tempr >= abTemp[0])
             {
                 index = 1;
                 MaxbTemp = Tempr;
             }
             else
             {
                 // Both tables end in 0 and Tempr cannot be negative, so this scan always stops by
                 // the last entry.
                 while (abTemp[index] > Tempr)
                 {
                     index++;
                 }

                 MaxbTemp = abTemp[index - 1];
             }

             MinbTemp = abTemp[index];

             MintTemp = atTemp[index - 1];
             MaxtTemp = atTemp[index];

             // Tempr 145 in table 1 lies between 151 (10 °C) and 140 (20 °C), giving 20 − (5/11) ×
             // 10 = 15.45, which rounds to 15. Tempr 0 gives 133. Math.Round rounds exact halves
             // to the even number.
             CalcTemp = Math.Round(MaxtTemp - ((float)(Tempr - MinbTemp) / (float)(MaxbTemp - MinbTemp)) * (MaxtTemp - MintTemp));

             // Results outside -29..125 are shown as "-", but CalcTemp keeps the computed value,
             // so Auto_Alg's start check still uses it.
             if ((CalcTemp < -29) || (CalcTemp > 125))
             {
                 return "-";
             }
             else
             {
                 string TempText = Convert.ToString(CalcTemp);
                 len = TempText.Length;

                 if (len > 4)
                 {
                     len = 4;
                 }

                 return (TempText.Substring(0, len) + "°C");
             }
         }
    }
}
