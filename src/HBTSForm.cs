/*
 * Reads eight probe temperatures from a serial-port module, turns each raw 24-bit count into °C,
 * keeps running statistics per channel and plots them on a ZedGraph chart beside a summary grid.
 * The constructor opens the first port whose reply to a serial-number request starts with "HBT"
 * and builds the graph and grid. A one-shot Application.Idle handler then reads the per-channel
 * calibration slope and offset and sends the start command. From then on a 100 ms timer polls for
 * 24-byte frames, and each frame passes through a conversion chosen by serial number or hardware
 * type, then UpdateChannel, then the grid, the curves and the optional humidity readout. After
 * more than 30 polls in a row without a full frame, polling stops and a 3 s timer keeps rescanning
 * the ports. TL, the grid rows and the first nine curves share one index, where 0-7 are the probes
 * and 8 is the difference between two chosen probes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using HBTS2.Properties;


namespace PrecTempNS
{
    public partial class HBTSForm : Form
    {

        /// <summary>
        /// State for one channel: the latest calibrated reading, its extremes, the running mean,
        /// the rate per minute, the slope M and offset B read from the device, and the last raw
        /// value. Max and Min hold 0 until the first sample seeds them.
        /// </summary>
        class TempLog
        {
          public double Current,Max = 0,Min = 0,Ave,Rate,M,B;
          public double Ref1 = 0,Raw1 = 0,Ref2 = 0,Raw2 = 0;
          public int SampleCount = 0;
          public double Raw = 0;
        }

        /// <summary>
        /// Fixed ten-slot history with the newest value in D[0]. For example, adding 1 and then 2
        /// to an empty queue leaves D = {2, 1, 0, ...}.
        /// </summary>
        class MyQueue
        {
         public double [] D = new double[10];
         public void Add(double d)
         {
             // Shifts from the end backwards so that no slot is overwritten before it has been
             // copied, and the oldest value in D[9] drops out.
             for (int i = 9; i > 0; i--) D[i] = D[i - 1];
             D[0] = d;
         }
        }
        /// <summary>
        /// Holds this placeholder until a module reports a serial. Several conversions and channel
        /// quirks are chosen by exact comparison with this value, so it must hold seven digits for
        /// ShowSerialNumber to format it.
        /// </summary>
        int SerialNo = 2000000;
        private ZedGraphControl Z;
        TempLog [] TL;
        /// <summary>
        /// Readings captured by Calibrate1 (R1) and Calibrate2 (R2). Indices 0-7 hold the channel
        /// values and index 8 holds the reference temperature typed in by the user.
        /// </summary>
        double [] R1 = new double[9];
        double [] R2 = new double[9];
        System.Windows.Forms.Timer USBPollTimer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer USBCheckConnectionTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Counts the poll ticks since the last full frame. PollUSBModuleBuffer resets it to 0
        /// whenever 24 bytes are waiting.
        /// </summary>
        int USBPollCounter = 0;
        int ErrorCount = 0;
        /// <summary>
        /// Shared by all channels and reset by StartADC. While it is below 16, UpdateChannel
        /// overwrites Ave, Max and Min with the current reading.
        /// </summary>
        int SampleMask = 0;
        /// <summary>
        /// Previous graph duration, kept so that GraphScaleTime_ValueChanged can switch the spin
        /// increment between 5 and 1 at the bottom of the range.
        /// </summary>
        double GraphScaleOld = 0 ;
        /// <summary>
        /// One frame: eight channels of three bytes each, lowest byte first.
        /// </summary>
        int [] USBBuffer = new int[24];
        /// <summary>
        /// X position of the next point in minutes. Each frame adds 1/120 min, which is 0.5 s,
        /// while GraphTimeSec keeps the same time in seconds for the rate and the clock label.
        /// </summary>
        double GraphTime = 0;
        double GraphTimeSec = 0;
        /// <summary>
        /// Set from the device ID prefix in ConnectToUSBModule. Convert24bit multiplies the value
        /// by it before the polynomial.
        /// </summary>
        double GainFactor = 0.5;
        string HardwareVersion = "Normal";
        /// <summary>
        /// Set by the sample button in calibration mode, so that the next frame copies EventLog
        /// after refilling it with raw values.
        /// </summary>
        bool CopyMePlease = false;
        int GraphCurrentPoint = 0;
        Stopwatch SW = new Stopwatch();
        /// <summary>
        /// The designer title, kept so that status suffixes replace one another instead of piling
        /// up.
        /// </summary>
        string FormTitle = "";
        /// <summary>
        /// Carries the channel 3 result of Convert2024011 to the channel 4 call of the same frame.
        /// </summary>
        double TempData = 0;
        /// <summary>
        /// Histories filled only by Convert2024011 for channels 1 and 2.
        /// </summary>
        MyQueue Ch1 = new MyQueue();
        MyQueue Ch2 = new MyQueue();
        MyQueue Ch3 = new MyQueue();
        //==============================================================
        public HBTSForm()
        {
            InitializeComponent();
            // Turns off the Windows Forms check that throws when a control is touched from a
            // thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The graph has to exist first, because SetUpTempGrid and LoadLocations read its curve
            // colours and set curve visibility.
            SetUpMainGraph();
            // Opens the port now; HBTSIdle checks IsOpen afterwards to decide between starting and
            // retrying.
            ConnectToUSBModule();
            // Nine null slots. They are filled only in SetUpTempLogArray, so elsewhere TL[0] ==
            // null means that no module has been set up yet.
            TL = new TempLog[9];
            // Relies on TL.Length, so it must follow the array allocation.
            SetUpTempGrid();
            LoadLocations();
            // Gives SaveDataButton_Click a valid index into its frame table from the start; index
            // 0 keeps every frame.
            SaveDataRate.SelectedIndex = 0;
            FormTitle = this.Text;
            SetUpTimerToCheckForUSBData();
            SetUpTimerToCheckForUSBConnection();
            // The handler removes itself, so it runs exactly once, when the message loop first
            // goes idle after construction.
            Application.Idle += new EventHandler(HBTSIdle);
            // Lowers the designer's lower limit for the graph minimum.
            GraphMin.Minimum = -50;
        }
        //========================================================================
        public void HBTSIdle(object sender,EventArgs args)
        {
            // Unsubscribing first stops later idle events from repeating the setup and the start
            // command.
            Application.Idle -= new EventHandler(HBTSIdle);
            if (USBModule.IsOpen)
            {
                // The calibration constants have to be read before StartADC turns on streaming,
                // because both exchanges use the same port buffer.
                SetUpTempLogArray();
                ShowSerialNumber();
                StartADC();
            }
            else
            {
                ShowNoconnection();
                // Retries every 3 s until a module answers. The retry also sets up TL if it is
                // still empty.
                USBCheckConnectionTimer.Start();
            }
        }
        //========================================================================
        private void ShowNoconnection()
        {
          // Shown both at startup and when frames stop arriving; the red text is switched back to
          // black by ShowSerialNumber.
          EventLog.Text = "USB Module is not sending data. Please check the module, and detach/attach if needed";
          this.Text = FormTitle  + "   No device detected/attached";
          EventLog.ForeColor = Color.Red;
        }
        private void ShowSerialNumber()
        {
            // Splits the seven digits into four and three. For example, 2024010 becomes
            // "2024-010".
            string SN = SerialNo.ToString().Substring(0, 4) + "-" + SerialNo.ToString().Substring(4, 3);
            EventLog.Text = "DORVORIX HBTS " + "\r\n" +
            "s/n " + SN + " \r\n" +
            "detected" + "\r\n";
            EventLog.ForeColor = Color.Black;
            this.Text = FormTitle + "   Serial No. " + SN + " attached";
        }
        //=========================================================================
        private void LoadLocations()
        {
            // Column 1 is the Location column, filled from saved settings one row per probe.
            TempGrid[1, 0].Value = Settings.Default.Ch1Name;
            TempGrid[1, 1].Value = Settings.Default.Ch2Name;
            TempGrid[1, 2].Value = Settings.Default.Ch3Name;
            TempGrid[1, 3].Value = Settings.Default.Ch4Name;
            TempGrid[1, 4].Value = Settings.Default.Ch5Name;
            TempGrid[1, 5].Value = Settings.Default.Ch6Name;
            TempGrid[1, 6].Value = Settings.Default.Ch7Name;
            TempGrid[1, 7].Value = Settings.Default.Ch8Name;
            // A string of '1' and '0', one character per probe, that sets the Graph checkbox and
            // the curve visibility together. It must be at least eight characters long.
            String OnOff = Settings.Default.OnOff;
            for (int i = 0; i < 8; i++)
            {
                TempGrid[7, i].Value = OnOff[i] == '1';
                Z.GraphPane.CurveList[i].IsVisible = (OnOff[i] == '1');
            }
        }
     
        //=========================================================================
       private void Delayms(int DT)
       {
            // Busy-waits without yielding. A DateTime tick is 100 ns, so DT * 10000 ticks make DT
            // milliseconds.
            long t = DateTime.Now.Ticks;
            while (DateTime.Now.Ticks - t < DT * ((long)10000))
            {
            }
      }

        //=========================================================================
       private void SetUpTempLogArray()
       {
           String Values;
           String[] V;
            // Fresh objects with SampleCount 0, so the first frame seeds every channel.
            for (int i = 0; i < TL.Length; i++) TL[i] = new TempLog();
            // Sends 0x0C and waits 300 ms, then takes everything buffered as the reply. The reply
            // is expected to hold 16 numbers, a slope and an offset per channel, each ending in
            // 'R'.
            USBWrite(new byte[] {0x0C});
            Thread.Sleep(300);
            Values = USBModule.ReadExisting();
            // This literal is slope 1 and offset 0 for all eight channels, an identity
            // calibration. When it appears, raw values are shown and the calibration buttons are
            // offered, except for the three serials listed below.
            if (Values.Contains("1R0R1R0R1R0R1R0R1R0R1R0R1R0R1R0R"))CalibrationGB.Visible = true;
            if (SerialNo == 2023001) CalibrationGB.Visible = false;
            if (SerialNo == 2024010) CalibrationGB.Visible = false;
            if (SerialNo == 2024011) CalibrationGB.Visible = false;
            V = Values.Split('R');
            for (int i = 0; i < 8; i++)
            {
                TL[i].M = Convert.ToDouble(V[2 * i]);
                TL[i].B = Convert.ToDouble(V[2 * i + 1]);
            }
       }
        //=========================================================================
        private void SetUpTempGrid()
        {
            // Nine rows: eight probes plus row 8 for the difference channel.
            TempGrid.Rows.Add(TL.Length);
            for (int i = 0;i < TL.Length; i++)
            {
                TempGrid[0, i].Value = (i + 1).ToString();
                TempGrid[7, i].Value = true;
                // Column 8 shows the curve colour by name and as background, so row i matches
                // curve i.
                TempGrid[8, i].Value = Z.GraphPane.CurveList[i].Color.Name;
                TempGrid[8, i].Style.BackColor = Z.GraphPane.CurveList[i].Color;
            }
            // Row 1 keeps its DarkGoldenrod curve but shows this text instead of the colour name.
            TempGrid[8, 1].Value = "(Yellow)";
        }
        //===============================================================================
        private void SetUpTimerToCheckForUSBData()
        {
            // Polls every 100 ms, several times per 0.5 s frame. It starts disabled, and StartADC
            // enables it.
            USBPollTimer.Interval = 100;
            USBPollTimer.Tick += new EventHandler(PollUSBModuleBuffer);
            USBPollTimer.Enabled = false;
        }

        //===============================================================================
        private void SetUpTimerToCheckForUSBConnection()
        {
            // Every 3 s while disconnected. HBTSIdle and PollUSBModuleBuffer start it, and the
            // tick stops it once a module is found.
            USBCheckConnectionTimer.Interval = 3000;
            USBCheckConnectionTimer.Tick += new EventHandler(USBCheckConnectionTimer_Tick);
            USBCheckConnectionTimer.Enabled = false;
        }


        //==========================================================================
        //==========================================================================
        private void USBCheckConnectionTimer_Tick(object sender, EventArgs e)
        {
            // Releases any port that is still open before rescanning, so that ConnectToUSBModule
            // can set a new PortName.
            if (USBModule.IsOpen)
            {
                try { USBModule.Dispose(); }
                catch { }
            }
            if (!USBModule.IsOpen)
            {
                ConnectToUSBModule();
                if (USBModule.IsOpen)
                {
                    USBCheckConnectionTimer.Stop();
                    // Clears the no-data count so that the poll timer does not give up at once.
                    USBPollCounter = 0;
                    ShowSerialNumber();
                    // TL is still empty only if no module was present at startup, so the
                    // calibration constants are read on the first successful connection.
                    if (TL[0] == null) SetUpTempLogArray();
                        StartADC(); 
                }
            }
        }
        //==========================================================================
        private void StartADC()
        {
            USBWrite(new byte[] { 0x43 });  //(C) Stop continous transfer
            // Drops bytes sent before the stop command, so that the first frame read starts at a
            // frame boundary.
            USBModule.DiscardInBuffer();
            Thread.Sleep(500);
            USBWrite(new byte[] { 0x05 });  //Main Calculation Cycle
            USBPollTimer.Start();
            // Re-arms the statistics reset for the first 16 updates after streaming starts.
            SampleMask = 0;
        }
        //==========================================================================
        //==========================================================================
        private void PollUSBModuleBuffer(object sender, EventArgs e)
        {
            // Reached after more than 30 polls without a full frame, about 3 s. Polling stops and
            // connection checks take over.
            if (USBPollCounter > 30)
            {
                USBPollTimer.Enabled = false;
                ShowNoconnection();
                USBCheckConnectionTimer.Start();
                return;
            }
            // Counted before the try, so a poll that throws still counts toward the limit.
            USBPollCounter++;
            try
            {
                // Fewer than 24 bytes: nothing is read, and the partial frame waits for a later
                // tick.
                if (USBModule.BytesToRead >= 24)
                {
                    USBPollCounter = 0;  
                double T = 0;
                int Offset = 0; 
                for (int i = 0; i < 24; i++) USBBuffer[i] = USBModule.ReadByte();
                // In calibration mode the log is rebuilt each frame with the eight raw values.
                if (CalibrationGB.Visible) EventLog.Clear();
                for (int i = 0; i < 8; i++)
                {
                    // Unsigned 24-bit value, lowest byte first, in millionths. For example, bytes
                    // 64, 66, 15 give 64 + 16896 + 983040 = 1000000, which is 1.000000.
                    double D5 = (USBBuffer[i*3] + (USBBuffer[i*3+1] * 256) + (USBBuffer[i *3+2] * 65536)) / 1000000.0;
                    if (CalibrationGB.Visible)
                    {
                        EventLog.AppendText(D5.ToString("0.000000") + "\r\n");
                    }
                    else
                    {
                        if (SerialNo == 2024010)
                        {
                            // For these two serials the check loop stops at channel 0, so no range
                            // check runs.
                            break;
                        }
                        if (SerialNo == 2024011)
                        {
                            break;
                        }
                        // This pass only checks alignment, using the unsigned value, with the
                        // converter chosen by serial.
                        if (SerialNo == 2023001) T = Convert2023001(D5,i);
                        else T = Convert24bit(D5);
                        // Channels carrying the unconnected-probe pattern (see below) are exempt
                        // from the range check.
                        if ((USBBuffer[i * 3] == 151) && (USBBuffer[i * 3 + 1] == 46) && (USBBuffer[i * 3 + 2] == 11)) continue;
                        // A reading outside -15..100 °C is taken as a frame that is out of step.
                        // After more than 24 such readings the log asks for a reconnect.
                        if ((T > 100) || (T < -15)){Offset++;ErrorCount++;if (ErrorCount > 24)EventLog.Text = "USB data misaligned. Disconnect and reconnect the unit";}
                        // The frame is dropped at the first bad channel. Offset is therefore 0
                        // whenever the second loop runs.
                        if (Offset > 0)return;
                    }
                }
                for (int i = Offset;i < 8;i++)
                {
                    // The same bytes read as signed: bit 23 is the sign, and the OR fills the
                    // upper byte. For example, 0xFFFFFF becomes -1, or -0.000001.
                    Int32 x = USBBuffer[i * 3] | USBBuffer[i * 3 + 1] << 8 | USBBuffer[i * 3 + 2] << 16;
                    if ((x & 0x800000) != 0) x |= unchecked((int)0xff000000);
                    double D5 = x/ 1000000.0;
                    bool Converted = false;
                    if (SerialNo == 2023001) { T = Convert2023001(D5, i); Converted = true; }
                    if (SerialNo == 2024010) { T = Convert2024010(D5, i); Converted = true; }
                    if (SerialNo == 2024011) { T = Convert2024011(D5, i); Converted = true; }
                    // Serials without a converter of their own use the generic curve.
                    if (!Converted) T = Convert24bit(D5);
                    // The 999 marker is passed through UpdateChannel uncalibrated and later turns
                    // the row into "(not used)".
                    if (USBBuffer[i * 3] == 151)if (USBBuffer[i * 3 + 1] == 46)if (USBBuffer[i * 3 + 2] == 11) T = 999; //No channel connected
                    // For this serial the readings of channels 6 and 7 are stored in each other's
                    // slot.
                    if (SerialNo == 2020002)
                    {
                        if (i == 6) {UpdateChannel(T, 7,D5);continue;}
                        if (i == 7) {UpdateChannel(T, 6, D5); continue;}
                    }
                    UpdateChannel(T,i,D5);
                }
                if (CopyMePlease)
                {
                    // Runs after the calibration-mode log has been refilled, so the clipboard
                    // receives this frame's raw values.
                    Clipboard.SetText(EventLog.Text);
                    CopyMePlease = false;
                }
                int A,B;
                // Slot 8 receives the first chosen probe minus the second once the box is checked
                // and both lists have a selected item. Otherwise it receives 0.
                if (ShowDeltaCB.Checked && (ShowDeltaP.SelectedIndex >= 0) && (ShowDeltaN.SelectedIndex >= 0))
                {
                    A  = ShowDeltaP.SelectedIndex;
                    B = ShowDeltaN.SelectedIndex;
                    UpdateChannel(TL[A].Current - TL[B].Current, 8,0);
                }
                else UpdateChannel(0, 8,0);
                string SelectedTemps = "";
                for (int i = 0; i < TL.Length; i++)
                {
                    TempLog TT = TL[i];
                    // A probe flagged as unconnected loses its name text and its Graph tick, and
                    // no point is added for it.
                    if (TT.Current == 999)
                    {
                        TempGrid[1, i].Value = "(not used)";
                        TempGrid[7, i].Value = false;
                    }
                    else
                    {
                    TempGrid[2, i].Value = TT.Current.ToString("0.000");
                    TempGrid[3, i].Value = TT.Max.ToString("0.000");
                    TempGrid[4, i].Value = TT.Min.ToString("0.000");
                    TempGrid[5, i].Value = TT.Ave.ToString("0.000");
                    IPointList P = Z.GraphPane.CurveList[i].Points;
                    int u = P.Count;
                    // Rate spans 120 points (60 s at 0.5 s each), so it is in °C per minute. It
                    // waits just over 60 s, and for a probe connected later until it has 121 points.
                    if ((GraphTimeSec > 61) && (u > 120))
                    {
                        // For example, 25.40 now and 25.10 sixty seconds earlier gives a rate of
                        // 0.30 °C/min.
                        TT.Rate = (P[u-1].Y - P[u-121].Y);
                        TempGrid[6, i].Value = TT.Rate.ToString("0.0000");
                    }
                    else TempGrid[6, i].Value = "Wait";
                    // Points use GraphTime before it is advanced, so the first frame after a reset
                    // is drawn at X = 0.
                    Z.GraphPane.CurveList[i].AddPoint(GraphTime,TT.Current); 
                    // Cells selected in the Ch column put their reading in the large label above
                    // the grid.
                    if (TempGrid[0, i].Selected) SelectedTemps = SelectedTemps + "Ch" + (i + 1).ToString() + " = " + TT.Current.ToString("0.000") + "°C  ";
                    }
                }
                SelectedTempsLabel.Text = SelectedTemps;
                int Gtime = (int)GraphTimeSec;
                int Hours, Minutes, Seconds;
                // For example, 3725 s gives 1 h, then 125 s left, 2 min, then 5 s: "01h 02m 05s".
                Hours = Gtime / 3600;
                Gtime %= 3600;
                Minutes = Gtime / 60;
                Gtime %= 60;
                Seconds = Gtime;
                GraphTimeLabel.Text = Hours.ToString("00") + "h " + Minutes.ToString("00") + "m " + Seconds.ToString("00") + "s";
                // Stamps the wall-clock time of the first frame after startup or after Reset
                // Graph.
                if (GraphTime == 0) StartTimeLabel.Text = DateTime.Now.ToLongTimeString();
                // 30/3600 min is 1/120 min, which is 0.5 s per frame.
                GraphTime = GraphTime + 30 * 1.0 / 3600.0;
                GraphTimeSec = GraphTimeSec + 0.5;
                // Curves changed through AddPoint only appear after the control is redrawn.
                Z.Invalidate();
                if (RHIndicator.Visible)
                {
                    // The text "Ch3" becomes row 2. The readings are taken from the grid's text,
                    // already rounded to three decimals.
                    int DryCh = Convert.ToInt32(DryChCB.Text.Replace("Ch", "")) - 1;
                    int WetCh = Convert.ToInt32(WetChCB.Text.Replace("Ch", "")) - 1;
                    double D = Convert.ToDouble(TempGrid[2, DryCh].Value);
                    double W = Convert.ToDouble(TempGrid[2, WetCh].Value);
                    // Saturation vapour pressure over water in hPa, Magnus form, for the dry bulb;
                    // the next line does the same for the wet bulb.
                    double Esat = 6.112 * Math.Exp(17.67 * D / (243.5 + D));
                    double Ew = 6.112 * Math.Exp(17.67 * W / (243.5 + W));
                    // Psychrometer equation at a fixed pressure of 1013 hPa. For example, dry 25
                    // °C and wet 20 °C give Esat ≈ 31.67, Ew ≈ 23.37 and E ≈ 19.95, so RH ≈ 63.0%.
                    double E = Ew - 0.00066 * (1 + 0.00115 * W) * (D - W) * 1013;
                    double RH = (E / Esat) * 100.0;
                    // A polynomial in the dry temperature. Scaled by E/Esat, it gives the third
                    // figure, shown as mg/L.
                    double vs = 0.0000033564 * D * D * D * D + 0.0000858412 * D * D * D + 0.0124591816 * D * D + 0.3082618495 * D + 4.9871944443;
                    double Ev = (E / Esat) * vs;
                    RHIndicator.Text = D.ToString("0.0") + "°C" + "\r\n" + RH.ToString("0.0") + "%" + "\r\n" + Ev.ToString("0.0") + "mg/L";
                }
                }
            }
            catch {}
        }

        //=========================================================================
        private double Convert2024010(double x,int i)
        {

            // Uses the same root and polynomial as Convert2024011, and then subtracts a fixed
            // offset per channel from the Off table.
            x *= 500000; //gain
            x = Math.Pow(x, 0.1);
            x = x * x * x * -10.64455975 + x * x * 143.2629181 - x * (697.4873067) + 1206.925891;
            // A quartic correction, evaluated on the first result and added to it.
            double D5 = x * x * x * x * 0.000000121884 + x * x * x * -0.0000168932 + x * x * 0.000674015 + x * -0.006395596 + -0.021050568;
            x += D5;
            double[] Off = { -0.001, -0.059,0, -0.014, 0.016, 0.019, 0.012, -0.022 };
            x -= Off[i];
            return x;
        }
        //=========================================================================
        private double Convert2024011(double x, int i)
        {
            x *= 500000; //gain

            // Channels 0-2 share the curve of Convert2024010. Channel 1 is recorded in Ch1 before
            // 0.03 is added and in Ch2 after. Channel 2 gets 0.039 and goes to Ch3.
            if (i < 3)
            {
                x = Math.Pow(x, 0.1);
                x = x * x * x * -10.64455975 + x * x * 143.2629181 - x * (697.4873067) + 1206.925891;
                double D5 = x * x * x * x * 0.000000121884 + x * x * x * -0.0000168932 + x * x * 0.000674015 + x * -0.006395596 + -0.021050568;
                x += D5;
                if (i == 1) Ch1.Add(x);
                if (i == 1) { x += 0.03; Ch2.Add(x); }
                if (i == 2) { x += 0.039; Ch3.Add(x); }
            }
            // Channel 3 is divided by 4096, returned and kept in TempData for channel 4.
            if (i == 3)
            {
                x /= 4096.0;
                TempData = x;
            }
            // Channel 4 ignores its own input and uses channel 3 of the same frame, so it depends
            // on channels being converted in ascending order. For example, TempData 2.5 gives √25
            // = 5. Zero or less gives 0.
            if (i == 4)
            {
                x = TempData;
                if (x > 0) x = Math.Sqrt(x * 10); else x = 0;
            }
            // Channels 5-7 always read 25.
            if (i > 4) x = 25;
            return x;
        }
        //=============================================================================

        private double Convert24bit(double D5)
        {
            // A fifth-order polynomial chosen by HardwareVersion ("Normal" unless
            // ConnectToUSBModule saw an HBTM module). A quadratic correction is then added to its
            // result.
            D5 *= GainFactor; 
            if (HardwareVersion == "Normal") D5 = -1298.3517629839 * D5 * D5 * D5 * D5 * D5 + 3122.1154669911 * D5 * D5 * D5 * D5 - 3223.1022800455 * D5 * D5 * D5 + 1780.076492521 * D5 * D5 - 649.3239351775 * D5 + 162.3118790985;
            if (HardwareVersion == "LowNoise") D5 = -5.430584201924 * D5 * D5* D5* D5* D5 + 39.306210349103 * D5 * D5 * D5 * D5 - 121.874900274547 * D5 * D5 * D5 + 202.157121811439 * D5 * D5 - 221.257237171786 * D5 + 168.772883326723;
            D5 = -0.00008671 * D5 * D5 + 0.00560792 * D5 - 0.05831666 + D5;
            return D5;

        }

        //=============================================================================
        private double Convert24bitFPH(double D5)
        {
            // Halves the input as a fixed gain, then applies a single fifth-order polynomial with
            // no further correction.
            D5 /= 2;
            D5 = -1351.3525613695 * D5 * D5 * D5 * D5 * D5 + 3215.2058000782 * D5 * D5 * D5 * D5 - 3276.1664782568 * D5 * D5 * D5 + 1786.8083608062 * D5 * D5 - 646.0318933409 * D5 + 163.3173736846;
            return D5;
        }
        /// <summary>
        /// Channels 0-3 each have a 3×6 table. A row is chosen by input range, and the value is the
        /// sum of coef[j]·x^j plus a small fixed trim. Channels 4-7 each use their own fixed
        /// fifth-order polynomial. Any other index gives 0.
        /// </summary>
        private double Convert2023001(double x,int i)
        {
            double [,] A = { {89.46324 , -75.8627 , 30.40178 , -12.45961 , 4.30088 , -1.02354  },
                             {119.72682 , -188.00126, 197.40769 , -137.48122 , 51.32618 , -8.12158 },
                             {152.62217 , -443.29522 , 1010.8255 , -1465.48856 , 1158.52674 , -383.56645  } };
            double[,] B = { {78.78996 , -39.3384 , -19.25345 , 20.99877 , -6.88008 , 0.45926 },
                             {119.78371 , -188.50554 , 198.53507 , -138.67704 , 51.93627 , -8.24272 },
                             {149.3436 , -409.1609 , 869.33077 , -1176.48753 , 867.71363 , -268.18244 } };

            double[,] C = { {80.11172 , -43.67708 , -13.61911 , 17.35565 , -5.70872 , 0.30864 },
                             {119.93672 , -189.3612 , 200.45595 , -140.8402 , 53.13497 , -8.50476 },
                             {151.3635 , -431.20005 , 963.70027 , -1374.5721 , 1071.67678 , -350.71158 } };

            double[,] D = { {57.2637 , 35.88535 , -123.37664 , 92.49098 , -31.24147 , 3.75607 },
                             {121.0108 , -195.12883 , 213.25129 , -154.85751 , 60.69712 , -10.11019 },
                             {151.09347 , -425.69959 , 934.71876 , -1305.54299 , 993.8326 , -316.90639 } };

            int range;
            // Row 0 is above 1.12, row 1 is above 0.67 up to 1.12, and row 2 is 0.67 and below.
            // For example, x = 0.9 uses row 1.
            if (x > 1.12) range = 0;
            else if (x > 0.67) range = 1;
            else range = 2;

            double D5=0;
            switch (i)
            {
                case 0:
                    for (int j = 0; j < 6; j++) D5 += A[range, j] * Math.Pow(x, j);
                    return D5;

                case 1:
                    for (int j = 0; j < 6; j++) D5 += B[range, j] * Math.Pow(x, j);
                    D5 += 0.005;
                    return D5;

                case 2:
                    for (int j = 0; j < 6; j++) D5 += C[range, j] * Math.Pow(x, j);
                    D5 += 0.007;
                    return D5;

                case 3:
                    for (int j = 0; j < 6; j++) D5 += D[range, j] * Math.Pow(x, j);
                    D5 -= 0.008;
                    return D5;

                case 4:
                    return (x * x * x * x * x * (-0.1756608658) +  x * x * x * x * 2.5347408692 + x * x * x * (-15.611451974) + x * x * 51.30087874 +
                        x * (-111.0688170789) + 168.6109857278) ;
                case 5:
                    return (x * x * x * x * x * (-0.1754253041) + x * x * x * x * 2.5317485232 + x * x * x * (-15.5952152057) + x * x * 51.2560361293 +
                        x * (-110.9955964177) + 168.5260504833) ;
                case 6:
                    return (x * x * x * x * x * (-0.1759045297) + x * x * x * x * 2.5386008751 + x * x * x * (-15.6344444362) + x * x * 51.3666294827 +
                        x * (-111.1551364122) + 168.6245206864) + 0.244;
                case 7:
                    return x * x * x * x * x * (-0.1754955114) + x * x * x * x * 2.5325771983 + x * x * x * (-15.5995927414) + x * x * 51.26809282 +
                        x * (-111.0156887937) + 168.5228174812 ;
                default:
                    return 0;
            }
        }

        private void UpdateChannel(double T, int Channel,double D5)
        {
            // TempLog is a class, so changes made through TL1 land in TL.
            TempLog TL1 = TL[Channel];
            // Applies the device's two-point calibration to probes only; the difference slot 8 and
            // the 999 marker of an unconnected probe are passed through.
            if ((Channel < 8) && (T != 999)) {T = T * TL1.M + TL1.B;}   
            // The first sample after start or a data reset seeds Max and Min; the first point is
            // drawn only when the graph is at time zero, and never for the 999 marker.
            if (TL1.SampleCount == 0)
            {
                TL1.Current = T;
                TL1.Max = T;
                TL1.Min = T;
                TL1.SampleCount = 1;
                // After a data reset the curves keep their history, so the seed goes only into the
                // statistics.
                if ((GraphTime == 0) && (T != 999)) Z.GraphPane.CurveList[Channel].AddPoint(0, T);
                TL1.Raw = D5;
            }
            else  
            {
                TL1.Current = T;
                if (TL1.Current > TL1.Max) TL1.Max = TL1.Current;
                if (TL1.Current < TL1.Min) TL1.Min = TL1.Current;
                double n = TL1.SampleCount;
                // Running mean with n = SampleCount before the increment. With n = 1 the old mean
                // gets weight 0 and Ave becomes this reading, so the mean covers readings from the
                // second one on. For example, readings 20 then 22 at n = 2 give 21.
                TL1.Ave  = (n - 1) / n * TL1.Ave + TL1.Current / n;
                //==========================================================
                if (SampleMask < 16)
                {
                    // The counter is shared, so only the first 16 non-seeding updates after
                    // StartADC, across all nine slots, are reset: all nine of one frame and the
                    // first seven of the next.
                    TL1.Ave = TL1.Current;
                    TL1.Max = TL1.Current;
                    TL1.Min = TL1.Current;
                    SampleMask++;
                }
                //==========================================================
                TL1.Raw = D5;
                // Counts every reading, including the seeding one, so the mean's weights rely on
                // this order.
                TL1.SampleCount += 1;
            }
        }
        //======================================================================
        //======================================================================
        private void ConnectToUSBModule()
        {
            // Tries each port in turn until one answers with an "HBT" ID.
            string[] PortName = SerialPort.GetPortNames();
            foreach (string s in PortName) 
            {
                try
                {
                    USBModule.PortName = s;
                    USBModule.Open();                                          
                    // The existing comment names the request; the reply is read after the 5 ms
                    // spin below (50000 ticks of 100 ns).
                    USBWrite(new byte[] { 0xAA });                                            //Request Serial Number
                    long t = DateTime.Now.Ticks;
                    while (DateTime.Now.Ticks < (t + 50000)) { };     //Wiat 5ms
                    string SN = USBModule.ReadExisting();                      //Read values stored in USB Buffer (hopefully serial number!)
                    // A valid reply has a four-character ID starting "HBT", followed by the serial
                    // in characters 4-10. For example, "HBTS2024010..." gives ID "HBTS" and serial
                    // 2024010.
                    if (SN != null)
                    if (SN.Length > 4)
                    {
                        string HWorSerial = SN.Substring(0,4);
                        if (HWorSerial.Substring(0,3) == "HBT")
                        {
                            // The serial is parsed only when at least 12 characters arrived.
                            // Otherwise SerialNo keeps its previous value.
                            if (SN.Length > 11) SerialNo = Convert.ToInt32(SN.Substring(4, 7));
                            if (HWorSerial == "HBTS") GainFactor = 0.5;
                            if (HWorSerial == "HBTQ") GainFactor = 1.0;
                            if (HWorSerial == "HBTM") 
                            {
                              GainFactor = 0.5;
                              HardwareVersion = "LowNoise";
                            }
                            // Leaves the matching port open for the rest of the program. Ports
                            // that did not match are closed below.
                            break;
                        }
                    }
                    // Exceptions from busy or missing ports are swallowed, and the loop moves on
                    // to the next name.
                    if (USBModule.IsOpen) USBModule.Close();
                }
                catch{}
            }
        }
        //======================================================================
        private void SetUpMainGraph()
        {
            Z = new ZedGraph.ZedGraphControl();
            this.Controls.Add(Z);
            Z.Location = new System.Drawing.Point(10,10);
            Z.Size = new System.Drawing.Size(1100,350);
            // Zero scroll limits keep the view on the axis ranges set here and by the spin boxes.
            Z.ScrollGrace = 0.0;
            Z.ScrollMaxX = 0.0;
            Z.ScrollMaxY = 0.0;
            Z.ScrollMaxY2 = 0.0;
            Z.ScrollMinX = 0.0;
            Z.ScrollMinY = 0.0;
            Z.ScrollMinY2 = 0.0;
            GraphPane Gp = Z.GraphPane;
            // Eleven curves. Indices 0-7 are the probes and 8 is the difference. The grid reads
            // the colours by the same index, and LoadLocations and the graph checkboxes toggle
            // them by row.
            Gp.AddCurve("", new PointPairList(), Color.Gray, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.DarkGoldenrod, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Blue, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Green, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Orange, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Red, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Purple, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Brown, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Black, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Crimson, SymbolType.None);
            Gp.AddCurve("", new PointPairList(), Color.Chocolate, SymbolType.None);
            Gp.Title.Text = "Temperature";
            Gp.YAxis.Title.Text = "°C";
            Gp.XAxis.Title.Text = "Time (min)";
            // The X span in minutes comes from the duration box. Its value-changed handler resets
            // the steps whenever the value changes.
            double maxX = (double)GraphScaleTime.Value;
            Axis AX = Z.GraphPane.XAxis;
            AX.Scale.Max = maxX;
            AX.Scale.FormatAuto = false;
            AX.Scale.Format = "0";
            AX.Scale.MajorStep = 5.0;
            AX.Scale.MinorStep = 1.0;
            AX.Scale.MajorStepAuto = true;
            AX.MinorGrid.IsVisible = false;
            AX.MajorGrid.IsVisible = true;
            AX.MajorGrid.DashOff = 0.0f;
            AX.MajorGrid.DashOn = 10.0f;
            AX.MajorGrid.Color = Color.Pink;
            Axis AY = Z.GraphPane.YAxis;
            // Placeholder Y range; GraphMax_ValueChanged below replaces it with the spin-box
            // values.
            AY.Scale.Max = 45;
            AY.Scale.Min = 25;
            AY.Scale.MajorStep = 1.0;
            AY.Scale.MinorStep = 1.0;
            AY.MinorGrid.IsVisible = false;
            AY.MajorGrid.IsVisible = true;
            AY.MajorGrid.Color = Color.Pink;
            AY.IsAxisSegmentVisible = false;
            AY.MajorGrid.DashOff = 0.0f;
            AY.MajorGrid.DashOn = 10.0f;
            GraphMax_ValueChanged(this, null);
        }

        //========================================================================
        //========================================================================
        private void USBWrite(byte[] B)
        {
            // Writing is skipped while the port is closed.
            if (USBModule.IsOpen)
            {
               // A failure is ignored.
               try { USBModule.Write(B, 0, B.Length); }
               catch{}
            }
        }
        //========================================================================
        //========================================================================
        private void SampleButtonClick(object sender, EventArgs e)
        {
            // No readings exist until a module has been found.
            if (TL[0] == null) return;
            // Outside calibration mode, the eight current readings are written to the log and
            // copied at once. In calibration mode the copy waits for the next frame.
            if (!CalibrationGB.Visible)
            {
                EventLog.Clear();
                EventLog.AppendText("Sample" + " @ " + DateTime.Now.ToLongTimeString() + ": \r\n");
                for (int i = 0; i < 8; i++) EventLog.AppendText("#" + (i + 1).ToString() + ":\t " + TL[i].Current.ToString("0.000") + "\r\n");
                TempGrid.ClearSelection();
                Clipboard.SetText(EventLog.Text);
            }
            else CopyMePlease = true;
        }

        private void ResetStoredData_Click(object sender, EventArgs e)
        {
            if (TL[0] == null) return;
            // With polling paused, zeroing SampleCount makes each channel's next reading reseed
            // Max and Min. The curves are left as they are.
            USBPollTimer.Enabled = false;
            for (int i = 0; i < TL.Length; i++) TL[i].SampleCount = 0;
            USBPollTimer.Enabled = true;
        }

        private void GraphScaleTime_ValueChanged(object sender, EventArgs e)
        {
            double Max = (double)GraphScaleTime.Value;
            Z.GraphPane.XAxis.Scale.Max = Max;
            double MajorStep = 10.0;
            double MinorStep = 1.0;
            // For example, a 30 min span gives major steps of 5 and minor steps of 1.
            if (Max < 5) { MajorStep = 1.0; MinorStep = 0.25; }
            else if (Max < 21) { MajorStep = 1.0; MinorStep = 0.5; }
            else if (Max < 120) { MajorStep = 5.0; MinorStep = 1.0; }
            else if (Max < 180) { MajorStep = 15.0; MinorStep = 5; }
            else if (Max < 600) { MajorStep = 30; MinorStep = 15; }
            else { MajorStep = 60; MinorStep = 30; }
            Z.GraphPane.XAxis.Scale.MajorStep = MajorStep;
            Z.GraphPane.XAxis.Scale.MinorStep = MinorStep;
            // Stepping down from 5 by 5 would clamp at 1, so the value is moved to 4 and the
            // increment becomes 1. Setting Value re-enters this handler, which records 4 as the
            // old value.
            if (GraphScaleOld == 5) if (Max == 1) { GraphScaleTime.Value = 4; GraphScaleTime.Increment = 1; return; }
            // Stepping back up from 4 to 5 restores steps of 5.
            if (GraphScaleOld == 4) if (Max == 5) { GraphScaleTime.Increment = 5; }
            GraphScaleOld = Max;
        }

        private void GraphMax_ValueChanged(object sender, EventArgs e)
        {
            double Max = (double)GraphMax.Value;
            double Min = (double)GraphMin.Value;
            double D = Max - Min;
            // Keeps the span at 0.1 or more by lowering the minimum. Setting GraphMin.Value
            // re-enters through GraphMin_ValueChanged and stops there, because the span is then
            // 0.1.
            if (D < 0.1) { Min = Max - 0.1; GraphMin.Value = (decimal)Min; }
            D = Max - Min;
            Z.GraphPane.YAxis.Scale.Max = Max;
            Z.GraphPane.YAxis.Scale.Min = Min;
            double MajorStep = 10.0;
            // The finer rules below override the coarser ones. For example, a span of 4 gives
            // steps of 0.5 and a span of 0.25 gives 0.02.
            if (D < 50) MajorStep = 5;
            if (D < 20) MajorStep = 2;
            if (D < 10) MajorStep = 1;
            if (D < 5) MajorStep = 0.5;
            if (D < 3) MajorStep = 0.2;
            if (D < 2) MajorStep = 0.1;
            if (D < 1) { MajorStep = 0.05; Z.GraphPane.YAxis.Scale.Format = "0.00"; }
            if (D < 0.3) MajorStep = 0.02;
            if (D <= 0.11) MajorStep = 0.01;
            Z.GraphPane.YAxis.Scale.MajorStep = MajorStep;
        }

        private void GraphMin_ValueChanged(object sender, EventArgs e)
        {
            // A change at either end recomputes the whole Y scale.
            GraphMax_ValueChanged(this, null);
        }

        private void ResetGraph_Click(object sender, EventArgs e)
        {
            // Clears all eleven curves, including those not shown in the grid.
            for (int i = 0; i < Z.GraphPane.CurveList.Count; i++)
            {
                Z.GraphPane.CurveList[i].Clear();
            }
            // Time 0 makes the next frame restamp the start time and start the curves at X = 0.
            // The rate column shows "Wait" again until 61 s have passed.
            GraphTime = 0;
            GraphTimeSec = 0;
            GraphCurrentPoint = 0;
            Z.Invalidate();
        }

        private void CopyTable_Click(object sender, EventArgs e)
        {

            TempGrid.SelectAll();
            // Everything selected is copied, in the grid's clipboard format.
            DataObject Dataobj = TempGrid.GetClipboardContent();
            Clipboard.SetDataObject(Dataobj, true);
            TempGrid.ClearSelection();
        }
        private void ClearLocationsButton_Click(object sender, EventArgs e)
        {
                // Only the eight probe names are cleared; they are saved on close.
                for (int i = 0; i < 8; i++) TempGrid[1, i].Value = "";
        }
        private void SaveLocations()
        {
            // Stored on close by Dispose when a module is attached; LoadLocations reads them back
            // at startup.
            Settings.Default.Ch1Name = (string)TempGrid[1, 0].Value;
            Settings.Default.Ch2Name = (string)TempGrid[1, 1].Value;
            Settings.Default.Ch3Name = (string)TempGrid[1, 2].Value;
            Settings.Default.Ch4Name = (string)TempGrid[1, 3].Value;
            Settings.Default.Ch5Name = (string)TempGrid[1, 4].Value;
            Settings.Default.Ch6Name = (string)TempGrid[1, 5].Value;
            Settings.Default.Ch7Name = (string)TempGrid[1, 6].Value;
            Settings.Default.Ch8Name = (string)TempGrid[1, 7].Value;
            String OnOff = "";
            // Builds the '1'/'0' string in the format LoadLocations reads back.
            for (int i = 0; i < 8; i++) if ((bool)TempGrid[7, i].Value) OnOff = OnOff + '1';
                                       else OnOff = OnOff + '0';
            Settings.Default.OnOff = OnOff;
            Settings.Default.Save();
        }

        private void TempGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The checkbox value is toggled by hand, and the curve in the same row is shown or
            // hidden to match.
            if (((DataGridView)sender).CurrentCell.ColumnIndex == 7)
            {
                ((DataGridView)sender).CurrentCell.Value = !(bool)((DataGridView)sender).CurrentCell.Value;
                int Row = ((DataGridView)sender).CurrentCell.RowIndex;
                Z.GraphPane.CurveList[Row].IsVisible = (bool)((DataGridView)sender).CurrentCell.Value;
            }

        }

        private void ShowHumid_CheckedChanged(object sender, EventArgs e)
        {
            // RHIndicator.Visible is what makes PollUSBModuleBuffer compute the humidity.
            RHIndicator.Visible = ShowHumid.Checked;
            label2.Visible = ShowHumid.Checked;
            label5.Visible = ShowHumid.Checked;
            DryChCB.Visible = ShowHumid.Checked;
            WetChCB.Visible = ShowHumid.Checked;
        }

        private void Calibrate1_Click(object sender, EventArgs e)
        {
            // Captures the calibrated readings (M and B already applied) at the first reference
            // temperature. This must come before Calibrate2.
            for (int i = 0; i < 8; i++) R1[i] = TL[i].Current;
            R1[8] = (double)RefTemp1.Value;
            Console.Beep(1000, 500);
        }

        private void Calibrate2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++) R2[i] = TL[i].Current;
            R2[8] = (double)RefTemp2.Value;
            double Cal1 = R2[8] - R1[8];
            double Cal2 = R1[8];
            double m=0,b=0;
            string CalString = "#define CalData \"";
            for (int i = 0; i < 8; i++)
            {
                // Two-point line through (reading1, ref1) and (reading2, ref2). For example, refs
                // 10 and 50 with readings 10.2 and 49.8 give m = 40/39.6 ≈ 1.01010 and b = 10 -
                // m·10.2 ≈ -0.3030. Equal readings give an infinite or NaN slope.
                m = Cal1 / (R2[i] - R1[i]);
                b = Cal2 - m * R1[i];
                // Uses the same slope-R-offset-R layout that SetUpTempLogArray splits, wrapped as
                // a C #define line.
                CalString = CalString + m.ToString("0.00000") + "R" + b.ToString("0.0000") + "R";
            }
            CalString = CalString + "\"";
            Clipboard.SetText(CalString);
            EventLog.AppendText("\r\n" + CalString);
        }

        private void SaveDataButton_Click(object sender, EventArgs e)
        {
            // Half-second frames between kept samples, one entry per "Data log rate" item.
            int[] Frames = { 1, 2, 4, 10, 20, 30, 40, 60, 120, 240, 600, 1200, 1800, 2400, 3600 };
            // For example, "5s samples" is index 3, which keeps every 10th frame.
            int Every = Frames[SaveDataRate.SelectedIndex];
            System.Text.StringBuilder Data = new System.Text.StringBuilder("Time (min)");
            System.Collections.Generic.List<int> Probes = new System.Collections.Generic.List<int>();
            for (int i = 0; i < 8; i++)
            {
                string Name = (string)TempGrid[1, i].Value;
                // Channels with no points or flagged as unconnected are left out. Unnamed ones get
                // a "ChN" header.
                if ((Z.GraphPane.CurveList[i].Points.Count == 0) || (Name == "(not used)")) continue;
                Probes.Add(i);
                Data.Append("\t" + (String.IsNullOrEmpty(Name) ? "Ch" + (i + 1).ToString() : Name));
            }
            Data.Append("\r\n");
            long Last = -1;
            // Times come from the first kept channel; the other columns are matched to it by point
            // index.
            IPointList P = Z.GraphPane.CurveList[Probes.Count > 0 ? Probes[0] : 0].Points;
            for (int j = 0; (Probes.Count > 0) && (j < P.Count); j++)
            {
                // X is in minutes, so X * 120 counts frames; the first frame logs two points at 0.
                long Frame = (long)Math.Round(P[j].X * 120);
                // Last skips the second point at frame 0 and any later points that round to the
                // same frame.
                if ((Frame % Every != 0) || (Frame == Last)) continue;
                Last = Frame;
                Data.Append(P[j].X.ToString("0.0000"));
                foreach (int i in Probes)
                {
                    IPointList Q = Z.GraphPane.CurveList[i].Points;
                    // A column with fewer points than the time column gets an empty cell.
                    Data.Append("\t" + (j < Q.Count ? Q[j].Y.ToString("0.000") : ""));
                }
                Data.Append("\r\n");
            }
            Clipboard.SetText(Data.ToString());
        }

        private void SaveDataRate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowDeltaCB_CheckedChanged(object sender, EventArgs e)
        {
            // Both channel lists appear and disappear together with the checkbox.
            ShowDeltaP.Visible = ShowDeltaCB.Checked;
            ShowDeltaN.Visible = ShowDeltaCB.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Names and graph choices are saved, and the two bytes sent, only when a module is
                // still attached at close.
                if (USBModule.IsOpen)
                {
                    SaveLocations();
                    USBWrite(new byte[] { 0xC0 }); //Turn Off Relay
                    // The same byte StartADC sends to stop continuous transfer.
                    USBWrite(new byte[] { 0x43 });
                }
                try
                {
                    // Exceptions while disposing components are ignored.
                    components.Dispose();
                }
                catch { }
            }
            base.Dispose(disposing);
        }
    }
}
