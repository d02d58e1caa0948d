/*
 * Reads and writes a radio module's settings over a serial port, both for the local module and,
 * through frames prefixed 0xCF 0xCF, for a remote one. Opening the port at 9600 baud in software
 * mode lets timer1_Tick start a two-stage CRC16 handshake thread. A successful handshake starts
 * the keep-alive timer and a ReadParameter thread. A read checks the echoed header, queries the
 * model text, picks a Module object, decodes the reply into it and refreshes the controls through
 * Invoke. Writes run the other way, from controls to Module fields to a frame. Threads and
 * handlers share Modules, ModoulFlag, succ, readFilish and the counter i.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RF_Setting_E22_
{
    /// <summary>
    /// The form keeps local and remote settings side by side in the current Modules object: plain
    /// fields for the local tab and _r fields for the remote tab, each with its own set of
    /// controls.
    /// </summary>
    public class E22 : Form
    {
        /// <summary>
        /// Worker threads for ReadParameter and ReadParameter_r. A started Thread cannot be started
        /// again, so each read creates a fresh one. The constructor creates them unstarted so
        /// IsAlive and Abort have an instance to act on before the first read.
        /// </summary>
        private Thread Read_thread;
        private Thread Read_thread_r;

        /// <summary>
        /// Handshake thread running ShakeHands. It is a background thread, so it does not keep the
        /// process alive at exit. timer1_Tick replaces it only after IsAlive turns false, so that
        /// path never runs two handshakes at once.
        /// </summary>
        private Thread SK;
        /// <summary>
        /// Keep-alive timer, 1000 ms, wired to timer_Tick. It is started only inside
        /// ShankeHandsAgin after a good handshake. It is stopped when the port closes, on a failed
        /// probe or when hardware mode is chosen. It is separate from the designer's timer1.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Countdown of keep-alive ticks: timer_Tick probes when it reaches 0 and sets it back to
        /// 4. WriteParam_button_Click also resets it to 4, so the next probe falls four ticks after
        /// a write.
        /// </summary>
        public static int tickcount = 4;
        private StreamReader _textStreamReader;
        /// <summary>
        /// Whole text of the embedded configuration resource, read once in the constructor.
        /// windowDisplay and windowDisplay_r split it on '*' and '#' each time they run.
        /// </summary>
        private string ConfigFile;
        /// <summary>
        /// When true, timer1_Tick starts a handshake thread. Opening the port in software mode and
        /// a failed keep-alive in timer_Tick set it; reads and the handshake stages clear it.
        /// </summary>
        public static bool ModoulFlag = false;
        /// <summary>
        /// Fields of the record being examined by the windowDisplay loops, split on '#'. It is
        /// overwritten on every pass, so after a loop it holds the eighth record's fields.
        /// </summary>
        public static string[] _ConfigFile;
        /// <summary>
        /// Comma-separated hex of the last frame built by WriteParam_button_Click, taken before the
        /// frame is sent. ParmSave_Click writes it to a file; while it is null, the file gets only
        /// the line break.
        /// </summary>
        private string filedate;
        /// <summary>
        /// Model text from the device-type query: the reply from offset 8 up to the first CRLF.
        /// ReadModuleVersion empties it first, so it stays empty when the query fails.
        /// Preset_button_Click picks the default channel from it.
        /// </summary>
        private string BuffSTR;
        /// <summary>
        /// Copy of the version text taken in ReadModuleVersion. MSG_TXB_Disp writes it back into
        /// Modules.SoftVersion before printing, because ReadIDItmsparms may have swapped Modules
        /// for another object after the text was stored.
        /// </summary>
        private string Softver;
        /// <summary>
        /// Application folder, recorded each time ParmSave_Click runs.
        /// </summary>
        private string rolestring;
        /// <summary>
        /// Full path of the file chosen in selectfile_Click, read by TxtSet_Click. It stays null
        /// until a file is chosen; File.ReadAllLines then throws, and TxtSet_Click reports that as
        /// an empty configuration.
        /// </summary>
        private string rolestring1;
        
        /// <summary>
        /// Model key from Modules.GetModelsType, set by windowDisplay or windowDisplay_r.
        /// StrConvertToParam and StrConvertToParam_r read characters 4 to 6 as the band, so the
        /// channel caps need this to be either empty or at least seven characters long.
        /// </summary>
        public static string deviceModelsType = "";

        /// <summary>
        /// The four model objects that ReadIDItmsparms searches by id, in the order the constructor
        /// adds them.
        /// </summary>
        private ArrayList Module_Collections = new ArrayList();
        /// <summary>
        /// Current model object. Every display, parse and frame build reads and writes its fields.
        /// ReadIDItmsparms replaces it with one of the collection entries on each local read that
        /// gets a valid reply.
        /// </summary>
        private Module Modules = new Module();
        /// <summary>
        /// Model objects held for ReadIDItmsparms. E220_400T22S is also the object it falls back to
        /// when no id matches.
        /// </summary>
        private E220_230T22S E220_230T22S = new E220_230T22S();
        private E220_230T30S E220_230T30S = new E220_230T30S();
        private E220_400T22S E220_400T22S = new E220_400T22S();
        private E220_900T22S E220_900T22S = new E220_900T22S();
        /// <summary>
        /// Serial port wrapper used by every exchange. Most exchanges drop pending received bytes
        /// with Discard_data before writing, so a reply is not mixed with older data.
        /// </summary>
        private DataInterface Port_handler = new DataInterface();
        private Assembly _assembly = Assembly.GetExecutingAssembly();
        bool status = false;
        /// <summary>
        /// Outcome flag of the identity reads. ReadModuleVersion sets it to 1 when the device-type
        /// reply begins with DEV. ReadModuleVersion_r sets it to 1 or 0 from its own reply.
        /// ReadParameter_r picks its success or failure message from it.
        /// </summary>
        byte succ = 0;
        /// <summary>
        /// 0 when both text queries in ReadModuleVersion were answered, 1 when either got no reply.
        /// With 1, MSG_TXB_Disp prints the binary version instead of the model text, and
        /// ReadParameter skips setting Bf433or868.
        /// </summary>
        int modeflag = 0;
        /// <summary>
        /// Band text, the third piece of the split model string. ReadParameter maps "400" to
        /// Bf433or868 0x0A and "900" to 0x0B; "230" leaves Bf433or868 as it was.
        /// </summary>
        string FLAG_433or868 = "";
        /// <summary>
        /// Pieces of BuffSTR split on '=', 'E', '-', 'S', 'D' and 'T'. Model text made of the
        /// letter E, three digits, '-', 400, T, 22 and S splits into an empty piece, the digits,
        /// "400", "22" and an empty piece. Index 2 is therefore the band that ReadIDItmsparms and
        /// MSG_TXB_Disp compare.
        /// </summary>
        string[] softparm1 = new string[10];
        /// <summary>
        /// Number of air-rate names copied from the configuration for the last matched model.
        /// </summary>
        private byte airEnumLength = 0;
        /// <summary>
        /// Mode switch: true for software mode (radioButton2, checked at startup), false for
        /// hardware mode. Opening the port copies it into ModoulFlag, and timer_Tick probes only
        /// while it is true.
        /// </summary>
        static bool modoulFlag = true;
        /// <summary>
        /// Delegates for Control.Invoke, so worker threads run display and enable updates on the UI
        /// thread.
        /// </summary>
        private delegate void TeDispDelegate(bool value);
        private delegate void UI_DispDelegate();

        /// <summary>
        /// Becomes 1 after a successful local or remote read. Once set, language switches refill
        /// the local controls from Modules, and the channel caps in StrConvertToParam and
        /// StrConvertToParam_r apply. Nothing in this form sets it back to 0.
        /// </summary>
        byte readFilish = 0;
        /// <summary>
        /// Construction order matters: InitializeComponent must create the controls before
        /// SerialPortGet and UI_Init fill them, and the configuration text must be loaded before
        /// any windowDisplay call. The threads are only created here, and the keep-alive timer is
        /// set up but not started.
        /// </summary>
        public E22()
        {
            InitializeComponent();
            Module_Collections.Add(E220_230T22S);
            Module_Collections.Add(E220_230T30S);
            Module_Collections.Add(E220_400T22S);
            Module_Collections.Add(E220_900T22S);

            // The manifest name must match the embedded resource exactly. A missing resource gives
            // a null stream, the StreamReader constructor throws, and the form cannot be built.
            _textStreamReader = new StreamReader(_assembly
                .GetManifestResourceStream("RF_Setting_E22_.Resources.配置.txt"));//读取配置文件中的配置项
            ConfigFile = _textStreamReader.ReadToEnd();
            _textStreamReader.Close();

            SerialPortGet();
            UI_Init();
            Read_thread = new Thread(ReadParameter);
            Read_thread_r = new Thread(ReadParameter_r);

            SK = new Thread(ShakeHands);
            SK.IsBackground = true;

            MessageFilter filter = new MessageFilter();
            // Registers a MessageFilter instance with the application's message loop for the life
            // of the application.
            System.Windows.Forms.Application.AddMessageFilter(filter);
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;

            timer.Tick += new EventHandler(timer_Tick);

        }

        private void Portlist_Click(object sender, EventArgs e)
        {
            SerialPortGet();
        }
        /// <summary>
        /// Refills Portlist from the ports the system reports and selects the first one. With no
        /// ports the list stays empty and nothing is selected, so Portlist.Text is empty when the
        /// port is opened. Each click on the list rebuilds it and selects the first port again.
        /// </summary>
        private void SerialPortGet()
        {
            Portlist.Items.Clear();
            string[] ZChost_SerialPortName = System.IO.Ports.SerialPort.GetPortNames();
            if ((0 != ZChost_SerialPortName.Length) && (null != ZChost_SerialPortName))
            {
                for (byte index = 0; index < (ZChost_SerialPortName.Length); index++)
                {
                    Portlist.Items.Add(ZChost_SerialPortName[index]);
                }
                Portlist.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Sets control states for an open, read port (true) or a closed one (false). It covers the
        /// port button text, the port list lock, the parameter panel, and the read, write and
        /// default buttons. Only LanguageFlag 0 and 1 have button texts; any other value leaves the
        /// text as it was. Closing also clears the message box.
        /// </summary>
        private void UI_EnableUpdate(bool value)
        {
            if (value)
            {
                if (Modules.LanguageFlag == 1) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[1]; }
                else if (Modules.LanguageFlag == 0) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0]; }
            }
            else
            {
                if (Modules.LanguageFlag == 1) { SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[1]; }
                else if (Modules.LanguageFlag == 0) { SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0]; }

                MSG_TXB.Clear();
            }
            Portlist.Enabled = !value;
            Parameter_panel.Enabled = value;
            Read_button.Enabled = value;
            Write_Param_button.Enabled = value;
            Preset_button.Enabled = value;
        }
        /// <summary>
        /// Toggles the port. Opening always uses 9600 baud and no parity. Only file selection and
        /// reading are enabled on open; writing and defaults wait for a successful read through
        /// UI_EnableUpdate. Closing stops the keep-alive; the handshake after the next open starts it.
        /// </summary>
        private void SerialCtr_button_Click(object sender, EventArgs e)
        {
            // Message pairs are indexed by Modules.LanguageFlag: 0 picks the English text and 1
            // the Chinese one, as with every such pair in this form.
            string[] OpenErrInfo = { "Serial Open Failed！！！", "串口打开失败！！！" };
            if (Port_handler.IsOpen())
            {
                // Closing also stops the keep-alive timer and disables the file buttons, so no
                // probe or file send is started against the closed port from these paths.
                Port_handler.Close();
                timer.Stop();
                UI_EnableUpdate(false);
                selectfile.Enabled = false;
                ParmSave.Enabled = false;
                TxtSet.Enabled = false;
            }
            else
            {
                if (Port_handler.Open(Portlist.Text, "9600", "None"))
                {
                    if (Modules.LanguageFlag == 1) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[1]; }
                    else if (Modules.LanguageFlag == 0) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0]; }
                    selectfile.Enabled = true;
                    Read_button.Enabled = true;
                    Portlist.Enabled = false;
                    // In software mode timer1_Tick then starts the handshake.
                    ModoulFlag = modoulFlag;
                }
                else
                {
                    MessageBox.Show(OpenErrInfo[Modules.LanguageFlag]);
                }
            }
        }
        /// <summary>
        /// Starts a fresh ReadParameter thread. ModoulFlag is cleared first so timer1_Tick does not
        /// start a handshake that would use the port during the read. The previous read thread is
        /// aborted before it is replaced, and the local tab is brought forward for the results.
        /// </summary>
        private void ReadButton_Click(object sender, EventArgs e)
        {
            MSG_TXB.Clear();
            ModoulFlag = false;
            Read_thread.Abort();
            Read_thread = new Thread(ReadParameter);
            Read_thread.Start();
            ConfigTabControl.SelectTab(0);

        }

        /// <summary>
        /// Rebuilds every list and label for the current language. All combo boxes and number boxes
        /// are emptied, the shared option lists are added, then the language branch sets labels and
        /// adds the language-specific lists. Emptying drops every selection, so callers that need
        /// values shown, such as UI_ValueUpdate, set SelectedIndex afterwards.
        /// </summary>
        private void UI_Init()
        {
            Baud_Set.Items.Clear();
            Parity_Set.Items.Clear();
            Airrate_Set.Items.Clear();
            PacketLen_Set.Items.Clear();
            TranslateMode_Set.Items.Clear();
            DateRssi_Set.Items.Clear();
            ChanelRssi_Set.Items.Clear();
            LbtEnable_Set.Items.Clear();
            WorCycle_Set.Items.Clear();
            Power_Set.Items.Clear();
            Addr_Set.Clear();
            Channel_Set.Clear();
            Keys_Set.Clear();

            Baud_Set_r.Items.Clear();
            Parity_Set_r.Items.Clear();
            Airrate_Set_r.Items.Clear();
            PacketLen_Set_r.Items.Clear();
            TranslateMode_Set_r.Items.Clear();
            DateRssi_Set_r.Items.Clear();
            ChanelRssi_Set_r.Items.Clear();
            RelayEnable_Set_r.Items.Clear();
            LbtEnable_Set_r.Items.Clear();
            WorEnable_Set_r.Items.Clear();
            WorCycle_Set_r.Items.Clear();
            Power_Set_rr.Items.Clear();
            Addr_Set_r.Clear();
            Channel_Set_r.Clear();
            NETID_Set_r.Clear();
            Keys_Set_r.Clear();

            Baud_Set.Items.AddRange(Modules.UartRate_enum);
            Parity_Set.Items.AddRange(Modules.UartParity_enum);
            Airrate_Set.Items.AddRange(Modules.AirRate_enum);
            PacketLen_Set.Items.AddRange(Modules.PacketLen_enum);
            WorCycle_Set.Items.AddRange(Modules.WOR_enum);
            Power_Set.Items.AddRange(Modules.Power_enum);

            Baud_Set_r.Items.AddRange(Modules.UartRate_enum);
            Parity_Set_r.Items.AddRange(Modules.UartParity_enum);
            Airrate_Set_r.Items.AddRange(Modules.AirRate_enum);
            PacketLen_Set_r.Items.AddRange(Modules.PacketLen_enum);
            WorCycle_Set_r.Items.AddRange(Modules.WOR_enum);
            Power_Set_rr.Items.AddRange(Modules.Power_enum);

            if (Modules.LanguageFlag == 1)
            {
                WorkMode_label.Text = Modules.WorkMode_lable[1];
                Baud_lable.Text = Modules.UartRate_lable[1];
                Parity_lable.Text = Modules.UartParity_lable[1];
                AirRate_lable.Text = Modules.AirRate_lable[1];
                PacketLen_lable.Text = Modules.PacketLen_lable[1];
                TranslateMode_lable.Text = Modules.TranslateMode_lable[1];
                RssiEnable_lable.Text = Modules.RssiEnable_lable[1];
                ChannelRssi_Lable.Text = Modules.ChannelRssi_lable[1];
                LbtEnable_lable.Text = Modules.LbtEnable_lable[1];
                WorCycle_label.Text = Modules.WorCycle_label[1];
                Power_lable.Text = Modules.Power_lable[1];
                Addr_lable.Text = Modules.Addr_lable[1];
                Channel_lable.Text = Modules.Channel_lable[1];
                Keys_label.Text = Modules.Keys_label[1];
                radioButton1.Text = Modules.radiobutton1_lable[1];
                radioButton2.Text = Modules.radiobutton2_lable[1];

                Baud_lable_r.Text = Modules.UartRate_lable[1];
                Parity_lable_r.Text = Modules.UartParity_lable[1];
                AirRate_lable_r.Text = Modules.AirRate_lable[1];
                PacketLen_lable_r.Text = Modules.PacketLen_lable[1];
                TranslateMode_lable_r.Text = Modules.TranslateMode_lable[1];
                RssiEnable_lable_r.Text = Modules.RssiEnable_lable[1];
                ChannelRssi_Lable_r.Text = Modules.ChannelRssi_lable[1];
                RelayEnable_lable_r.Text = Modules.RelayEnable_lable[1];
                LbtEnable_lable_r.Text = Modules.LbtEnable_lable[1];
                WorEnable_label_r.Text = Modules.WorEnable_label[1];
                WorCycle_label_r.Text = Modules.WorCycle_label[1];
                Power_lable_r.Text = Modules.Power_lable[1];
                Addr_lable_r.Text = Modules.Addr_lable[1];
                Channel_lable_r.Text = Modules.Channel_lable[1];
                NETID_lable_r.Text = Modules.NETID_lable[1];
                Keys_label_r.Text = Modules.Keys_label[1];

                ParmSave.Text = Modules.ParmSave_Text[1];
                selectfile.Text = Modules.selectfile_Text[1];
                TxtSet.Text = Modules.TxtSet_Text[1];

                Read_button.Text = Modules.Read_button_Text[1];
                // The port button text follows the real port state, because this method also runs
                // on language switches while the port may be open.
                if (Port_handler.IsOpen()) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[1]; }
                else { SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[1]; }
                Write_Param_button.Text = Modules.Write_Param_button_Text[1];
                Supported_button.Text = Modules.Supported_button_Text[1];
                Preset_button.Text = Modules.Preset_button_Text[1];

                WorkMode_Set.Items.Clear();
                WorkMode_Set.Items.AddRange(Modules.WorkMode_enum_CH);
                LbtEnable_Set.Items.AddRange(Modules.LBT_enum_CH);
                TranslateMode_Set.Items.AddRange(Modules.TranslateMode_enum_CH);
                DateRssi_Set.Items.AddRange(Modules.RSSI_enum_CH);
                ChanelRssi_Set.Items.AddRange(Modules.ChanbelRSSI_enum_CH);
                LocalTabPage.Text = Modules.LocalTabPage_text[1];

                LbtEnable_Set_r.Items.AddRange(Modules.LBT_enum_CH);
                TranslateMode_Set_r.Items.AddRange(Modules.TranslateMode_enum_CH);
                DateRssi_Set_r.Items.AddRange(Modules.RSSI_enum_CH);
                ChanelRssi_Set_r.Items.AddRange(Modules.ChanbelRSSI_enum_CH);
                RelayEnable_Set_r.Items.AddRange(Modules.RelayEnable_enum_CH);
                WorEnable_Set_r.Items.AddRange(Modules.WorEnable_enum_CH);

                CopyRight_Lable.Text = Modules.Company_Lable[1];
                Web_Lable.Text = Modules.Link_Lable[1];
            }
            else if (Modules.LanguageFlag == 0)
            {
                WorkMode_label.Text = Modules.WorkMode_lable[0];
                Baud_lable.Text = Modules.UartRate_lable[0];
                Parity_lable.Text = Modules.UartParity_lable[0];
                AirRate_lable.Text = Modules.AirRate_lable[0];
                PacketLen_lable.Text = Modules.PacketLen_lable[0];
                TranslateMode_lable.Text = Modules.TranslateMode_lable[0];
                RssiEnable_lable.Text = Modules.RssiEnable_lable[0];
                ChannelRssi_Lable.Text = Modules.ChannelRssi_lable[0];
                LbtEnable_lable.Text = Modules.LbtEnable_lable[0];
                WorCycle_label.Text = Modules.WorCycle_label[0];
                Power_lable.Text = Modules.Power_lable[0];
                Addr_lable.Text = Modules.Addr_lable[0];
                Channel_lable.Text = Modules.Channel_lable[0];
                Keys_label.Text = Modules.Keys_label[0];
                ParmSave.Text = Modules.ParmSave_Text[0];
                selectfile.Text = Modules.selectfile_Text[0];
                TxtSet.Text = Modules.TxtSet_Text[0];
                Read_button.Text = Modules.Read_button_Text[0];

                radioButton1.Text = Modules.radiobutton1_lable[0];
                radioButton2.Text = Modules.radiobutton2_lable[0];

                Baud_lable_r.Text = Modules.UartRate_lable[0];
                Parity_lable_r.Text = Modules.UartParity_lable[0];
                AirRate_lable_r.Text = Modules.AirRate_lable[0];
                PacketLen_lable_r.Text = Modules.PacketLen_lable[0];
                TranslateMode_lable_r.Text = Modules.TranslateMode_lable[0];
                RssiEnable_lable_r.Text = Modules.RssiEnable_lable[0];
                ChannelRssi_Lable_r.Text = Modules.ChannelRssi_lable[0];
                RelayEnable_lable_r.Text = Modules.RelayEnable_lable[0];
                LbtEnable_lable_r.Text = Modules.LbtEnable_lable[0];
                WorEnable_label_r.Text = Modules.WorEnable_label[0];
                WorCycle_label_r.Text = Modules.WorCycle_label[0];
                Power_lable_r.Text = Modules.Power_lable[0];
                Addr_lable_r.Text = Modules.Addr_lable[0];
                Channel_lable_r.Text = Modules.Channel_lable[0];
                NETID_lable_r.Text = Modules.NETID_lable[0];
                Keys_label_r.Text = Modules.Keys_label[0];

                if (Port_handler.IsOpen()) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0]; }
                else { SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0]; }
                Write_Param_button.Text = Modules.Write_Param_button_Text[0];
                Supported_button.Text = Modules.Supported_button_Text[0];
                Preset_button.Text = Modules.Preset_button_Text[0];

                WorkMode_Set.Items.Clear();
                WorkMode_Set.Items.AddRange(Modules.WorkMode_enum_EN);
                LbtEnable_Set.Items.AddRange(Modules.LBT_enum_EN);
                TranslateMode_Set.Items.AddRange(Modules.TranslateMode_enum_EN);
                DateRssi_Set.Items.AddRange(Modules.RSSI_enum_EN);
                ChanelRssi_Set.Items.AddRange(Modules.ChanbelRSSI_enum_EN);
                LocalTabPage.Text = Modules.LocalTabPage_text[0];

                LbtEnable_Set_r.Items.AddRange(Modules.LBT_enum_EN);
                TranslateMode_Set_r.Items.AddRange(Modules.TranslateMode_enum_EN);
                DateRssi_Set_r.Items.AddRange(Modules.RSSI_enum_EN);
                ChanelRssi_Set_r.Items.AddRange(Modules.ChanbelRSSI_enum_EN);
                RelayEnable_Set_r.Items.AddRange(Modules.RelayEnable_enum_EN);
                WorEnable_Set_r.Items.AddRange(Modules.WorEnable_enum_EN);

                CopyRight_Lable.Text = Modules.Company_Lable[0];
                Web_Lable.Text = Modules.Link_Lable[0];
            }

        }

        /// <summary>
        /// Copies the local fields from Modules into the controls after UI_Init has rebuilt the
        /// lists. Address and key are two bytes shown as one decimal number: AddrH 0x12 and AddrL
        /// 0x34 give 0x12 * 256 + 0x34 = 4660. Each stored index must fall inside its list, or the
        /// SelectedIndex setter throws.
        /// </summary>
        private void UI_ValueUpdate()
        {
            UI_Init();
            Baud_Set.SelectedIndex = Modules.UartRate;
            Parity_Set.SelectedIndex = Modules.UartParity;
            Airrate_Set.SelectedIndex = Modules.AirRate;
            PacketLen_Set.SelectedIndex = Modules.PacketLen;
            TranslateMode_Set.SelectedIndex = Modules.TranslateMode;
            DateRssi_Set.SelectedIndex = Modules.RSSI;
            ChanelRssi_Set.SelectedIndex = Modules.ChannelRSSI;
            LbtEnable_Set.SelectedIndex = Modules.LBT;
            WorCycle_Set.SelectedIndex = Modules.WOR;
            WorkMode_Set.SelectedIndex = Modules.WorkMod;

            Addr_Set.Text = Convert.ToString(Modules.AddrH * 256 + Modules.AddrL, 10).ToUpper();
            Channel_Set.Text = Convert.ToString(Modules.Channel, 10).ToUpper();
            Keys_Set.Text = Convert.ToString(Modules.KeysH * 256 + Modules.KeysL, 10).ToUpper();

            // The power list follows PowerLevel: 22 keeps Power_enum and 30 switches to
            // Power30dBm_enum. Any other level leaves the list UI_Init built. StrConvertToParam
            // reads the list back by the same rule, grouping 16 with 22 and 48 with 30.
            if (22 == Modules.PowerLevel)
            {
                Power_Set.Items.Clear();
                Power_Set.Items.AddRange(Modules.Power_enum);
            }
            else if (30 == Modules.PowerLevel)
            {
                Power_Set.Items.Clear();
                Power_Set.Items.AddRange(Modules.Power30dBm_enum);
            }
            Power_Set.SelectedIndex = Modules.Power;

        }

        /// <summary>
        /// Shows the remote fields. windowDisplay_r runs first instead of UI_Init, reloading the
        /// air-rate and power lists for the remote model so the _r indexes land on that model's
        /// names. NETID_r shows as a plain decimal; address and key show as high * 256 + low.
        /// </summary>
        private void UI_ValueUpdate_r()
        {
            windowDisplay_r();
            Baud_Set_r.SelectedIndex = Modules.UartRate_r;
            Parity_Set_r.SelectedIndex = Modules.UartParity_r;
            Airrate_Set_r.SelectedIndex = Modules.AirRate_r;
            PacketLen_Set_r.SelectedIndex = Modules.PacketLen_r;
            TranslateMode_Set_r.SelectedIndex = Modules.TranslateMode_r;
            DateRssi_Set_r.SelectedIndex = Modules.RSSI_r;
            ChanelRssi_Set_r.SelectedIndex = Modules.ChannelRSSI_r;
            RelayEnable_Set_r.SelectedIndex = Modules.RelayEnable_r;
            LbtEnable_Set_r.SelectedIndex = Modules.LBT_r;
            WorEnable_Set_r.SelectedIndex = Modules.WorEnable_r;
            WorCycle_Set_r.SelectedIndex = Modules.WOR_r;
            Power_Set_rr.SelectedIndex = Modules.Power_r;

            Addr_Set_r.Text = Convert.ToString(Modules.AddrH_r * 256 + Modules.AddrL_r, 10).ToUpper();
            Channel_Set_r.Text = Convert.ToString(Modules.Channel_r, 10).ToUpper();
            NETID_Set_r.Text = Convert.ToString(Modules.NETID_r, 10).ToUpper();
            Keys_Set_r.Text = Convert.ToString(Modules.KeysH_r * 256 + Modules.KeysL_r, 10).ToUpper();

        }


        /// <summary>
        /// Fills the message box with model, version, frequency and parameter text in the current
        /// language. With modeflag 1 the version is the binary Version byte split into nibbles, so
        /// 0x12 shows as "1.2". Otherwise the model and version texts from the text queries are
        /// used. The frequency is computed from Channel by band.
        /// </summary>
        private void MSG_TXB_Disp()
        {
            string[] ModelModeStr = { "Model: E220", "型号: E220" };
            string[] ModelVersion = { "Model: ", "型号: " };
            string[] VersionStr = { "Version: ", "版本: " };
            string[] ParmEnvStr = { "Parameter: ", "参数: " };
            string[] FrequencyStr = { "FrequencyStr: ", "频率: " };

            MSG_TXB.Clear();
            if (modeflag == 1)
            {
                MSG_TXB.AppendText(ModelModeStr[Modules.LanguageFlag] + "\r\n");
                MSG_TXB.AppendText(VersionStr[Modules.LanguageFlag] + Convert.ToString(Modules.Version / 16) + "."
                    + Convert.ToString(Modules.Version % 16) + "\r\n");
            }
            else
            {
                Modules.SoftVersion = Softver;
                MSG_TXB.AppendText(ModelVersion[Modules.LanguageFlag] + Convert.ToString(BuffSTR) + "\r\n");//型号
                MSG_TXB.AppendText(VersionStr[Modules.LanguageFlag] + Convert.ToString(Modules.SoftVersion + "\r\n"));//版本
            }
            // Band "230" is checked first and uses 0.25 MHz steps from 220.125, so channel 40
            // gives 230.125 MHz. Code 0x0A adds the channel to 410.125 (channel 23 gives 433.125
            // MHz), and code 0x0B adds it to 850.125 (channel 18 gives 868.125 MHz). Any other
            // code prints no frequency line.
            if (softparm1[2] == "230")
            {
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + (Modules.Channel * 0.25 + 220.125).ToString() + "MHz\r\n");
            }
            else if (0X0A == Modules.Bf433or868)
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + (Modules.Channel + 410.125).ToString() + "MHz\r\n");
            else if (0X0B == Modules.Bf433or868)
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + (Modules.Channel + 850.125).ToString() + "MHz\r\n");
            MSG_TXB.AppendText(ParmEnvStr[Modules.LanguageFlag] + Modules.ParamToSring());
            // Moves the caret to the start so the box shows the first line rather than the end of
            // the appended text.
            MSG_TXB.SelectionLength = 0;
            MSG_TXB.SelectionStart = 0;
            MSG_TXB.ScrollToCaret();
        }
        /// <summary>
        /// Runs inside ReadParameter on its worker thread. It sends two fixed text queries, waiting
        /// on each with Wait_timeout, with short sleeps between discard, write and wait. The first
        /// reply gives ten characters of version from offset 7. The second must begin with DEV; its
        /// text from offset 8 up to the first CRLF becomes BuffSTR and is split into softparm1. No
        /// reply to either query sets modeflag to 1 and ends the method.
        /// </summary>
        private void ReadModuleVersion()
        {
            
            // Resets the model text, the split pieces and modeflag first, so a read that gets no
            // text reply keeps none of these from an earlier read.
            System.Array.Clear(softparm1, 0, softparm1.Length);
            BuffSTR = "";
            modeflag = 0;
            byte[] Buff = new byte[30];
            byte[] Get_Param_Cmd = { 0xC1, 0x80, 0x07 };
            string[] NoResponseErr = { "Module No response！！！", "模块无响应！！！" };
            string[] ReadSucInfo = { "Read Param Success！！！", "读取参数成功！！！" };
            string[] ReadErrInfo = { "Read Param Failed！！！", "读取参数失败！！！" };
            byte[] ReadVersion = new byte[] { (0x41), (0x54), (0x2B), (0x46), (0x57), (0x43), (0x4F), (0x44), (0x45), (0x3D), (0x3F) };
            byte[] ReadItems = new byte[] { (0x41), (0x54), (0x2B), (0x44), (0x45), (0x56), (0x54), (0x59), (0x50), (0x45), (0x3D), (0x3F) };
            Thread.Sleep(80);
            Port_handler.Discard_data();
            Thread.Sleep(80);
            Port_handler.Write_data(ReadVersion, (byte)ReadVersion.Length);
            Thread.Sleep(80);
            if (Port_handler.Wait_timeout(17, 3) == false)
            {
                #region 无响应
                modeflag = 1;
                #endregion
            }
            else
            {
                Port_handler.Read_data(ref Buff, 30);
                Modules.SoftVersion = Encoding.Default.GetString(Buff, 7, 10);
                Softver = Modules.SoftVersion;
                Port_handler.Discard_data();
                Thread.Sleep(80);
                Port_handler.Write_data(ReadItems, (byte)ReadItems.Length);
                Thread.Sleep(150);
                            if (Port_handler.Wait_timeout(23, 4) == false)
                            {
                                #region 无响应
                                modeflag = 1;
                                #endregion
                            }
                else
                {
                    Port_handler.Read_data(ref Buff, 30);
                    if (Buff[0] == 'D' && Buff[1] == 'E' && Buff[2] == 'V')
                    {
                       // Offset 8 skips the reply's prefix, and Remove cuts off the CRLF and
                       // everything after it. Buff holds 30 bytes, so the CRLF must fall within
                       // them.
                       BuffSTR = Encoding.Default.GetString(Buff, 8, Buff.Length - 8);
                        BuffSTR = BuffSTR.Remove(BuffSTR.IndexOf("\r\n"));
                        char[] Key = {'=', 'E', '-', 'S', 'D', 'T'};
                        softparm1 = BuffSTR.Split(Key);
                        FLAG_433or868 = softparm1[2];
                        // succ records that the model text was read; nothing in this method sets
                        // it back to 0.
                        succ = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Picks the model object whose id equals the band piece softparm1[2]. Modules is set to
        /// each collection entry before the test, and a miss sets it to E220_400T22S, which the
        /// next pass overwrites. A match therefore stops on that entry, and no match at all leaves
        /// E220_400T22S.
        /// </summary>
        private void ReadIDItmsparms()
        {
            for (int index = 0; index < Module_Collections.Count; index++)
            {
                Modules = (Module)Module_Collections[index];
                if (softparm1[2] == Modules.id)
                {
                    return;
                }
                else
                {
                    Modules = E220_400T22S;
                }
            }
        }


        /// <summary>
        /// Reads the remote module's identity. The command is the local one with two extra leading
        /// bytes, and the 12-byte reply must echo all five. The larger wait value is used when the
        /// first remote air rate is selected. Both Airrate_Set__flag branches wait with
        /// Wait_timeout2 and treat the reply alike. succ ends 1 only when this read got the reply.
        /// Runs on a worker thread, so control reads and updates go through Invoke.
        /// </summary>
        private void ReadModuleVersion_r()
        {
            byte[] Buff = new byte[12];
            byte[] Get_Param_Cmd_r = { 0xCF, 0xCF, 0xC1, 0x80, 0x07 };
            string[] NoResponseErr = { "Remote Module No response！！！", "远程模块无响应！！！" };
            string[] ReadSucInfo = { "Remote Read Param Success！！！", "远程读取参数成功！！！" };
            string[] ReadErrInfo = { "Remote Read Param Failed！！！", "远程读取参数失败！！！" };
            succ = 0;
            Port_handler.Discard_data();
            Thread.Sleep(200);
            Port_handler.Write_data(Get_Param_Cmd_r, (byte)Get_Param_Cmd_r.Length);
            {
                byte RateRead_timeout_flag;
                if ((int)Airrate_Set_r.Invoke(new Func<int>(() => Airrate_Set_r.SelectedIndex)) == 0)
                    RateRead_timeout_flag = 50; //9600的反馈时间延迟
                else
                    RateRead_timeout_flag = 20;
                if (Modules.Airrate_Set__flag == 0)
                {
                    if (Port_handler.Wait_timeout2(12, RateRead_timeout_flag) == false)
                    {
                        MessageBox.Show(NoResponseErr[Modules.LanguageFlag]);
                    }
                    else
                    {
                        Port_handler.Read_data(ref Buff, 12);
                        if (Buff[0] == 0xCF && Buff[1] == 0xCF && Buff[2] == 0xC1 && Buff[3] == 0x80 && Buff[4] == 0x07)
                        {
                            // Bytes 5 and 6 form the model number high byte first, so 0x12 then
                            // 0x34 give 0x1234. Byte 7 is the version, byte 8 the power code and
                            // byte 9 the band code that MSG_TXB_Disp_r and windowDisplay_r read.
                            Modules.Name_r = (ushort)((Buff[5] << 8) | (Buff[6]));
                            Modules.Version_r = Buff[7];
                            Modules.myFrequency_r = Buff[9];
                            Modules.myPower_r = Buff[8];
                            MSG_TXB.Invoke(new UI_DispDelegate(MSG_TXB_Disp_r));
                            this.Invoke(new TeDispDelegate(UI_EnableUpdate_r), new object[] { true });
                            succ = 1;
                        }
                        else
                        {
                            succ = 0;
                        }
                    }
                }
                else
                {
                    if (Port_handler.Wait_timeout2(12, RateRead_timeout_flag) == true)
                    {
                        Port_handler.Read_data(ref Buff, 12);
                        if (Buff[0] == 0xCF && Buff[1] == 0xCF && Buff[2] == 0xC1 && Buff[3] == 0x80 && Buff[4] == 0x07)
                        {
                            Modules.Name_r = (ushort)((Buff[5] << 8) | (Buff[6]));
                            Modules.Version_r = Buff[7];
                            Modules.myFrequency_r = Buff[9];
                            Modules.myPower_r = Buff[8];
                            MSG_TXB.Invoke(new UI_DispDelegate(MSG_TXB_Disp_r));
                            this.Invoke(new TeDispDelegate(UI_EnableUpdate_r), new object[] { true });
                            succ = 1;
                        }
                        else
                        {
                            succ = 0;
                        }
                    }
                    else
                    {
                        MessageBox.Show(NoResponseErr[Modules.LanguageFlag]);
                    }
                }
            }
        }

        /// <summary>
        /// Remote counterpart of UI_EnableUpdate. It only sets the port button text and, for false,
        /// clears the message box; it changes no Enabled state.
        /// </summary>
        private void UI_EnableUpdate_r(bool value)
        {
            if (value)
            {
                if (Modules.LanguageFlag == 1) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[1]; }
                else if (Modules.LanguageFlag == 0) { SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0]; }
            }
            else
            {
                if (Modules.LanguageFlag == 1) { SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[1]; }
                else if (Modules.LanguageFlag == 0) { SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0]; }

                MSG_TXB.Clear();
            }
        }

        /// <summary>
        /// Shows the remote module's identity and parameters. The model number prints in
        /// hexadecimal after the letter E, so 0x123 prints as E123, and the version splits into
        /// nibbles as in MSG_TXB_Disp. The band code picks the frequency rule: 0x0B adds the
        /// channel to 850.125, 0x0A or 4 adds it to 410.125, and 2 gives channel * 0.25 + 220.125.
        /// </summary>
        private void MSG_TXB_Disp_r()
        {
            string[] ModelModeStr = { "Remote Model", "远程模块" };
            string[] ModelVersion = { "Model: E", "型号: E" };
            string[] VersionStr = { "Version: ", "版本: " };
            string[] ParmEnvStr = { "Parameter: ", "参数: " };
            string[] FrequencyStr = { "FrequencyStr: ", "频率: " };

            MSG_TXB.Clear();
            MSG_TXB.AppendText(ModelModeStr[Modules.LanguageFlag] + "\r\n");
            MSG_TXB.AppendText(ModelVersion[Modules.LanguageFlag] + Convert.ToString(Modules.Name_r, 16) + "\r\n");
            MSG_TXB.AppendText(VersionStr[Modules.LanguageFlag] + Convert.ToString(Modules.Version_r / 16) + "."
                + Convert.ToString(Modules.Version_r % 16) + "\r\n");
            if (0X0B == Modules.myFrequency_r)
            {
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] +
                    (Modules.Channel_r + 850.125).ToString() + "MHz\r\n");
            }
            else if (0X0A == Modules.myFrequency_r || 4 == Modules.myFrequency_r)
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] +
                    (Modules.Channel_r + 410.125).ToString() + "MHz\r\n");
            else if (2 == Modules.myFrequency_r)
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] +
                    (Modules.Channel_r * 0.25 + 220.125).ToString() + "MHz\r\n");
            else
            {
                // An unknown band code shows an error box, but the parameter text is still
                // appended, so only the frequency line is missing.
                MessageBox.Show("error", "read err!");
            }
            MSG_TXB.AppendText(ParmEnvStr[Modules.LanguageFlag] + Modules.ParamToSring_r());
            MSG_TXB.SelectionLength = 0;
            MSG_TXB.SelectionStart = 0;
            MSG_TXB.ScrollToCaret();
        }
        /// <summary>
        /// Loads the air-rate and power names for the local model from the configuration text. The
        /// text is split on '*': each odd piece is a header whose first '#' field is a model key,
        /// and the next piece holds that model's '#' fields. Field 0 holds the default channel
        /// after ':', field 1 the default air rate, field 3 the '/' list of air rates and field 5
        /// the '/' list of power names. The loop reads eight records at indexes 1 to 16, so the
        /// text needs at least 17 pieces.
        /// </summary>
        private void windowDisplay()
        {
            deviceModelsType = Modules.GetModelsType(Modules.Name, Modules.myFrequency, Modules.myPower);

            string[] _ConfigTotal;
            _ConfigTotal = ConfigFile.Split('*');
            string[] b;
            for (int i = 0; i < 8; i++)
            {
                b = _ConfigTotal[i * 2 + 1].Split('#');
                _ConfigFile = _ConfigTotal[i * 2 + 2].Split('#');
                if (deviceModelsType == b[0])
                {
                    // The names are also copied into the shared Modules.AirRate_enum and
                    // Power_enum arrays, which must be at least as long as the lists.
                    string[] AirArray = _ConfigFile[3].Split(':');  //空速数据分开
                    string[] AirArray1 = AirArray[1].Split('/');    

                    string[] PowerArray = _ConfigFile[5].Split(':');
                    string[] PowerArray1 = PowerArray[1].Split('/');

                    byte Temp = 0;

                    foreach (string AirName in AirArray1)
                    {
                        Modules.AirRate_enum[Temp++] = AirName;
                    }
                    airEnumLength = Temp;
                    Temp = 0;
                    foreach (string PowerName in PowerArray1)
                    {
                        Modules.Power_enum[Temp++] = PowerName;
                    }
                    Airrate_Set.Items.Clear();
                    Airrate_Set.Items.AddRange(AirArray1);
                    Power_Set.Items.Clear();
                    Power_Set.Items.AddRange(PowerArray1);

                    string[] Channel_list = _ConfigFile[0].Split(':');  //将信道数据分开提取某个型号默认信道值
                    string[] AirRate_list = _ConfigFile[1].Split(':');  //将速率数据分开提取某个型号默认空速值
                    Modules.defChannel = (byte)(Convert.ToInt16(Channel_list[1]));
                    Temp = 0;
                    // Temp counts up to and including the matching name, so the default index is
                    // Temp - 1. With "a/b/c" and default "b" the loop stops at Temp 2, and
                    // defAirRate is 1. With no match Temp ends at the list length, and the last
                    // name becomes the default.
                    foreach (string Word in AirArray1)
                    {
                        if (AirRate_list[1] == AirArray1[Temp++])
                        {
                            break;
                        }
                    }
                    Modules.defAirRate = (byte)(Temp - 1);
                }

            }
        }
        /// <summary>
        /// Remote counterpart of windowDisplay. It is keyed by the remote model number, band and
        /// power codes, and it fills the remote combo boxes, defChannel_r and defAirRate_r. It
        /// writes the same Modules.AirRate_enum and Power_enum arrays as the local version, so the
        /// last model loaded decides the names both tabs parse against.
        /// </summary>
        private void windowDisplay_r()
        {
            deviceModelsType = Modules.GetModelsType(Modules.Name_r, Modules.myFrequency_r, Modules.myPower_r);

            string[] _ConfigTotal;
            _ConfigTotal = ConfigFile.Split('*');
            string[] b;
            for (int i = 0; i < 8; i++)
            {
                b = _ConfigTotal[i * 2 + 1].Split('#');
                _ConfigFile = _ConfigTotal[i * 2 + 2].Split('#');
                if (deviceModelsType == b[0])
                {
                    string[] AirArray = _ConfigFile[3].Split(':');
                    string[] AirArray1 = AirArray[1].Split('/');

                    string[] PowerArray = _ConfigFile[5].Split(':');
                    string[] PowerArray1 = PowerArray[1].Split('/');

                    byte Temp = 0;

                    foreach (string AirName in AirArray1)
                    {
                        Modules.AirRate_enum[Temp++] = AirName;
                    }
                    airEnumLength = Temp;
                    Temp = 0;
                    foreach (string PowerName in PowerArray1)
                    {
                        Modules.Power_enum[Temp++] = PowerName;
                    }
                    Airrate_Set_r.Items.Clear();
                    Airrate_Set_r.Items.AddRange(AirArray1);
                    Power_Set_rr.Items.Clear();
                    Power_Set_rr.Items.AddRange(PowerArray1);

                    string[] Channel_list = _ConfigFile[0].Split(':');
                    string[] AirRate_list = _ConfigFile[1].Split(':');
                    Modules.defChannel_r = (byte)(Convert.ToInt16(Channel_list[1]));
                    Temp = 0;
                    foreach (string Word in AirArray1)
                    {
                        if (AirRate_list[1] == AirArray1[Temp++])
                        {
                            break;
                        }
                    }
                    Modules.defAirRate_r = (byte)(Temp - 1);
                }

            }
        }
        /// <summary>
        /// Local read, run on Read_thread or directly from TxtSet_Click. The module must answer the
        /// three-byte read command with 14 bytes beginning with the same header. The version and
        /// model queries and the model choice come before the reply is decoded, because
        /// ReadIDItmsparms can replace Modules and CovertBuffToByteParam must fill the object that
        /// stays selected.
        /// </summary>
        private void ReadParameter()
        {
            byte[] Buff = new byte[14];
            byte[] Get_Param_Cmd = { 0xC1, 0x00, 0x0B };
            string[] NoResponseErr = { "Module No response！！！", "模块无响应！！！" };
            string[] ReadSucInfo = { "Read Param Success！！！", "读取参数成功！！！" };
            string[] ReadErrInfo = { "Read Param Failed！！！", "读取参数失败！！！" };

            Port_handler.Discard_data();
            Port_handler.Write_data(Get_Param_Cmd, (byte)Get_Param_Cmd.Length);

            if (Port_handler.Wait_timeout(14, 10) == false)
            {
                MessageBox.Show(NoResponseErr[Modules.LanguageFlag]);
            }
            else
            {
                Port_handler.Read_data(ref Buff, 14);
                if (Buff[0] == 0xC1 && Buff[1] == 0x00 && Buff[2] == 0x0B)
                {

                    ReadModuleVersion();
                    ReadIDItmsparms();
                    Modules.CovertBuffToByteParam(Buff);
                    // The band code is set only when the text queries were answered. "230" leaves
                    // Bf433or868 alone because MSG_TXB_Disp checks that band by its text first.
                    if (modeflag == 0)
                    {
                        switch (FLAG_433or868)
                        {
                            case "230":
                                break;
                            case "400":
                                Modules.Bf433or868 = 0X0A;
                                break;
                            case "900":
                                Modules.Bf433or868 = 0X0B;
                                break;
                        }
                    }
                    // Invoke waits until each update has run on the UI thread, so the three
                    // updates finish in this order before readFilish is set and the success box
                    // appears.
                    MSG_TXB.Invoke(new UI_DispDelegate(MSG_TXB_Disp));
                    this.Invoke(new TeDispDelegate(UI_EnableUpdate), new object[] { true });
                    this.Invoke(new UI_DispDelegate(UI_ValueUpdate));

                    readFilish = 1;
                    MessageBox.Show(ReadSucInfo[Modules.LanguageFlag]);
                }
                else
                {
                    MessageBox.Show(ReadErrInfo[Modules.LanguageFlag]);
                }
            }

        }

        /// <summary>
        /// Switches to Chinese texts. LanguageFlag is set before UI_Init so the labels and lists
        /// come from index 1. After a read, UI_ValueUpdate selects the stored values again, since
        /// UI_Init emptied the lists, and the message box is redrawn. The Invoke runs at once
        /// because this handler is already on the UI thread.
        /// </summary>
        private void CN_button_Click(object sender, EventArgs e)
        {
            Modules.LanguageFlag = 1;
            UI_Init();
            if (1 == readFilish)
            {
                UI_ValueUpdate();
                MSG_TXB.Invoke(new UI_DispDelegate(MSG_TXB_Disp));
            }
            Modules.LanguageFlag = 1;
        }
        /// <summary>
        /// English counterpart of CN_button_Click, using index 0.
        /// </summary>
        private void EN_button_Click(object sender, EventArgs e)
        {
            Modules.LanguageFlag = 0;
            UI_Init();
            if (1 == readFilish)
            {
                UI_ValueUpdate();
                MSG_TXB.Invoke(new UI_DispDelegate(MSG_TXB_Disp));
            }
            Modules.LanguageFlag = 0;
        }

        /// <summary>
        /// Writes the local settings on the UI thread and blocks it during the wait; a parse
        /// failure ends the click with a message before anything is sent. The frame's hex text goes
        /// into filedate, and ParmSave is enabled before the send, so the frame can be saved
        /// whether or not the module accepts it. Success needs an 11-byte reply beginning 0xC1 0x00
        /// 0x08.
        /// </summary>
        private void WriteParam_button_Click(object sender, EventArgs e)
        {
            byte[] WriteBuff = new byte[11];
            byte[] RecvBuff = new byte[11];
            tickcount = 4;
            try
            {
                StrConvertToParam();
            }
            catch (Exception)
            {
                if (Modules.LanguageFlag == 1) { MessageBox.Show("参数错误！"); }
                else { MessageBox.Show("Params error！"); }
                return;
            }
            Modules.CovertByteParamToBuff(ref WriteBuff);
            filedate = ToHexStrFormByte(WriteBuff);

            ParmSave.Enabled = true;
            Port_handler.Discard_data();
            Port_handler.Write_data(WriteBuff, (byte)WriteBuff.Length);
            if (Port_handler.Wait_timeout(11, 10) == true)
            {
                if (Port_handler.Read_data(ref RecvBuff, 11) == true)
                {
                    if (RecvBuff[0] == 0xC1 && RecvBuff[1] == 0 && RecvBuff[2] == 0x08)
                    {
                        MSG_TXB_Disp();
                        if (Modules.LanguageFlag == 1) { MessageBox.Show("写入成功！！！"); }
                        else { MessageBox.Show("Write param succeed！！！"); }
                        return;
                    }
                }
            }
            if (Modules.LanguageFlag == 1) { MessageBox.Show("写入失败！！！"); }
            else { MessageBox.Show("Write param failed！！！"); }
        }




        /// <summary>
        /// Returns the position of the box text in StrList, comparing exact strings. Text that is
        /// not found, including empty text, returns 0, so an unknown entry is written as the list's
        /// first option. The byte index limits lists to 255 entries.
        /// </summary>
        private byte ComboBoxValueGet(ComboBox box1, string[] StrList)
        {
            for (byte index = 0; index < StrList.Length; index++)
            {
                if (box1.Text == StrList[index])
                {
                    return index;
                }
            }
            return 0;
        }


        /// <summary>
        /// Parses the local controls into Modules for WriteParam_button_Click. Combo boxes map
        /// through ComboBoxValueGet, with the language lists chosen by LanguageFlag. A PowerLevel
        /// other than 16, 22, 30 or 48 leaves Power unchanged. Parse errors are thrown to the
        /// caller.
        /// </summary>
        private void StrConvertToParam()
        {
            Modules.UartRate = ComboBoxValueGet(Baud_Set, Modules.UartRate_enum);
            Modules.UartParity = ComboBoxValueGet(Parity_Set, Modules.UartParity_enum);
            Modules.AirRate = ComboBoxValueGet(Airrate_Set, Modules.AirRate_enum);
            Modules.PacketLen = ComboBoxValueGet(PacketLen_Set, Modules.PacketLen_enum);
            Modules.WOR = ComboBoxValueGet(WorCycle_Set, Modules.WOR_enum);
            
            if (16 == Modules.PowerLevel || 22 == Modules.PowerLevel)
                Modules.Power = ComboBoxValueGet(Power_Set, Modules.Power_enum);
            else if (30 == Modules.PowerLevel || 48 == Modules.PowerLevel)
                Modules.Power = ComboBoxValueGet(Power_Set, Modules.Power30dBm_enum);
            if (Modules.LanguageFlag == 1)
            {
                Modules.WorkMod = ComboBoxValueGet(WorkMode_Set, Modules.WorkMode_enum_CH);
                Modules.TranslateMode = ComboBoxValueGet(TranslateMode_Set, Modules.TranslateMode_enum_CH);
                Modules.RSSI = ComboBoxValueGet(DateRssi_Set, Modules.RSSI_enum_CH);
                Modules.ChannelRSSI = ComboBoxValueGet(ChanelRssi_Set, Modules.RSSI_enum_CH);
                Modules.LBT = ComboBoxValueGet(LbtEnable_Set, Modules.LBT_enum_CH);
            }
            else if (Modules.LanguageFlag == 0)
            {
                Modules.WorkMod = ComboBoxValueGet(WorkMode_Set, Modules.WorkMode_enum_EN);
                Modules.TranslateMode = ComboBoxValueGet(TranslateMode_Set, Modules.TranslateMode_enum_EN);
                Modules.RSSI = ComboBoxValueGet(DateRssi_Set, Modules.RSSI_enum_EN);
                Modules.ChannelRSSI = ComboBoxValueGet(ChanelRssi_Set, Modules.RSSI_enum_EN);
                Modules.LBT = ComboBoxValueGet(LbtEnable_Set, Modules.LBT_enum_EN);
            }
          
            
            // Empty or non-numeric text, or a '.' let through by the KeyPress filter, throws here,
            // and WriteParam_button_Click then shows a parameter error and sends nothing. Values
            // above 65535 clamp to 0xFFFF; 4660 splits into AddrH 0x12 and AddrL 0x34.
            uint value = Convert.ToUInt32(Addr_Set.Text, 10);
            value = (value > 0xFFFF) ? 0xFFFF : value;
            Modules.AddrH = (byte)((value >> 8) & 0xFF);
            Modules.AddrL = (byte)(value & 0xFF);

            // Channel_Set accepts two characters, so the text parses to at most 99, and an empty
            // box throws. After a read the value is capped by band, taken from characters 4 to 6
            // of deviceModelsType: 400 or an empty type caps at 83, 230 at 64 and 900 at 81. For
            // example, 90 on a 230 model is stored as 64.
            Modules.Channel = Convert.ToByte(Channel_Set.Text, 10);
            
            if (readFilish == 1)
            {
            if (deviceModelsType == "")
                {
                    if (Modules.Channel > 83)
                        Modules.Channel = 83;
                }
                else
                {
                    if (deviceModelsType.Substring(4, 3) == "400")
                    {
                        if (Modules.Channel > 83)
                            Modules.Channel = 83;
                    }
                    else if (deviceModelsType.Substring(4, 3) == "230")
                    {
                        if (Modules.Channel > 64)
                            Modules.Channel = 64;
                    }
                    else if (deviceModelsType.Substring(4, 3) == "900")
                    {
                        if (Modules.Channel > 81)
                            Modules.Channel = 81;
                    }
                }
            }
            
            // The key follows the address rule: at most five digits by MaxLength, clamped at
            // 65535. So 70000 becomes 0xFF and 0xFF, and 1000 becomes KeysH 0x03 and KeysL 0xE8.
            value = Convert.ToUInt32(Keys_Set.Text, 10);
            value = (value > 0xFFFF) ? 0xFFFF : value;
            Modules.KeysH = (byte)((value >> 8) & 0xFF);
            Modules.KeysL = (byte)(value & 0xFF);
        }
        /// <summary>
        /// Keeps only digits, backspace (0x08) and '.' in the box by marking every other typed key
        /// as handled. The same handler is wired to Keys_Set_r, and the three handlers below apply
        /// the same rule to their own boxes.
        /// </summary>
        private void Keys_Set_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ("0123456789".IndexOf(char.ToUpper(e.KeyChar)) < 0)
            {
                if (e.KeyChar != (char)0x08 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Also wired to Addr_Set_r.
        /// </summary>
        private void Addr_Set_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ("0123456789".IndexOf(char.ToUpper(e.KeyChar)) < 0)
            {
                if (e.KeyChar != (char)0x08 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Also wired to Channel_Set_r.
        /// </summary>
        private void Channel_Set_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ("0123456789".IndexOf(char.ToUpper(e.KeyChar)) < 0)
            {
                if (e.KeyChar != (char)0x08 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Wired to NETID_Set_r; the local tab has no network id box.
        /// </summary>
        private void NETID_Set_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ("0123456789".IndexOf(char.ToUpper(e.KeyChar)) < 0)
            {
                if (e.KeyChar != (char)0x08 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shows a fixed text of supported models in a message box.
        /// </summary>
        private void Supported_button_Click(object sender, EventArgs e)
        {
            string msg = "E220-XXXXXX\r\n\r\n";
            MessageBox.Show(msg);
        }

        /// <summary>
        /// Restores defaults on the local module. The fixed 11-byte frame gets its default channel
        /// at index 7 from the model text: 40 for 230-band names, 18 for 900-band names, and 23 for
        /// 400-band names or any other text. Other text includes the empty BuffSTR left by a failed
        /// model query. The frame is decoded into Modules before sending, so the fields hold the
        /// defaults even when the module does not answer.
        /// </summary>
        private void Preset_button_Click(object sender, EventArgs e)
        {
            byte Temp = 0;
            byte[] Send = { (0xC0), 0x00, (0x08), 0x00, 0x00, 0x62, 0x00, 0x17, 3, 0, 0 };
            byte[] Recv = new byte[11];
            string[] ResetSucInfo = { "Restore default parameter！！！", "恢复默认参数成功！！！" };
            string[] ResetErrInfo = { "Module No response！！！", "恢复默认参数失败！！！" };

            switch (BuffSTR)
            {
                case "E220-230T22S/D":
                    Send[7] = 40;
                    break;
                case "E220-230T30S/D":
                    Send[7] = 40;
                    break;
                case "E220-230T22S":
                    Send[7] = 40;
                    break;
                case "E220-230T30S":
                    Send[7] = 40;
                    break;
                case "E220-230T22D":
                    Send[7] = 40;
                    break;
                case "E220-230T30D":
                    Send[7] = 40;
                    break;
                case "E220-900T22S/D":
                    Send[7] = 18;
                    break;
                case "E220-900T30S/D":
                    Send[7] = 18;
                    break;
                case "E220-900T22S":
                    Send[7] = 18;
                    break;
                case "E220-900T30S":
                    Send[7] = 18;
                    break;
                case "E220-900T22D":
                    Send[7] = 18;
                    break;
                case "E220-900T30D":
                    Send[7] = 18;
                    break;
                case "E220-400T22S/D":
                    Send[7] = 23;
                    break;
                case "E220-400T30S/D":
                    Send[7] = 23;
                    break;
                case "E220-400T22S":
                    Send[7] = 23;
                    break;
                case "E220-400T30S":
                    Send[7] = 23;
                    break;
                case "E220-400T22D":
                    Send[7] = 23;
                    break;
                case "E220-400T30D":
                    Send[7] = 23;
                    break;
                default:
                    Send[7] = 23;
                    break;
            }
            Modules.CovertBuffToByteParam(Send);
            Port_handler.Discard_data();
            Port_handler.Write_data(Send, (byte)Send.Length);
            if (Port_handler.Wait_timeout(11, 10) == true)
            {
                Port_handler.Read_data(ref Recv, 11);
                // Success means the 11-byte reply equals the sent frame with its first byte
                // changed to 0xC1. The loop stops at the first differing byte, so Temp reaching 11
                // means every byte matched; the display is refreshed only then.
                Send[0] = 0xC1;
                for (Temp = 0; Temp < 11; Temp++)
                {
                    if (Recv[Temp] != Send[Temp])
                    {
                        break;
                    }
                }
                if (11 == Temp)
                {
                    UI_ValueUpdate();
                    MSG_TXB.Invoke(new UI_DispDelegate(MSG_TXB_Disp));
                    MessageBox.Show(ResetSucInfo[Modules.LanguageFlag]);
                    return;
                }
            }
            MessageBox.Show(ResetErrInfo[Modules.LanguageFlag]);
        }

        /// <summary>
        /// Passes the label's fixed web address to Process.Start, which opens it with the system's
        /// default handler.
        /// </summary>
        private void Web_Lable_Clik(object sender, EventArgs e)
        {
            Process.Start("http://www.fenrenia.com");
        }

        /// <summary>
        /// One handler serves both address boxes. It calls Show for the local and the remote box
        /// with text from EnumStrGet in the current language; the channel and key handlers below
        /// follow the same pattern.
        /// </summary>
        private void Addr_Set_MouseHover(object sender, EventArgs e)
        {
            if (Modules.LanguageFlag == 0)
            {
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.AddrSet_Order, 0), Addr_Set);
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.AddrSet_Order, 0), Addr_Set_r);
            }
            else
            {
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.AddrSet_Order, 1), Addr_Set);
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.AddrSet_Order, 1), Addr_Set_r);
            }
        }
        private void Channel_Set_MouseHover(object sender, EventArgs e)
        {
            if (Modules.LanguageFlag == 0)
            {
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.ChannelSet_Order, 0), Channel_Set);
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.ChannelSet_Order, 0), Channel_Set_r);
            }
            else
            {
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.ChannelSet_Order, 1), Channel_Set);
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.ChannelSet_Order, 1), Channel_Set_r);
            }
        }
        private void Keys_Set_MouseHover(object sender, EventArgs e)
        {
            if (Modules.LanguageFlag == 0)
            {
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.KeysSet_Order, 0), Keys_Set);
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.KeysSet_Order, 0), Keys_Set_r);
            }
            else
            {
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.KeysSet_Order, 1), Keys_Set);
                toolTip.Show(Modules.EnumStrGet(Module.TextBoxEnum.KeysSet_Order, 1), Keys_Set_r);
            }
        }

        private void Read_button_r_Click(object sender, EventArgs e)
        {
        }

        private void Addr_Set_r_TextChanged(object sender, EventArgs e)
        {
        }

        private void Addr_Set_r_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void Keys_Set_r_TextChanged(object sender, EventArgs e)
        {
        }

        private void Keys_Set_r_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void NETID_Set_r_TextChanged(object sender, EventArgs e)
        {
        }

        private void NETID_Set_r_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void Channel_Set_r_TextChanged(object sender, EventArgs e)
        {
        }

        private void remote_config_button_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a fresh remote read thread. write_flagsr is cleared so a later remote write is
        /// not blocked, and read_flagsr marks the read as in progress.
        /// </summary>
        private void Read_button_r_Click_1(object sender, EventArgs e)
        {
            Modules.write_flagsr = 0;
            Modules.read_flagsr = 1;
            Read_thread_r.Abort();
            Read_thread_r = new Thread(ReadParameter_r);
            Read_thread_r.Start();
        }

        /// <summary>
        /// Remote read. The module must answer the five-byte command with 14 bytes starting with
        /// the same five bytes. The reply is decoded into the _r fields before ReadModuleVersion_r
        /// sends its identity query, so the display built afterwards shows both. The remote
        /// controls are refreshed even when the identity query fails, and succ picks the final
        /// message.
        /// </summary>
        private void ReadParameter_r()
        {
            Modules.read_flagsr = 1;
            byte[] Buff = new byte[15];
            byte[] Get_Param_Cmd_r = { 0xCF, 0xCF, 0xC1, 0x00, 0x09 };
            string[] NoResponseErr = { "Remote Module No response！！！", "远程模块无响应！！！" };
            string[] ReadSucInfo = { "Remote Read Param Success！！！", "远程读取参数成功！！！" };
            string[] ReadErrInfo = { "Remote Read Param Failed！！！", "远程读取参数失败！！！" };
            Port_handler.Discard_data();
            Thread.Sleep(50);
            Port_handler.Write_data(Get_Param_Cmd_r, (byte)Get_Param_Cmd_r.Length);
            Thread.Sleep(50);
            byte RateRead_timeout_flag;
            // The wait value is 50 when the first remote air-rate option is selected and 20
            // otherwise. A nonzero Airrate_Set__flag waits with Wait_timeout, and zero waits with
            // Wait_timeout2.
            if ((int)Airrate_Set_r.Invoke(new Func<int>(() => Airrate_Set_r.SelectedIndex)) == 0)
                RateRead_timeout_flag = 50;     //9600的反馈时间延迟
            else
                RateRead_timeout_flag = 20;
            if (Modules.Airrate_Set__flag != 0)
            {
                if (Port_handler.Wait_timeout(14, RateRead_timeout_flag) == false)
                {
                    MessageBox.Show(NoResponseErr[Modules.LanguageFlag]);
                    return;
                }
                else
                {
                    Port_handler.Read_data(ref Buff, 14);
                    if (Buff[0] == 0xCF && Buff[1] == 0xCF && Buff[2] == 0xC1 && Buff[3] == 0x00 && Buff[4] == 0x09)
                    {
                        Modules.CovertBuffToByteParam_r(Buff);
                        ReadModuleVersion_r();
                        this.Invoke(new UI_DispDelegate(UI_ValueUpdate_r));
                        if (1 == succ)
                        {
                            readFilish = 1;
                            MessageBox.Show(ReadSucInfo[Modules.LanguageFlag]);
                            Modules.read_flagsr = 0;
                        }
                        else if (0 == succ)
                        {
                            MessageBox.Show(ReadErrInfo[Modules.LanguageFlag]);
                            Modules.read_flagsr = 0;
                        }
                    }
                    else
                    {
                        MessageBox.Show(ReadErrInfo[Modules.LanguageFlag]);
                        Modules.read_flagsr = 0;
                    }
                }
            }
            else
            {
                if (Port_handler.Wait_timeout2(14, RateRead_timeout_flag) == true)
                {
                    Port_handler.Read_data(ref Buff, 14);
                    if (Buff[0] == 0xCF && Buff[1] == 0xCF && Buff[2] == 0xC1 && Buff[3] == 0x00 && Buff[4] == 0x09)
                    {
                        Modules.CovertBuffToByteParam_r(Buff);
                        ReadModuleVersion_r();
                        this.Invoke(new UI_DispDelegate(UI_ValueUpdate_r));
                        if (1 == succ)
                        {
                            readFilish = 1;
                            MessageBox.Show(ReadSucInfo[Modules.LanguageFlag]);
                            Modules.read_flagsr = 0;
                        }
                        else if (0 == succ)
                        {
                            MessageBox.Show(ReadErrInfo[Modules.LanguageFlag]);
                            Modules.read_flagsr = 0;
                        }
                    }
                    else
                    {
                        MessageBox.Show(ReadErrInfo[Modules.LanguageFlag]);
                        Modules.read_flagsr = 0;
                    }
                }
                else
                {
                    MessageBox.Show(NoResponseErr[Modules.LanguageFlag]);
                    Modules.read_flagsr = 0;
                    return;
                }
            }
            // read_flagsr ends at 0 on the paths that reach the end of the method.
            Modules.read_flagsr = 0;
        }

        /// <summary>
        /// Remote write on the UI thread. write_flagsr is set while the click is in progress and
        /// tested on entry, so a click that finds it at 1 sends nothing and only clears it. Invalid
        /// numbers end the click before sending. The frame's bytes and the reply go to the debug
        /// output in hexadecimal.
        /// </summary>
        private void Remote_Config_button_Click_1(object sender, EventArgs e)
        {
            Modules.read_flagsr = 0;
            if (Modules.write_flagsr == 0)//写入参数指令未发送
            {
                Modules.write_flagsr = 1;
                byte[] Send_Param_Cmd = new byte[14];
                byte[] Set_Ok = new byte[14];

                if (StrConvertToParam_r() == false)
                {
                    Modules.write_flagsr = 0;
                    return;
                }
                Modules.CovertByteParamToBuff_r(ref Send_Param_Cmd);
                Port_handler.Discard_data();
                Port_handler.Write_data(Send_Param_Cmd, (byte)Send_Param_Cmd.Length);

                foreach (byte H in Send_Param_Cmd)
                {
                    System.Diagnostics.Debug.Write(Convert.ToString(H, 16) + " ");
                }

                byte RateRead_timeout_flag;
                // Same wait values as the remote read: 50 for the first air-rate option, else 20.
                // Here a zero Airrate_Set__flag uses Wait_timeout and a nonzero one uses
                // Wait_timeout2. Success in either branch needs a 14-byte reply starting 0xCF 0xCF
                // 0xC1 0x00 0x09.
                if (Airrate_Set_r.SelectedIndex == 0)
                    RateRead_timeout_flag = 50;
                else
                    RateRead_timeout_flag = 20;                 //非延时帧发完后等待响应的时间

                if (Modules.Airrate_Set__flag == 0)
                {
                    if (Port_handler.Wait_timeout(14, RateRead_timeout_flag) == true)
                    {

                        if (Port_handler.Read_data(ref Set_Ok, 14) == true)
                        {
                            if (Set_Ok[0] == 0xCF && Set_Ok[1] == 0xCF && Set_Ok[2] == 0xC1 && Set_Ok[3] == 0x00 && Set_Ok[4] == 0x09)
                            {
                                MSG_TXB_Disp_r();
                                System.Diagnostics.Debug.WriteLine("huiying:");
                                foreach (byte H in Set_Ok)
                                {
                                    System.Diagnostics.Debug.Write(Convert.ToString(H, 16) + " ");
                                }
                                if (Modules.LanguageFlag == 1)
                                {
                                    MessageBox.Show("写入成功！！！");
                                    Modules.write_flagsr = 0;
                                }
                                else
                                {
                                    MessageBox.Show("Write param succeed！！！");
                                    Modules.write_flagsr = 0;
                                }
                                return;
                            }
                        }
                    }
                    if (Modules.LanguageFlag == 1)
                    {
                        MessageBox.Show("写入失败！！！");
                        Modules.write_flagsr = 0;
                    }
                    else
                    {
                        MessageBox.Show("Write param failed！！！");
                        Modules.write_flagsr = 0;
                    }
                }
                else
                {
                    if (Port_handler.Wait_timeout2(14, RateRead_timeout_flag) == true)
                    {
                        if (Port_handler.Read_data(ref Set_Ok, 14) == true)
                        {
                            if (Set_Ok[0] == 0xCF && Set_Ok[1] == 0xCF && Set_Ok[2] == 0xC1 && Set_Ok[3] == 0x00 && Set_Ok[4] == 0x09)
                            {
                                MSG_TXB_Disp_r();
                                System.Diagnostics.Debug.WriteLine("huiying:");
                                foreach (byte H in Set_Ok)
                                {
                                    System.Diagnostics.Debug.Write(Convert.ToString(H, 16) + " ");
                                }
                                if (Modules.LanguageFlag == 1) { MessageBox.Show("写入成功！！！"); }
                                else { MessageBox.Show("Write param succeed！！！"); }
                                Modules.write_flagsr = 0;
                                return;
                            }
                        }
                    }
                    if (Modules.LanguageFlag == 1) { MessageBox.Show("写入失败！！！"); }
                    else { MessageBox.Show("Write param failed！！！"); }
                }
            }
            // Reached after every failed write and on a click that found write_flagsr already set,
            // so each of these ends with the flag cleared.
            Modules.write_flagsr = 0;
        }
        /// <summary>
        /// Reads the remote controls into the _r fields. The number boxes are parsed inside one
        /// try: a FormatException or OverflowException shows a message and returns false, leaving
        /// fields parsed before the failure updated and the rest unchanged, and the caller sends
        /// nothing. Power_r always uses Power_enum, whatever PowerLevel is.
        /// </summary>
        private bool StrConvertToParam_r()
        {
            Modules.UartRate_r = ComboBoxValueGet(Baud_Set_r, Modules.UartRate_enum);
            Modules.UartParity_r = ComboBoxValueGet(Parity_Set_r, Modules.UartParity_enum);
            Modules.AirRate_r = ComboBoxValueGet(Airrate_Set_r, Modules.AirRate_enum);
            Modules.PacketLen_r = ComboBoxValueGet(PacketLen_Set_r, Modules.PacketLen_enum);
            Modules.WOR_r = ComboBoxValueGet(WorCycle_Set_r, Modules.WOR_enum);
            Modules.Power_r = ComboBoxValueGet(Power_Set_rr, Modules.Power_enum);
            Modules.Power_r = ComboBoxValueGet(Power_Set_rr, Modules.Power_enum);

            if (Modules.LanguageFlag == 1)
            {
                Modules.TranslateMode_r = ComboBoxValueGet(TranslateMode_Set_r, Modules.TranslateMode_enum_CH);
                Modules.RSSI_r = ComboBoxValueGet(DateRssi_Set_r, Modules.RSSI_enum_CH);
                Modules.ChannelRSSI_r = ComboBoxValueGet(ChanelRssi_Set_r, Modules.RSSI_enum_CH);
                Modules.RelayEnable_r = ComboBoxValueGet(RelayEnable_Set_r, Modules.RelayEnable_enum_CH);
                Modules.LBT_r = ComboBoxValueGet(LbtEnable_Set_r, Modules.LBT_enum_CH);
                Modules.WorEnable_r = ComboBoxValueGet(WorEnable_Set_r, Modules.WorEnable_enum_CH);
            }
            else if (Modules.LanguageFlag == 0)
            {
                Modules.TranslateMode_r = ComboBoxValueGet(TranslateMode_Set_r, Modules.TranslateMode_enum_EN);
                Modules.RSSI_r = ComboBoxValueGet(DateRssi_Set_r, Modules.RSSI_enum_EN);
                Modules.ChannelRSSI_r = ComboBoxValueGet(ChanelRssi_Set_r, Modules.RSSI_enum_EN);
                Modules.RelayEnable_r = ComboBoxValueGet(RelayEnable_Set_r, Modules.RelayEnable_enum_EN);
                Modules.LBT_r = ComboBoxValueGet(LbtEnable_Set_r, Modules.LBT_enum_EN);
                Modules.WorEnable_r = ComboBoxValueGet(WorEnable_Set_r, Modules.WorEnable_enum_EN);
            }

            try
            {
                UInt16 temp = Convert.ToUInt16(NETID_Set_r.Text, 10);


                // The network id is one byte: up to three digits by MaxLength, clamped at 255, so
                // 300 is stored as 255.
                Modules.NETID_r = ((temp <= 255) ? (byte)temp : (byte)255);

                UInt32 value = Convert.ToUInt32(Addr_Set_r.Text, 10);
                value = (value > 65535) ? 65535 : value;
                Modules.AddrH_r = (byte)((value >> 8) & 0xFF);
                Modules.AddrL_r = (byte)(value & 0xFF);

                value = Convert.ToUInt32(Keys_Set_r.Text, 10);
                value = (value > 65535) ? 65535 : value;
                Modules.KeysH_r = (byte)((value >> 8) & 0xFF);
                Modules.KeysL_r = (byte)(value & 0xFF);

                Modules.Channel_r = Convert.ToByte(Channel_Set_r.Text, 10);
            }
            catch (Exception)
            {
                if (Modules.LanguageFlag == 1) { MessageBox.Show("参数错误！"); }
                else { MessageBox.Show("Params error！"); Modules.write_flagsr = 0; }
                return false;
            }
            // After a read the remote channel is capped by band like the local one, but at 84 for
            // the 400 band or an empty model type, 64 for 230 and 81 for 900. Channel_Set_r
            // accepts two digits, so 99 on a 400 model becomes 84.
            if (readFilish == 1)
                if (deviceModelsType == "")
                {
                    if (Modules.Channel_r > 84)
                        Modules.Channel_r = 84;
                }
                else
                {
                    if (deviceModelsType.Substring(4, 3) == "400")
                    {
                        if (Modules.Channel_r > 84)
                            Modules.Channel_r = 84;
                    }
                    else if (deviceModelsType.Substring(4, 3) == "230")
                    {
                        if (Modules.Channel_r > 64)
                            Modules.Channel_r = 64;
                    }
                    else if (deviceModelsType.Substring(4, 3) == "900")
                    {
                        if (Modules.Channel_r > 81)
                            Modules.Channel_r = 81;
                    }
                }
            // Shows the values as written, with the caps, in the remote panel.
            UI_ValueUpdate_r();
            return true;
        }

        private void E22_Load(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Shows the same explanation of hardware and software mode as the two radio buttons, in
        /// the current language.
        /// </summary>
        private void panel1_MouseHover(object sender, EventArgs e)
        {
            if (Modules.LanguageFlag == 0)
            {
                toolTip.Show("Hardware mode: choose when the module has M0M1 interface.\r\n Software mode: When the module is not M0M1.", panel1);
            }
            else
            {
                toolTip.Show("硬件模式：模块拥有M0M1接口时选用。\r\n软件模式：模块没有M0M1时选用。", panel1);
            }
        }

        private void radioButton1_MouseHover(object sender, EventArgs e)
        {
            if (Modules.LanguageFlag == 0)
            {
                toolTip.Show("Hardware mode: choose when the module has M0M1 interface.\r\n Software mode: When the module is not M0M1.", radioButton1);
            }
            else
            {
                toolTip.Show("硬件模式：模块拥有M0M1接口时选用。\r\n软件模式：模块没有M0M1时选用。", radioButton1);
            }

        }

        private void radioButton2_MouseHover(object sender, EventArgs e)
        {
            if (Modules.LanguageFlag == 0)
            {
                toolTip.Show("Hardware mode: choose when the module has M0M1 interface.\r\n Software mode: When the module is not M0M1.", radioButton2);
            }
            else
            {
                toolTip.Show("硬件模式：模块拥有M0M1接口时选用。\r\n软件模式：模块没有M0M1时选用。", radioButton2);
            }
        }


        /// <summary>
        /// Designer timer handler, run every 1000 ms from startup. While ModoulFlag is set and no
        /// handshake thread is alive, it starts a new background ShakeHands thread and adds 1 to i;
        /// ShakeHands adds 1 more, so each attempt raises i by 2. Starting from 0, attempts pass
        /// the test at i 1, 3, 5, 7 and 9. The start at i 11 fails the i &lt; 10 test and ends with
        /// the timeout message.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ModoulFlag)
            {
                if (SK.IsAlive == false)
                {
                    i++;
                    SK = new Thread(ShakeHands);
                    SK.IsBackground = true;
                    SK.Start();
                }
            }

        }

        /// <summary>
        /// Attempt counter shared by timer1_Tick, ShakeHands and ShankeHandsAgin. It is reset to 0
        /// after the timeout message and after a full handshake.
        /// </summary>
        int i = 0;

        /// <summary>
        /// First handshake stage, on the SK thread. It sends 8 bytes: 0xFA 0xFD, four random bytes
        /// from 0 to 253, and the Modbus CRC16 of those six bytes, low byte first. The reply must
        /// start 0xEA 0xED and carry the CRC of its first six bytes in bytes 6 and 7; then
        /// ModoulFlag is cleared and the second stage runs. No reply or a bad one leaves ModoulFlag
        /// set, so timer1_Tick tries again.
        /// </summary>
        private void ShakeHands()
        {

            Port_handler.Discard_data();
            if (ModoulFlag&&i<10)
            {
                i++;
                byte[] shakeHandcode = new byte[4];
                byte[] Crc16Code = new byte[2];
                byte[] SetShake = new byte[2];
                byte[] readbuff = new byte[8];
                Random seekRandom = new Random();
                for (int j = 0; j < 4; j++)
                {
                    int shake = seekRandom.Next(0, 254);
                    shakeHandcode[j] = Convert.ToByte(shake);
                }

                SetShake[0] = 0XFA;
                SetShake[1] = 0XFD;
                // ModBusCRC16 overwrites the first two bytes of its buffer with the result. The
                // CRC is therefore computed on a copy in shakeHandcode, so SetShake keeps its six
                // bytes for the append.
                SetShake = SetShake.Concat(shakeHandcode).ToArray();
                Array.Clear(shakeHandcode, 0, shakeHandcode.Length);
                Array.Resize(ref shakeHandcode, 0);
                shakeHandcode = shakeHandcode.Concat(SetShake).ToArray();
                ModBusCRC16(ref shakeHandcode, shakeHandcode.Length);
                Crc16Code[0] = shakeHandcode[0];
                Crc16Code[1] = shakeHandcode[1];
                SetShake = SetShake.Concat(Crc16Code).ToArray();

                // The length of 8 covers 2 header bytes, 4 random bytes and 2 CRC bytes.
                Port_handler.Write_data(SetShake, 8);
                if (Port_handler.Wait_timeout(8, 5) == true)
                {
                    Port_handler.Read_data(ref readbuff, 8);
                    if (readbuff[0] == 0XEA && readbuff[1] == 0XED)
                    {
                        Array.Clear(shakeHandcode, 0, shakeHandcode.Length);
                        Array.Resize(ref shakeHandcode, 6);
                        Array.ConstrainedCopy(readbuff, 0, shakeHandcode, 0, 6);
                        ModBusCRC16(ref shakeHandcode, shakeHandcode.Length);
                        Crc16Code[0] = shakeHandcode[0];
                        Crc16Code[1] = shakeHandcode[1];
                        if (Crc16Code[0] == readbuff[6] && Crc16Code[1] == readbuff[7])//CRC16校验成功
                        {
                            ModoulFlag = false;
                            this.Invoke(new Action(() =>
                            {
                                MSG_TXB.AppendText("\r\n正在握手\r\n");
                            }));
                            ShankeHandsAgin();

                        }

                    }
                }
            }
            else
            {
                // Reached when ModoulFlag was cleared or the attempt limit was passed. Retries
                // stop, and the counter restarts from 0 for the next handshake.
                ModoulFlag = false;
                this.Invoke(new Action(() =>
                {

                    MSG_TXB.Text = ("模块超时！！" + "\r\n");

                }));
                i = 0;
            }

        }

        /// <summary>
        /// Second handshake stage, run on the SK thread right after the first. It uses the same
        /// eight-byte layout with header 0x55 0xAA and expects a reply starting 0xAA 0x55 with a
        /// matching CRC. Success starts the keep-alive timer on the UI thread, launches a fresh
        /// ReadParameter thread, brings the local tab forward and resets i. Any failure clears
        /// ModoulFlag, so no retry follows until a keep-alive failure or a new port open sets it
        /// again.
        /// </summary>
        private void ShankeHandsAgin()
        {
            byte[] shakeHandcode = new byte[4];
            byte[] Crc16Code = new byte[2];
            byte[] SetShake = new byte[2];
            byte[] readbuff = new byte[8];
            Random seekRandom = new Random();
            for (int j = 0; j < 4; j++)
            {
                int shake = seekRandom.Next(0, 254);
                shakeHandcode[j] = Convert.ToByte(shake);
            }
            SetShake[0] = 0X55;
            SetShake[1] = 0XAA;
            SetShake = SetShake.Concat(shakeHandcode).ToArray();
            Array.Resize(ref shakeHandcode, 0);
            shakeHandcode = shakeHandcode.Concat(SetShake).ToArray();
            ModBusCRC16(ref shakeHandcode, shakeHandcode.Length);
            Crc16Code[0] = shakeHandcode[0];
            Crc16Code[1] = shakeHandcode[1];
            SetShake = SetShake.Concat(Crc16Code).ToArray();

            Port_handler.Write_data(SetShake, 8);
            if (Port_handler.Wait_timeout(8, 5) == true)
            {
                Port_handler.Read_data(ref readbuff, 8);
                if (readbuff[0] == 0XAA && readbuff[1] == 0X55)
                {
                    Array.Clear(shakeHandcode, 0, shakeHandcode.Length);
                    Array.Resize(ref shakeHandcode, 6);
                    Array.ConstrainedCopy(readbuff, 0, shakeHandcode, 0, 6);
                    ModBusCRC16(ref shakeHandcode, shakeHandcode.Length);
                    Crc16Code[0] = shakeHandcode[0];
                    Crc16Code[1] = shakeHandcode[1];
                    if (Crc16Code[0] == readbuff[6] && Crc16Code[1] == readbuff[7])//CRC16校验成功
                    {
                        ReadSuccess = true;
                        this.Invoke(new Action(() =>
                        {
                            MSG_TXB.AppendText("握手成功\r\n");
                            timer.Start();
                        }));
                        // The read thread is started here, so the first parameter read after a
                        // handshake needs no click.
                        Read_thread.Abort();
                        Read_thread = new Thread(ReadParameter);
                        Read_thread.Start();
                        ModoulFlag = false;
                        this.Invoke(new Action(() =>
                        {
                            ConfigTabControl.SelectTab(0);
                        }));
                        i = 0;
                        return;
                    }

                }
            }
                ModoulFlag = false;
            this.Invoke(new Action(() =>
            {
                MSG_TXB.Text = ("模块超时！！" + "\r\n");

            }));


        }

        /// <summary>
        /// Standard Modbus CRC-16. It starts at 0xFFFF, XORs each byte into the low bits, and
        /// shifts right eight times, XORing 0xA001 whenever a 1 bit drops out. The result replaces
        /// cmd[0] (low byte) and cmd[1] (high byte), so cmd needs at least two bytes and its first
        /// two input bytes are lost. For the ASCII text 123456789 the CRC is 0x4B37, stored as 0x37
        /// then 0x4B.
        /// </summary>
        private void ModBusCRC16(ref byte[] cmd, int len)
        {
            ushort i, j, tmp;
            ushort CRC16 = 0xffff;

            for (i = 0; i < len; i++)
            {
                CRC16 ^= cmd[i];
                for (j = 0; j < 8; j++)
                {
                    tmp = (ushort)(CRC16 & 0x01);
                    CRC16 = (ushort)(CRC16 >> 1);
                    if (tmp == 1)
                    {
                        CRC16 ^= 0xa001;
                    }
                }
            }
            i = 0;
            cmd[i++] = (byte)(CRC16 & 0xff);
            cmd[i++] = (byte)((CRC16 & 0xff00) >> 8);
        }

        /// <summary>
        /// Set true by a full handshake and false by a failed keep-alive probe.
        /// </summary>
        bool ReadSuccess = false;
        /// <summary>
        /// Keep-alive on the 1000 ms timer. tickcount falls each tick; when it reaches 0 with
        /// modoulFlag true it resets to 4, drops stale received bytes (such as the answer to a file
        /// configuration) and the probe goes out, so one probe every fourth tick. A
        /// reply other than three 0xA1 bytes, or none, stops the timer, disables the parameter
        /// controls and sets ModoulFlag so timer1_Tick starts a new handshake. Runs on the UI
        /// thread and blocks it during the wait.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            byte[] Send = new byte[3];
            Send[0] = 0xE6;
            Send[1] = 0xE6;
            Send[2] = 0xE6;
            byte[] RecvBuff = new byte[3];

            tickcount--;
            if (0 == tickcount && modoulFlag==true)
            {
                tickcount = 4;
                Port_handler.Discard_data();
                Port_handler.Write_data(Send, 3);
                if (Port_handler.Wait_timeout(3, 5) == true)
                {
                    Port_handler.Read_data(ref RecvBuff, 3);
                    if ((0XA1 != RecvBuff[0] || 0xA1 != RecvBuff[1]) || 0xA1 != RecvBuff[2])
                    {
                        MSG_TXB.Clear();
                        timer.Stop();
                        MessageBox.Show("模块无响应" + "\r\n");
                        ReadSuccess = false;
                        Parameter_panel.Enabled = false;
                        Write_Param_button.Enabled = false;
                        Preset_button.Enabled = false;
                        ModoulFlag = true;
                    }
                }
                else
                {
                    MSG_TXB.Clear();
                    timer.Stop();
                    MessageBox.Show("模块无响应" + "\r\n");
                    ReadSuccess = false;
                    Parameter_panel.Enabled = false;
                    Write_Param_button.Enabled = false;
                    Preset_button.Enabled = false;
                    ModoulFlag = true;
                }
            }
        }

        /// <summary>
        /// Hardware mode. Both mode flags are cleared so neither the keep-alive probe nor a new
        /// handshake runs, and the timer stops. Any running read or handshake thread is aborted,
        /// and the parameter controls are disabled until the next read enables them.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            ModoulFlag = false;
            modoulFlag = false;
            WorkMode_Set.Visible = false;
            WorkMode_label.Visible = false;
            timer.Stop();
            if (Read_thread.IsAlive)
            {
                Read_thread.Abort();
            }
            if (SK.IsAlive)
            {
                SK.Abort();
            }
            Parameter_panel.Enabled = false;
            Write_Param_button.Enabled = false;
            Preset_button.Enabled = false;
            MSG_TXB.Clear();
        }

        /// <summary>
        /// Software mode: modoulFlag is set for the next port open, the work-mode control is shown,
        /// and any running read or handshake thread is aborted. No handshake starts here; it waits
        /// for ModoulFlag, which opening the port sets.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            modoulFlag = true;
            WorkMode_Set.Visible = true;
            WorkMode_label.Visible = true;
            if (Read_thread.IsAlive)
            {
                Read_thread.Abort();
            }
            if (SK.IsAlive)
            {
                SK.Abort();
            }
        }

        private void Channel_Set_TextChanged(object sender, EventArgs e)
        {

        }

        private void Power_Set_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves filedate, the hex text of the last local write frame, as one line in the chosen
        /// file, replacing any old content. A cancelled dialog leaves FileName empty, and nothing
        /// is written. The saved line is the format TxtSet_Click reads back.
        /// </summary>
        private void ParmSave_Click(object sender, EventArgs e)
        {
            string MessageStr = filedate;

            rolestring = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            SaveFileDialog saveRestult = new SaveFileDialog();
            saveRestult.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            saveRestult.Filter = ".ini|*.ini|All file|*.*";

            saveRestult.ShowDialog();
            string fileName = saveRestult.FileName;
            if (fileName != "")
            {
                StreamWriter sw1 = new StreamWriter(fileName, false, Encoding.Default);
                sw1.Flush();
                sw1.Write(MessageStr);
                sw1.WriteLine("\r\n");
                sw1.Flush();
                sw1.Close();
                MessageBox.Show("OK");
            }
        }

        /// <summary>
        /// Sends the first line of the chosen file as raw bytes, parsed as comma-separated hex. Any
        /// failure in reading or parsing shows the same message and sends nothing; this includes no
        /// file chosen, an empty file or a piece that is not hex. After a send, ReadParameter runs
        /// on the UI thread, blocking it, to show the values the module now holds.
        /// </summary>
        private void TxtSet_Click(object sender, EventArgs e)
        {

            byte[] Config = new byte[12];
           
            try
            {
                string[] Config1 = File.ReadAllLines(rolestring1);

                byte[] Buff = new byte[Config1[0].Length];
                Buff = ToBytesFromHexString(Config1[0]);
                Port_handler.Discard_data();
                Port_handler.Write_data(Buff, (byte)Buff.Length);
            }
            catch
            {
                MessageBox.Show("配置文件为空，请选择配置文件");
                return;
            }
            MessageBox.Show("OK");
            ReadParameter();
        }

     

        private void selectfile_Click(object sender, EventArgs e)
        {
            // TxtSet is enabled even if the dialog is then cancelled; TxtSet_Click reports the
            // missing file in that case.
            TxtSet.Enabled = true;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            openFileDialog1.Filter = ".ini|*.ini|All File|*.*";
            openFileDialog1.RestoreDirectory = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                rolestring1 = Path.GetFullPath(openFileDialog1.FileName);
                MessageBox.Show("OK");
            } 
        }
        /// <summary>
        /// 格式化一个byte数组
        /// 返回的格式：01,02,03,
        /// </summary> 
        /// <param name="byteDates">处理的目标byte[]数组</param> 
        /// <returns></returns> 
        public string ToHexStrFormByte(byte[] byteDates)
        {
            StringBuilder build = new StringBuilder();
            for (int i = 0; i < byteDates.Length; i++)
            {
                // X2 gives two upper-case hex digits, so 10 becomes "0A" and 200 becomes "C8".
                build.Append(string.Format("{0:X2}", byteDates[i]) + ",");

            }
            // Trim removes only whitespace, so the trailing comma stays: {0xC0, 0x00} gives
            // "C0,00,".
            return build.ToString().Trim();
        }

        /// <summary>
        /// 将"3D,70,2F,24,12,38,"转换为byte的数组
        /// </summary> 
        /// <param name="hexString">处理的目标16进制字符串</param> 
        /// <returns></returns> 
        public byte[] ToBytesFromHexString(string hexString)
        {
            // RemoveEmptyEntries drops the empty piece after the trailing comma, so "C0,00," gives
            // two bytes. Each piece must be hex digits whose value fits a byte, or Convert.ToByte
            // throws, which TxtSet_Click catches.
            string[] hexarr = hexString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytearr = new byte[hexarr.Length];
            for (int i = 0; i < hexarr.Length; i++)
            {
                bytearr[i] = Convert.ToByte(hexarr[i], 16);
            }
            return bytearr;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer dispose: when disposing, it releases the components, such as the tooltip and
        /// timer1, and then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// radioButton2 starts checked, so software mode is the default, and timer1 is enabled at
        /// 1000 ms, so the handshake restarter runs from startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E22));
            this.Parameter_panel = new System.Windows.Forms.Panel();
            this.WorkMode_Set = new System.Windows.Forms.ComboBox();
            this.WorkMode_label = new System.Windows.Forms.Label();
            this.ChanelRssi_Set = new System.Windows.Forms.ComboBox();
            this.ChannelRssi_Lable = new System.Windows.Forms.Label();
            this.Power_Set = new System.Windows.Forms.ComboBox();
            this.Power_lable = new System.Windows.Forms.Label();
            this.Keys_Set = new System.Windows.Forms.TextBox();
            this.Keys_label = new System.Windows.Forms.Label();
            this.WorCycle_Set = new System.Windows.Forms.ComboBox();
            this.WorCycle_label = new System.Windows.Forms.Label();
            this.DateRssi_Set = new System.Windows.Forms.ComboBox();
            this.TranslateMode_Set = new System.Windows.Forms.ComboBox();
            this.TranslateMode_lable = new System.Windows.Forms.Label();
            this.LbtEnable_lable = new System.Windows.Forms.Label();
            this.RssiEnable_lable = new System.Windows.Forms.Label();
            this.LbtEnable_Set = new System.Windows.Forms.ComboBox();
            this.Baud_lable = new System.Windows.Forms.Label();
            this.PacketLen_Set = new System.Windows.Forms.ComboBox();
            this.Airrate_Set = new System.Windows.Forms.ComboBox();
            this.Parity_Set = new System.Windows.Forms.ComboBox();
            this.Addr_Set = new System.Windows.Forms.TextBox();
            this.Channel_Set = new System.Windows.Forms.TextBox();
            this.Baud_Set = new System.Windows.Forms.ComboBox();
            this.PacketLen_lable = new System.Windows.Forms.Label();
            this.AirRate_lable = new System.Windows.Forms.Label();
            this.Addr_lable = new System.Windows.Forms.Label();
            this.Channel_lable = new System.Windows.Forms.Label();
            this.Parity_lable = new System.Windows.Forms.Label();
            this.Supported_button = new System.Windows.Forms.Button();
            this.Web_Lable = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CopyRight_Lable = new System.Windows.Forms.Label();
            this.Preset_button = new System.Windows.Forms.Button();
            this.Write_Param_button = new System.Windows.Forms.Button();
            this.SerialCtr_button = new System.Windows.Forms.Button();
            this.Portlist = new System.Windows.Forms.ComboBox();
            this.EN_button = new System.Windows.Forms.Button();
            this.CN_button = new System.Windows.Forms.Button();
            this.MSG_TXB = new System.Windows.Forms.TextBox();
            this.Read_button = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ConfigTabControl = new System.Windows.Forms.TabControl();
            this.LocalTabPage = new System.Windows.Forms.TabPage();
            this.RemoteTabPage = new System.Windows.Forms.TabPage();
            this.Read_button_r = new System.Windows.Forms.Button();
            this.Remote_Config_button = new System.Windows.Forms.Button();
            this.Parity_lable_r = new System.Windows.Forms.Label();
            this.Channel_lable_r = new System.Windows.Forms.Label();
            this.AirRate_lable_r = new System.Windows.Forms.Label();
            this.PacketLen_lable_r = new System.Windows.Forms.Label();
            this.NETID_lable_r = new System.Windows.Forms.Label();
            this.Baud_Set_r = new System.Windows.Forms.ComboBox();
            this.Channel_Set_r = new System.Windows.Forms.TextBox();
            this.Parity_Set_r = new System.Windows.Forms.ComboBox();
            this.Airrate_Set_r = new System.Windows.Forms.ComboBox();
            this.PacketLen_Set_r = new System.Windows.Forms.ComboBox();
            this.Baud_lable_r = new System.Windows.Forms.Label();
            this.LbtEnable_Set_r = new System.Windows.Forms.ComboBox();
            this.RssiEnable_lable_r = new System.Windows.Forms.Label();
            this.LbtEnable_lable_r = new System.Windows.Forms.Label();
            this.RelayEnable_lable_r = new System.Windows.Forms.Label();
            this.TranslateMode_lable_r = new System.Windows.Forms.Label();
            this.TranslateMode_Set_r = new System.Windows.Forms.ComboBox();
            this.DateRssi_Set_r = new System.Windows.Forms.ComboBox();
            this.RelayEnable_Set_r = new System.Windows.Forms.ComboBox();
            this.NETID_Set_r = new System.Windows.Forms.TextBox();
            this.WorEnable_label_r = new System.Windows.Forms.Label();
            this.WorEnable_Set_r = new System.Windows.Forms.ComboBox();
            this.WorCycle_label_r = new System.Windows.Forms.Label();
            this.WorCycle_Set_r = new System.Windows.Forms.ComboBox();
            this.Keys_label_r = new System.Windows.Forms.Label();
            this.Keys_Set_r = new System.Windows.Forms.TextBox();
            this.Power_lable_r = new System.Windows.Forms.Label();
            this.Power_Set_rr = new System.Windows.Forms.ComboBox();
            this.ChannelRssi_Lable_r = new System.Windows.Forms.Label();
            this.ChanelRssi_Set_r = new System.Windows.Forms.ComboBox();
            this.Addr_Set_r = new System.Windows.Forms.TextBox();
            this.Addr_lable_r = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ParmSave = new System.Windows.Forms.Button();
            this.TxtSet = new System.Windows.Forms.Button();
            this.selectfile = new System.Windows.Forms.Button();
            this.Parameter_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ConfigTabControl.SuspendLayout();
            this.LocalTabPage.SuspendLayout();
            this.RemoteTabPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Parameter_panel
            // 
            this.Parameter_panel.Controls.Add(this.WorkMode_Set);
            this.Parameter_panel.Controls.Add(this.WorkMode_label);
            this.Parameter_panel.Controls.Add(this.ChanelRssi_Set);
            this.Parameter_panel.Controls.Add(this.ChannelRssi_Lable);
            this.Parameter_panel.Controls.Add(this.Power_Set);
            this.Parameter_panel.Controls.Add(this.Power_lable);
            this.Parameter_panel.Controls.Add(this.Keys_Set);
            this.Parameter_panel.Controls.Add(this.Keys_label);
            this.Parameter_panel.Controls.Add(this.WorCycle_Set);
            this.Parameter_panel.Controls.Add(this.WorCycle_label);
            this.Parameter_panel.Controls.Add(this.DateRssi_Set);
            this.Parameter_panel.Controls.Add(this.TranslateMode_Set);
            this.Parameter_panel.Controls.Add(this.TranslateMode_lable);
            this.Parameter_panel.Controls.Add(this.LbtEnable_lable);
            this.Parameter_panel.Controls.Add(this.RssiEnable_lable);
            this.Parameter_panel.Controls.Add(this.LbtEnable_Set);
            this.Parameter_panel.Controls.Add(this.Baud_lable);
            this.Parameter_panel.Controls.Add(this.PacketLen_Set);
            this.Parameter_panel.Controls.Add(this.Airrate_Set);
            this.Parameter_panel.Controls.Add(this.Parity_Set);
            this.Parameter_panel.Controls.Add(this.Addr_Set);
            this.Parameter_panel.Controls.Add(this.Channel_Set);
            this.Parameter_panel.Controls.Add(this.Baud_Set);
            this.Parameter_panel.Controls.Add(this.PacketLen_lable);
            this.Parameter_panel.Controls.Add(this.AirRate_lable);
            this.Parameter_panel.Controls.Add(this.Addr_lable);
            this.Parameter_panel.Controls.Add(this.Channel_lable);
            this.Parameter_panel.Controls.Add(this.Parity_lable);
            this.Parameter_panel.Enabled = false;
            this.Parameter_panel.Location = new System.Drawing.Point(4, 62);
            this.Parameter_panel.Margin = new System.Windows.Forms.Padding(4);
            this.Parameter_panel.Name = "Parameter_panel";
            this.Parameter_panel.Size = new System.Drawing.Size(888, 201);
            this.Parameter_panel.TabIndex = 71;
            // 
            // WorkMode_Set
            // 
            this.WorkMode_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorkMode_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorkMode_Set.FormattingEnabled = true;
            this.WorkMode_Set.ItemHeight = 20;
            this.WorkMode_Set.Items.AddRange(new object[] {
            "一般模式",
            "唤醒模式"});
            this.WorkMode_Set.Location = new System.Drawing.Point(328, 158);
            this.WorkMode_Set.Margin = new System.Windows.Forms.Padding(4);
            this.WorkMode_Set.Name = "WorkMode_Set";
            this.WorkMode_Set.Size = new System.Drawing.Size(99, 28);
            this.WorkMode_Set.TabIndex = 82;
            // 
            // WorkMode_label
            // 
            this.WorkMode_label.AutoSize = true;
            this.WorkMode_label.Location = new System.Drawing.Point(231, 164);
            this.WorkMode_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorkMode_label.Name = "WorkMode_label";
            this.WorkMode_label.Size = new System.Drawing.Size(67, 15);
            this.WorkMode_label.TabIndex = 81;
            this.WorkMode_label.Text = "工作模式";
            // 
            // ChanelRssi_Set
            // 
            this.ChanelRssi_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChanelRssi_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChanelRssi_Set.FormattingEnabled = true;
            this.ChanelRssi_Set.ItemHeight = 20;
            this.ChanelRssi_Set.Location = new System.Drawing.Point(572, 16);
            this.ChanelRssi_Set.Margin = new System.Windows.Forms.Padding(4);
            this.ChanelRssi_Set.Name = "ChanelRssi_Set";
            this.ChanelRssi_Set.Size = new System.Drawing.Size(99, 28);
            this.ChanelRssi_Set.TabIndex = 80;
            // 
            // ChannelRssi_Lable
            // 
            this.ChannelRssi_Lable.AutoSize = true;
            this.ChannelRssi_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChannelRssi_Lable.Location = new System.Drawing.Point(465, 19);
            this.ChannelRssi_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ChannelRssi_Lable.Name = "ChannelRssi_Lable";
            this.ChannelRssi_Lable.Size = new System.Drawing.Size(71, 20);
            this.ChannelRssi_Lable.TabIndex = 79;
            this.ChannelRssi_Lable.Text = "信道RSSI";
            // 
            // Power_Set
            // 
            this.Power_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Power_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_Set.FormattingEnabled = true;
            this.Power_Set.ItemHeight = 20;
            this.Power_Set.Location = new System.Drawing.Point(328, 110);
            this.Power_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Power_Set.Name = "Power_Set";
            this.Power_Set.Size = new System.Drawing.Size(99, 28);
            this.Power_Set.TabIndex = 78;
            this.Power_Set.SelectedIndexChanged += new System.EventHandler(this.Power_Set_SelectedIndexChanged);
            // 
            // Power_lable
            // 
            this.Power_lable.AutoSize = true;
            this.Power_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_lable.Location = new System.Drawing.Point(229, 114);
            this.Power_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Power_lable.Name = "Power_lable";
            this.Power_lable.Size = new System.Drawing.Size(69, 20);
            this.Power_lable.TabIndex = 77;
            this.Power_lable.Text = "模块功率";
            // 
            // Keys_Set
            // 
            this.Keys_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keys_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_Set.HideSelection = false;
            this.Keys_Set.Location = new System.Drawing.Point(780, 111);
            this.Keys_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Keys_Set.MaxLength = 5;
            this.Keys_Set.Name = "Keys_Set";
            this.Keys_Set.Size = new System.Drawing.Size(99, 26);
            this.Keys_Set.TabIndex = 76;
            this.Keys_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Keys_Set_KeyPress);
            this.Keys_Set.MouseHover += new System.EventHandler(this.Keys_Set_MouseHover);
            // 
            // Keys_label
            // 
            this.Keys_label.AutoSize = true;
            this.Keys_label.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_label.Location = new System.Drawing.Point(704, 114);
            this.Keys_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Keys_label.Name = "Keys_label";
            this.Keys_label.Size = new System.Drawing.Size(59, 20);
            this.Keys_label.TabIndex = 75;
            this.Keys_label.Text = "密     钥";
            // 
            // WorCycle_Set
            // 
            this.WorCycle_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorCycle_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_Set.FormattingEnabled = true;
            this.WorCycle_Set.ItemHeight = 20;
            this.WorCycle_Set.Location = new System.Drawing.Point(328, 62);
            this.WorCycle_Set.Margin = new System.Windows.Forms.Padding(4);
            this.WorCycle_Set.Name = "WorCycle_Set";
            this.WorCycle_Set.Size = new System.Drawing.Size(99, 28);
            this.WorCycle_Set.TabIndex = 74;
            // 
            // WorCycle_label
            // 
            this.WorCycle_label.AutoSize = true;
            this.WorCycle_label.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_label.Location = new System.Drawing.Point(229, 66);
            this.WorCycle_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorCycle_label.Name = "WorCycle_label";
            this.WorCycle_label.Size = new System.Drawing.Size(76, 20);
            this.WorCycle_label.TabIndex = 73;
            this.WorCycle_label.Text = "WOR周期";
            // 
            // DateRssi_Set
            // 
            this.DateRssi_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateRssi_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.DateRssi_Set.FormattingEnabled = true;
            this.DateRssi_Set.ItemHeight = 20;
            this.DateRssi_Set.Location = new System.Drawing.Point(572, 110);
            this.DateRssi_Set.Margin = new System.Windows.Forms.Padding(4);
            this.DateRssi_Set.Name = "DateRssi_Set";
            this.DateRssi_Set.Size = new System.Drawing.Size(99, 28);
            this.DateRssi_Set.TabIndex = 50;
            // 
            // TranslateMode_Set
            // 
            this.TranslateMode_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TranslateMode_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_Set.FormattingEnabled = true;
            this.TranslateMode_Set.ItemHeight = 20;
            this.TranslateMode_Set.Location = new System.Drawing.Point(328, 16);
            this.TranslateMode_Set.Margin = new System.Windows.Forms.Padding(4);
            this.TranslateMode_Set.Name = "TranslateMode_Set";
            this.TranslateMode_Set.Size = new System.Drawing.Size(99, 28);
            this.TranslateMode_Set.TabIndex = 49;
            // 
            // TranslateMode_lable
            // 
            this.TranslateMode_lable.AutoSize = true;
            this.TranslateMode_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_lable.Location = new System.Drawing.Point(229, 19);
            this.TranslateMode_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TranslateMode_lable.Name = "TranslateMode_lable";
            this.TranslateMode_lable.Size = new System.Drawing.Size(69, 20);
            this.TranslateMode_lable.TabIndex = 46;
            this.TranslateMode_lable.Text = "传输方式";
            // 
            // LbtEnable_lable
            // 
            this.LbtEnable_lable.AutoSize = true;
            this.LbtEnable_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_lable.Location = new System.Drawing.Point(465, 66);
            this.LbtEnable_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LbtEnable_lable.Name = "LbtEnable_lable";
            this.LbtEnable_lable.Size = new System.Drawing.Size(69, 20);
            this.LbtEnable_lable.TabIndex = 21;
            this.LbtEnable_lable.Text = "LBT 使能";
            // 
            // RssiEnable_lable
            // 
            this.RssiEnable_lable.AutoSize = true;
            this.RssiEnable_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RssiEnable_lable.Location = new System.Drawing.Point(465, 114);
            this.RssiEnable_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RssiEnable_lable.Name = "RssiEnable_lable";
            this.RssiEnable_lable.Size = new System.Drawing.Size(71, 20);
            this.RssiEnable_lable.TabIndex = 45;
            this.RssiEnable_lable.Text = "数据RSSI";
            // 
            // LbtEnable_Set
            // 
            this.LbtEnable_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LbtEnable_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_Set.FormattingEnabled = true;
            this.LbtEnable_Set.ItemHeight = 20;
            this.LbtEnable_Set.Location = new System.Drawing.Point(572, 62);
            this.LbtEnable_Set.Margin = new System.Windows.Forms.Padding(4);
            this.LbtEnable_Set.Name = "LbtEnable_Set";
            this.LbtEnable_Set.Size = new System.Drawing.Size(99, 28);
            this.LbtEnable_Set.TabIndex = 37;
            // 
            // Baud_lable
            // 
            this.Baud_lable.AutoSize = true;
            this.Baud_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_lable.Location = new System.Drawing.Point(4, 19);
            this.Baud_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Baud_lable.Name = "Baud_lable";
            this.Baud_lable.Size = new System.Drawing.Size(62, 20);
            this.Baud_lable.TabIndex = 15;
            this.Baud_lable.Text = "波 特 率";
            // 
            // PacketLen_Set
            // 
            this.PacketLen_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PacketLen_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_Set.FormattingEnabled = true;
            this.PacketLen_Set.ItemHeight = 20;
            this.PacketLen_Set.Location = new System.Drawing.Point(99, 158);
            this.PacketLen_Set.Margin = new System.Windows.Forms.Padding(4);
            this.PacketLen_Set.Name = "PacketLen_Set";
            this.PacketLen_Set.Size = new System.Drawing.Size(99, 28);
            this.PacketLen_Set.TabIndex = 36;
            // 
            // Airrate_Set
            // 
            this.Airrate_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Airrate_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Airrate_Set.FormattingEnabled = true;
            this.Airrate_Set.ItemHeight = 20;
            this.Airrate_Set.Location = new System.Drawing.Point(99, 110);
            this.Airrate_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Airrate_Set.Name = "Airrate_Set";
            this.Airrate_Set.Size = new System.Drawing.Size(99, 28);
            this.Airrate_Set.TabIndex = 35;
            // 
            // Parity_Set
            // 
            this.Parity_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_Set.FormattingEnabled = true;
            this.Parity_Set.ItemHeight = 20;
            this.Parity_Set.Location = new System.Drawing.Point(99, 62);
            this.Parity_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Parity_Set.Name = "Parity_Set";
            this.Parity_Set.Size = new System.Drawing.Size(99, 28);
            this.Parity_Set.TabIndex = 34;
            // 
            // Addr_Set
            // 
            this.Addr_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Addr_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_Set.HideSelection = false;
            this.Addr_Set.Location = new System.Drawing.Point(780, 15);
            this.Addr_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Addr_Set.MaxLength = 5;
            this.Addr_Set.Name = "Addr_Set";
            this.Addr_Set.Size = new System.Drawing.Size(99, 26);
            this.Addr_Set.TabIndex = 32;
            this.Addr_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Addr_Set_KeyPress);
            this.Addr_Set.MouseHover += new System.EventHandler(this.Addr_Set_MouseHover);
            // 
            // Channel_Set
            // 
            this.Channel_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Channel_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_Set.HideSelection = false;
            this.Channel_Set.Location = new System.Drawing.Point(780, 62);
            this.Channel_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Channel_Set.MaxLength = 2;
            this.Channel_Set.Name = "Channel_Set";
            this.Channel_Set.Size = new System.Drawing.Size(99, 26);
            this.Channel_Set.TabIndex = 31;
            this.Channel_Set.TextChanged += new System.EventHandler(this.Channel_Set_TextChanged);
            this.Channel_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Channel_Set_KeyPress);
            this.Channel_Set.MouseHover += new System.EventHandler(this.Channel_Set_MouseHover);
            // 
            // Baud_Set
            // 
            this.Baud_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Baud_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_Set.FormattingEnabled = true;
            this.Baud_Set.ItemHeight = 20;
            this.Baud_Set.Location = new System.Drawing.Point(99, 15);
            this.Baud_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Baud_Set.Name = "Baud_Set";
            this.Baud_Set.Size = new System.Drawing.Size(99, 28);
            this.Baud_Set.TabIndex = 23;
            // 
            // PacketLen_lable
            // 
            this.PacketLen_lable.AutoSize = true;
            this.PacketLen_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_lable.Location = new System.Drawing.Point(4, 161);
            this.PacketLen_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PacketLen_lable.Name = "PacketLen_lable";
            this.PacketLen_lable.Size = new System.Drawing.Size(69, 20);
            this.PacketLen_lable.TabIndex = 20;
            this.PacketLen_lable.Text = "分包包长";
            // 
            // AirRate_lable
            // 
            this.AirRate_lable.AutoSize = true;
            this.AirRate_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.AirRate_lable.Location = new System.Drawing.Point(4, 114);
            this.AirRate_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AirRate_lable.Name = "AirRate_lable";
            this.AirRate_lable.Size = new System.Drawing.Size(69, 20);
            this.AirRate_lable.TabIndex = 19;
            this.AirRate_lable.Text = "空中速率";
            // 
            // Addr_lable
            // 
            this.Addr_lable.AutoSize = true;
            this.Addr_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_lable.Location = new System.Drawing.Point(701, 18);
            this.Addr_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Addr_lable.Name = "Addr_lable";
            this.Addr_lable.Size = new System.Drawing.Size(69, 20);
            this.Addr_lable.TabIndex = 18;
            this.Addr_lable.Text = "模块地址";
            // 
            // Channel_lable
            // 
            this.Channel_lable.AutoSize = true;
            this.Channel_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_lable.Location = new System.Drawing.Point(701, 64);
            this.Channel_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Channel_lable.Name = "Channel_lable";
            this.Channel_lable.Size = new System.Drawing.Size(69, 20);
            this.Channel_lable.TabIndex = 17;
            this.Channel_lable.Text = "频率信道";
            // 
            // Parity_lable
            // 
            this.Parity_lable.AutoSize = true;
            this.Parity_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_lable.Location = new System.Drawing.Point(4, 66);
            this.Parity_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Parity_lable.Name = "Parity_lable";
            this.Parity_lable.Size = new System.Drawing.Size(69, 20);
            this.Parity_lable.TabIndex = 16;
            this.Parity_lable.Text = "奇偶校验";
            // 
            // Supported_button
            // 
            this.Supported_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Supported_button.Location = new System.Drawing.Point(772, 128);
            this.Supported_button.Margin = new System.Windows.Forms.Padding(4);
            this.Supported_button.Name = "Supported_button";
            this.Supported_button.Size = new System.Drawing.Size(120, 32);
            this.Supported_button.TabIndex = 72;
            this.Supported_button.Text = "查看支持型号";
            this.Supported_button.UseVisualStyleBackColor = true;
            this.Supported_button.Click += new System.EventHandler(this.Supported_button_Click);
            // 
            // Web_Lable
            // 
            this.Web_Lable.AutoSize = true;
            this.Web_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Web_Lable.Location = new System.Drawing.Point(669, 622);
            this.Web_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Web_Lable.Name = "Web_Lable";
            this.Web_Lable.Size = new System.Drawing.Size(202, 20);
            this.Web_Lable.TabIndex = 70;
            this.Web_Lable.TabStop = true;
            this.Web_Lable.Text = "官方网站：www.fenrenia.com";
            this.Web_Lable.Click += new System.EventHandler(this.Web_Lable_Clik);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(705, 90);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // CopyRight_Lable
            // 
            this.CopyRight_Lable.AutoSize = true;
            this.CopyRight_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.CopyRight_Lable.Location = new System.Drawing.Point(22, 622);
            this.CopyRight_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CopyRight_Lable.Name = "CopyRight_Lable";
            this.CopyRight_Lable.Size = new System.Drawing.Size(339, 20);
            this.CopyRight_Lable.TabIndex = 68;
            this.CopyRight_Lable.Text = "本软件所属权归成都亿佰特电子科技有限公司所有";
            // 
            // Preset_button
            // 
            this.Preset_button.Enabled = false;
            this.Preset_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Preset_button.Location = new System.Drawing.Point(772, 186);
            this.Preset_button.Margin = new System.Windows.Forms.Padding(4);
            this.Preset_button.Name = "Preset_button";
            this.Preset_button.Size = new System.Drawing.Size(120, 32);
            this.Preset_button.TabIndex = 66;
            this.Preset_button.Text = "恢复出厂设置";
            this.Preset_button.UseVisualStyleBackColor = true;
            this.Preset_button.Click += new System.EventHandler(this.Preset_button_Click);
            // 
            // Write_Param_button
            // 
            this.Write_Param_button.Enabled = false;
            this.Write_Param_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Write_Param_button.Location = new System.Drawing.Point(649, 186);
            this.Write_Param_button.Margin = new System.Windows.Forms.Padding(4);
            this.Write_Param_button.Name = "Write_Param_button";
            this.Write_Param_button.Size = new System.Drawing.Size(100, 32);
            this.Write_Param_button.TabIndex = 65;
            this.Write_Param_button.Text = "写入参数";
            this.Write_Param_button.UseVisualStyleBackColor = true;
            this.Write_Param_button.Click += new System.EventHandler(this.WriteParam_button_Click);
            // 
            // SerialCtr_button
            // 
            this.SerialCtr_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.SerialCtr_button.Location = new System.Drawing.Point(649, 128);
            this.SerialCtr_button.Margin = new System.Windows.Forms.Padding(4);
            this.SerialCtr_button.Name = "SerialCtr_button";
            this.SerialCtr_button.Size = new System.Drawing.Size(100, 32);
            this.SerialCtr_button.TabIndex = 63;
            this.SerialCtr_button.Text = "打开串口";
            this.SerialCtr_button.UseVisualStyleBackColor = true;
            this.SerialCtr_button.Click += new System.EventHandler(this.SerialCtr_button_Click);
            // 
            // Portlist
            // 
            this.Portlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Portlist.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Portlist.FormattingEnabled = true;
            this.Portlist.Location = new System.Drawing.Point(527, 128);
            this.Portlist.Margin = new System.Windows.Forms.Padding(4);
            this.Portlist.Name = "Portlist";
            this.Portlist.Size = new System.Drawing.Size(99, 28);
            this.Portlist.TabIndex = 62;
            this.Portlist.Click += new System.EventHandler(this.Portlist_Click);
            // 
            // EN_button
            // 
            this.EN_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.EN_button.Location = new System.Drawing.Point(793, 66);
            this.EN_button.Margin = new System.Windows.Forms.Padding(4);
            this.EN_button.Name = "EN_button";
            this.EN_button.Size = new System.Drawing.Size(100, 31);
            this.EN_button.TabIndex = 61;
            this.EN_button.Text = "English";
            this.EN_button.UseVisualStyleBackColor = true;
            this.EN_button.Click += new System.EventHandler(this.EN_button_Click);
            // 
            // CN_button
            // 
            this.CN_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.CN_button.Location = new System.Drawing.Point(792, 15);
            this.CN_button.Margin = new System.Windows.Forms.Padding(4);
            this.CN_button.Name = "CN_button";
            this.CN_button.Size = new System.Drawing.Size(100, 31);
            this.CN_button.TabIndex = 60;
            this.CN_button.Text = "中 文";
            this.CN_button.UseVisualStyleBackColor = true;
            this.CN_button.Click += new System.EventHandler(this.CN_button_Click);
            // 
            // MSG_TXB
            // 
            this.MSG_TXB.BackColor = System.Drawing.Color.White;
            this.MSG_TXB.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.MSG_TXB.Location = new System.Drawing.Point(15, 114);
            this.MSG_TXB.Margin = new System.Windows.Forms.Padding(4);
            this.MSG_TXB.Multiline = true;
            this.MSG_TXB.Name = "MSG_TXB";
            this.MSG_TXB.ReadOnly = true;
            this.MSG_TXB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MSG_TXB.Size = new System.Drawing.Size(497, 160);
            this.MSG_TXB.TabIndex = 67;
            // 
            // Read_button
            // 
            this.Read_button.Enabled = false;
            this.Read_button.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Read_button.Location = new System.Drawing.Point(527, 186);
            this.Read_button.Margin = new System.Windows.Forms.Padding(4);
            this.Read_button.Name = "Read_button";
            this.Read_button.Size = new System.Drawing.Size(100, 32);
            this.Read_button.TabIndex = 73;
            this.Read_button.Text = "读取参数";
            this.Read_button.UseVisualStyleBackColor = true;
            this.Read_button.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // ConfigTabControl
            // 
            this.ConfigTabControl.Controls.Add(this.LocalTabPage);
            this.ConfigTabControl.Controls.Add(this.RemoteTabPage);
            this.ConfigTabControl.Location = new System.Drawing.Point(12, 303);
            this.ConfigTabControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ConfigTabControl.Name = "ConfigTabControl";
            this.ConfigTabControl.SelectedIndex = 0;
            this.ConfigTabControl.Size = new System.Drawing.Size(909, 302);
            this.ConfigTabControl.TabIndex = 74;
            // 
            // LocalTabPage
            // 
            this.LocalTabPage.Controls.Add(this.Parameter_panel);
            this.LocalTabPage.Location = new System.Drawing.Point(4, 25);
            this.LocalTabPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LocalTabPage.Name = "LocalTabPage";
            this.LocalTabPage.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LocalTabPage.Size = new System.Drawing.Size(901, 273);
            this.LocalTabPage.TabIndex = 0;
            this.LocalTabPage.Text = "本地配置";
            this.LocalTabPage.UseVisualStyleBackColor = true;
            // 
            // RemoteTabPage
            // 
            this.RemoteTabPage.Controls.Add(this.Parity_lable_r);
            this.RemoteTabPage.Controls.Add(this.Channel_lable_r);
            this.RemoteTabPage.Controls.Add(this.AirRate_lable_r);
            this.RemoteTabPage.Controls.Add(this.PacketLen_lable_r);
            this.RemoteTabPage.Controls.Add(this.NETID_lable_r);
            this.RemoteTabPage.Controls.Add(this.Baud_Set_r);
            this.RemoteTabPage.Controls.Add(this.Channel_Set_r);
            this.RemoteTabPage.Controls.Add(this.Parity_Set_r);
            this.RemoteTabPage.Controls.Add(this.Airrate_Set_r);
            this.RemoteTabPage.Controls.Add(this.PacketLen_Set_r);
            this.RemoteTabPage.Controls.Add(this.Baud_lable_r);
            this.RemoteTabPage.Controls.Add(this.LbtEnable_Set_r);
            this.RemoteTabPage.Controls.Add(this.RssiEnable_lable_r);
            this.RemoteTabPage.Controls.Add(this.LbtEnable_lable_r);
            this.RemoteTabPage.Controls.Add(this.RelayEnable_lable_r);
            this.RemoteTabPage.Controls.Add(this.TranslateMode_lable_r);
            this.RemoteTabPage.Controls.Add(this.TranslateMode_Set_r);
            this.RemoteTabPage.Controls.Add(this.DateRssi_Set_r);
            this.RemoteTabPage.Controls.Add(this.RelayEnable_Set_r);
            this.RemoteTabPage.Controls.Add(this.NETID_Set_r);
            this.RemoteTabPage.Controls.Add(this.WorEnable_label_r);
            this.RemoteTabPage.Controls.Add(this.WorEnable_Set_r);
            this.RemoteTabPage.Controls.Add(this.WorCycle_label_r);
            this.RemoteTabPage.Controls.Add(this.WorCycle_Set_r);
            this.RemoteTabPage.Controls.Add(this.Keys_label_r);
            this.RemoteTabPage.Controls.Add(this.Keys_Set_r);
            this.RemoteTabPage.Controls.Add(this.Power_lable_r);
            this.RemoteTabPage.Controls.Add(this.Power_Set_rr);
            this.RemoteTabPage.Controls.Add(this.ChannelRssi_Lable_r);
            this.RemoteTabPage.Controls.Add(this.ChanelRssi_Set_r);
            this.RemoteTabPage.Controls.Add(this.Addr_Set_r);
            this.RemoteTabPage.Controls.Add(this.Addr_lable_r);
            this.RemoteTabPage.Controls.Add(this.Read_button_r);
            this.RemoteTabPage.Controls.Add(this.Remote_Config_button);
            this.RemoteTabPage.Location = new System.Drawing.Point(4, 25);
            this.RemoteTabPage.Name = "RemoteTabPage";
            this.RemoteTabPage.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RemoteTabPage.Size = new System.Drawing.Size(901, 273);
            this.RemoteTabPage.TabIndex = 1;
            this.RemoteTabPage.Text = "远程配置";
            this.RemoteTabPage.UseVisualStyleBackColor = true;
            // 
            // Read_button_r
            // 
            this.Read_button_r.Location = new System.Drawing.Point(649, 220);
            this.Read_button_r.Margin = new System.Windows.Forms.Padding(4);
            this.Read_button_r.Name = "Read_button_r";
            this.Read_button_r.Size = new System.Drawing.Size(100, 32);
            this.Read_button_r.TabIndex = 81;
            this.Read_button_r.Text = "读取参数";
            this.Read_button_r.UseVisualStyleBackColor = true;
            this.Read_button_r.Click += new System.EventHandler(this.Read_button_r_Click_1);
            // 
            // Remote_Config_button
            // 
            this.Remote_Config_button.Location = new System.Drawing.Point(772, 220);
            this.Remote_Config_button.Margin = new System.Windows.Forms.Padding(4);
            this.Remote_Config_button.Name = "Remote_Config_button";
            this.Remote_Config_button.Size = new System.Drawing.Size(100, 32);
            this.Remote_Config_button.TabIndex = 82;
            this.Remote_Config_button.Text = "写入参数";
            this.Remote_Config_button.UseVisualStyleBackColor = true;
            this.Remote_Config_button.Click += new System.EventHandler(this.Remote_Config_button_Click_1);
            // 
            // Parity_lable_r
            // 
            this.Parity_lable_r.AutoSize = true;
            this.Parity_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_lable_r.Location = new System.Drawing.Point(4, 66);
            this.Parity_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Parity_lable_r.Name = "Parity_lable_r";
            this.Parity_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Parity_lable_r.TabIndex = 16;
            // 
            // Channel_lable_r
            // 
            this.Channel_lable_r.AutoSize = true;
            this.Channel_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_lable_r.Location = new System.Drawing.Point(701, 64);
            this.Channel_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Channel_lable_r.Name = "Channel_lable_r";
            this.Channel_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Channel_lable_r.TabIndex = 17;
            // 
            // AirRate_lable_r
            // 
            this.AirRate_lable_r.AutoSize = true;
            this.AirRate_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.AirRate_lable_r.Location = new System.Drawing.Point(4, 114);
            this.AirRate_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AirRate_lable_r.Name = "AirRate_lable_r";
            this.AirRate_lable_r.Size = new System.Drawing.Size(69, 20);
            this.AirRate_lable_r.TabIndex = 19;
            // 
            // PacketLen_lable_r
            // 
            this.PacketLen_lable_r.AutoSize = true;
            this.PacketLen_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_lable_r.Location = new System.Drawing.Point(4, 161);
            this.PacketLen_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PacketLen_lable_r.Name = "PacketLen_lable_r";
            this.PacketLen_lable_r.Size = new System.Drawing.Size(69, 20);
            this.PacketLen_lable_r.TabIndex = 20;
            // 
            // NETID_lable_r
            // 
            this.NETID_lable_r.AutoSize = true;
            this.NETID_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.NETID_lable_r.Location = new System.Drawing.Point(701, 112);
            this.NETID_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NETID_lable_r.Name = "NETID_lable_r";
            this.NETID_lable_r.Size = new System.Drawing.Size(62, 20);
            this.NETID_lable_r.TabIndex = 22;
            // 
            // Baud_Set_r
            // 
            this.Baud_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Baud_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_Set_r.FormattingEnabled = true;
            this.Baud_Set_r.ItemHeight = 16;
            this.Baud_Set_r.Location = new System.Drawing.Point(99, 15);
            this.Baud_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Baud_Set_r.Name = "Baud_Set_r";
            this.Baud_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Baud_Set_r.TabIndex = 23;
            // 
            // Channel_Set_r
            // 
            this.Channel_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Channel_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_Set_r.HideSelection = false;
            this.Channel_Set_r.Location = new System.Drawing.Point(780, 62);
            this.Channel_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Channel_Set_r.MaxLength = 2;
            this.Channel_Set_r.Name = "Channel_Set_r";
            this.Channel_Set_r.Size = new System.Drawing.Size(99, 26);
            this.Channel_Set_r.TabIndex = 31;
            this.Channel_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Channel_Set_KeyPress);
            this.Channel_Set_r.MouseHover += new System.EventHandler(this.Channel_Set_MouseHover);
            // 
            // Parity_Set_r
            // 
            this.Parity_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_Set_r.FormattingEnabled = true;
            this.Parity_Set_r.ItemHeight = 16;
            this.Parity_Set_r.Location = new System.Drawing.Point(99, 62);
            this.Parity_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Parity_Set_r.Name = "Parity_Set_r";
            this.Parity_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Parity_Set_r.TabIndex = 34;
            // 
            // Airrate_Set_r
            // 
            this.Airrate_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Airrate_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Airrate_Set_r.FormattingEnabled = true;
            this.Airrate_Set_r.ItemHeight = 16;
            this.Airrate_Set_r.Location = new System.Drawing.Point(99, 110);
            this.Airrate_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Airrate_Set_r.Name = "Airrate_Set_r";
            this.Airrate_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Airrate_Set_r.TabIndex = 35;
            // 
            // PacketLen_Set_r
            // 
            this.PacketLen_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PacketLen_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_Set_r.FormattingEnabled = true;
            this.PacketLen_Set_r.ItemHeight = 16;
            this.PacketLen_Set_r.Location = new System.Drawing.Point(99, 158);
            this.PacketLen_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.PacketLen_Set_r.Name = "PacketLen_Set_r";
            this.PacketLen_Set_r.Size = new System.Drawing.Size(99, 28);
            this.PacketLen_Set_r.TabIndex = 36;
            // 
            // Baud_lable_r
            // 
            this.Baud_lable_r.AutoSize = true;
            this.Baud_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_lable_r.Location = new System.Drawing.Point(4, 19);
            this.Baud_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Baud_lable_r.Name = "Baud_lable_r";
            this.Baud_lable_r.Size = new System.Drawing.Size(62, 20);
            this.Baud_lable_r.TabIndex = 15;
            // 
            // LbtEnable_Set_r
            // 
            this.LbtEnable_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LbtEnable_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_Set_r.FormattingEnabled = true;
            this.LbtEnable_Set_r.ItemHeight = 16;
            this.LbtEnable_Set_r.Location = new System.Drawing.Point(572, 62);
            this.LbtEnable_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.LbtEnable_Set_r.Name = "LbtEnable_Set_r";
            this.LbtEnable_Set_r.Size = new System.Drawing.Size(99, 28);
            this.LbtEnable_Set_r.TabIndex = 37;
            // 
            // RssiEnable_lable_r
            // 
            this.RssiEnable_lable_r.AutoSize = true;
            this.RssiEnable_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RssiEnable_lable_r.Location = new System.Drawing.Point(465, 114);
            this.RssiEnable_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RssiEnable_lable_r.Name = "RssiEnable_lable_r";
            this.RssiEnable_lable_r.Size = new System.Drawing.Size(71, 20);
            this.RssiEnable_lable_r.TabIndex = 45;
            // 
            // LbtEnable_lable_r
            // 
            this.LbtEnable_lable_r.AutoSize = true;
            this.LbtEnable_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_lable_r.Location = new System.Drawing.Point(465, 66);
            this.LbtEnable_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LbtEnable_lable_r.Name = "LbtEnable_lable_r";
            this.LbtEnable_lable_r.Size = new System.Drawing.Size(69, 20);
            this.LbtEnable_lable_r.TabIndex = 21;
            // 
            // RelayEnable_lable_r
            // 
            this.RelayEnable_lable_r.AutoSize = true;
            this.RelayEnable_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RelayEnable_lable_r.Location = new System.Drawing.Point(465, 19);
            this.RelayEnable_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RelayEnable_lable_r.Name = "RelayEnable_lable_r";
            this.RelayEnable_lable_r.Size = new System.Drawing.Size(69, 20);
            this.RelayEnable_lable_r.TabIndex = 47;
            // 
            // TranslateMode_lable_r
            // 
            this.TranslateMode_lable_r.AutoSize = true;
            this.TranslateMode_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_lable_r.Location = new System.Drawing.Point(229, 161);
            this.TranslateMode_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TranslateMode_lable_r.Name = "TranslateMode_lable_r";
            this.TranslateMode_lable_r.Size = new System.Drawing.Size(69, 20);
            this.TranslateMode_lable_r.TabIndex = 46;
            // 
            // TranslateMode_Set_r
            // 
            this.TranslateMode_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TranslateMode_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_Set_r.FormattingEnabled = true;
            this.TranslateMode_Set_r.ItemHeight = 16;
            this.TranslateMode_Set_r.Location = new System.Drawing.Point(328, 158);
            this.TranslateMode_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.TranslateMode_Set_r.Name = "TranslateMode_Set_r";
            this.TranslateMode_Set_r.Size = new System.Drawing.Size(99, 28);
            this.TranslateMode_Set_r.TabIndex = 49;
            // 
            // DateRssi_Set_r
            // 
            this.DateRssi_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateRssi_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.DateRssi_Set_r.FormattingEnabled = true;
            this.DateRssi_Set_r.ItemHeight = 16;
            this.DateRssi_Set_r.Location = new System.Drawing.Point(572, 110);
            this.DateRssi_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.DateRssi_Set_r.Name = "DateRssi_Set_r";
            this.DateRssi_Set_r.Size = new System.Drawing.Size(99, 28);
            this.DateRssi_Set_r.TabIndex = 50;
            // 
            // RelayEnable_Set_r
            // 
            this.RelayEnable_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RelayEnable_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RelayEnable_Set_r.FormattingEnabled = true;
            this.RelayEnable_Set_r.ItemHeight = 16;
            this.RelayEnable_Set_r.Location = new System.Drawing.Point(572, 15);
            this.RelayEnable_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.RelayEnable_Set_r.Name = "RelayEnable_Set_r";
            this.RelayEnable_Set_r.Size = new System.Drawing.Size(99, 28);
            this.RelayEnable_Set_r.TabIndex = 51;
            // 
            // NETID_Set_r
            // 
            this.NETID_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NETID_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.NETID_Set_r.HideSelection = false;
            this.NETID_Set_r.Location = new System.Drawing.Point(780, 110);
            this.NETID_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.NETID_Set_r.MaxLength = 3;
            this.NETID_Set_r.Name = "NETID_Set_r";
            this.NETID_Set_r.Size = new System.Drawing.Size(99, 26);
            this.NETID_Set_r.TabIndex = 57;
            this.NETID_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NETID_Set_KeyPress);
            // 
            // WorEnable_label_r
            // 
            this.WorEnable_label_r.AutoSize = true;
            this.WorEnable_label_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorEnable_label_r.Location = new System.Drawing.Point(229, 19);
            this.WorEnable_label_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorEnable_label_r.Name = "WorEnable_label_r";
            this.WorEnable_label_r.Size = new System.Drawing.Size(76, 20);
            this.WorEnable_label_r.TabIndex = 58;
            // 
            // WorEnable_Set_r
            // 
            this.WorEnable_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorEnable_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorEnable_Set_r.FormattingEnabled = true;
            this.WorEnable_Set_r.ItemHeight = 16;
            this.WorEnable_Set_r.Location = new System.Drawing.Point(328, 15);
            this.WorEnable_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.WorEnable_Set_r.Name = "WorEnable_Set_r";
            this.WorEnable_Set_r.Size = new System.Drawing.Size(99, 28);
            this.WorEnable_Set_r.TabIndex = 59;
            // 
            // WorCycle_label_r
            // 
            this.WorCycle_label_r.AutoSize = true;
            this.WorCycle_label_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_label_r.Location = new System.Drawing.Point(229, 66);
            this.WorCycle_label_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorCycle_label_r.Name = "WorCycle_label_r";
            this.WorCycle_label_r.Size = new System.Drawing.Size(76, 20);
            this.WorCycle_label_r.TabIndex = 73;
            // 
            // WorCycle_Set_r
            // 
            this.WorCycle_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorCycle_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_Set_r.FormattingEnabled = true;
            this.WorCycle_Set_r.ItemHeight = 16;
            this.WorCycle_Set_r.Location = new System.Drawing.Point(328, 62);
            this.WorCycle_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.WorCycle_Set_r.Name = "WorCycle_Set_r";
            this.WorCycle_Set_r.Size = new System.Drawing.Size(99, 28);
            this.WorCycle_Set_r.TabIndex = 74;
            // 
            // Keys_label_r
            // 
            this.Keys_label_r.AutoSize = true;
            this.Keys_label_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_label_r.Location = new System.Drawing.Point(704, 161);
            this.Keys_label_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Keys_label_r.Name = "Keys_label_r";
            this.Keys_label_r.Size = new System.Drawing.Size(59, 20);
            this.Keys_label_r.TabIndex = 75;
            // 
            // Keys_Set_r
            // 
            this.Keys_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keys_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_Set_r.HideSelection = false;
            this.Keys_Set_r.Location = new System.Drawing.Point(780, 158);
            this.Keys_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Keys_Set_r.MaxLength = 5;
            this.Keys_Set_r.Name = "Keys_Set_r";
            this.Keys_Set_r.Size = new System.Drawing.Size(99, 26);
            this.Keys_Set_r.TabIndex = 76;
            this.Keys_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Keys_Set_KeyPress);
            this.Keys_Set_r.MouseHover += new System.EventHandler(this.Keys_Set_MouseHover);
            // 
            // Power_lable_r
            // 
            this.Power_lable_r.AutoSize = true;
            this.Power_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_lable_r.Location = new System.Drawing.Point(229, 114);
            this.Power_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Power_lable_r.Name = "Power_lable_r";
            this.Power_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Power_lable_r.TabIndex = 77;
            // 
            // Power_Set_rr
            // 
            this.Power_Set_rr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Power_Set_rr.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_Set_rr.FormattingEnabled = true;
            this.Power_Set_rr.ItemHeight = 16;
            this.Power_Set_rr.Location = new System.Drawing.Point(328, 110);
            this.Power_Set_rr.Margin = new System.Windows.Forms.Padding(4);
            this.Power_Set_rr.Name = "Power_Set_rr";
            this.Power_Set_rr.Size = new System.Drawing.Size(99, 28);
            this.Power_Set_rr.TabIndex = 78;
            // 
            // ChannelRssi_Lable_r
            // 
            this.ChannelRssi_Lable_r.AutoSize = true;
            this.ChannelRssi_Lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChannelRssi_Lable_r.Location = new System.Drawing.Point(465, 161);
            this.ChannelRssi_Lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ChannelRssi_Lable_r.Name = "ChannelRssi_Lable_r";
            this.ChannelRssi_Lable_r.Size = new System.Drawing.Size(71, 20);
            this.ChannelRssi_Lable_r.TabIndex = 79;
            // 
            // ChanelRssi_Set_r
            // 
            this.ChanelRssi_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChanelRssi_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChanelRssi_Set_r.FormattingEnabled = true;
            this.ChanelRssi_Set_r.ItemHeight = 16;
            this.ChanelRssi_Set_r.Location = new System.Drawing.Point(572, 158);
            this.ChanelRssi_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.ChanelRssi_Set_r.Name = "ChanelRssi_Set_r";
            this.ChanelRssi_Set_r.Size = new System.Drawing.Size(99, 28);
            this.ChanelRssi_Set_r.TabIndex = 80;
            // 
            // Addr_Set_r
            // 
            this.Addr_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Addr_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_Set_r.HideSelection = false;
            this.Addr_Set_r.Location = new System.Drawing.Point(780, 15);
            this.Addr_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Addr_Set_r.MaxLength = 5;
            this.Addr_Set_r.Name = "Addr_Set_r";
            this.Addr_Set_r.Size = new System.Drawing.Size(99, 26);
            this.Addr_Set_r.TabIndex = 32;
            this.Addr_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Addr_Set_KeyPress);
            this.Addr_Set_r.MouseHover += new System.EventHandler(this.Addr_Set_MouseHover);
            // 
            // Addr_lable_r
            // 
            this.Addr_lable_r.AutoSize = true;
            this.Addr_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_lable_r.Location = new System.Drawing.Point(701, 17);
            this.Addr_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Addr_lable_r.Name = "Addr_lable_r";
            this.Addr_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Addr_lable_r.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(536, 287);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 38);
            this.panel1.TabIndex = 75;
            this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(193, 4);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(88, 19);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "软件配置";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton2.MouseHover += new System.EventHandler(this.radioButton2_MouseHover);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(4, 4);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(88, 19);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "硬件配置";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton1.MouseHover += new System.EventHandler(this.radioButton1_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ParmSave
            // 
            this.ParmSave.Enabled = false;
            this.ParmSave.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ParmSave.Location = new System.Drawing.Point(528, 242);
            this.ParmSave.Margin = new System.Windows.Forms.Padding(4);
            this.ParmSave.Name = "ParmSave";
            this.ParmSave.Size = new System.Drawing.Size(100, 32);
            this.ParmSave.TabIndex = 76;
            this.ParmSave.Text = "参数保存";
            this.ParmSave.UseVisualStyleBackColor = true;
            this.ParmSave.Click += new System.EventHandler(this.ParmSave_Click);
            // 
            // TxtSet
            // 
            this.TxtSet.Enabled = false;
            this.TxtSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtSet.Location = new System.Drawing.Point(649, 242);
            this.TxtSet.Margin = new System.Windows.Forms.Padding(4);
            this.TxtSet.Name = "TxtSet";
            this.TxtSet.Size = new System.Drawing.Size(100, 32);
            this.TxtSet.TabIndex = 77;
            this.TxtSet.Text = "文件配置";
            this.TxtSet.UseVisualStyleBackColor = true;
            this.TxtSet.Click += new System.EventHandler(this.TxtSet_Click);
            // 
            // selectfile
            // 
            this.selectfile.Enabled = false;
            this.selectfile.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.selectfile.Location = new System.Drawing.Point(772, 242);
            this.selectfile.Margin = new System.Windows.Forms.Padding(4);
            this.selectfile.Name = "selectfile";
            this.selectfile.Size = new System.Drawing.Size(120, 32);
            this.selectfile.TabIndex = 78;
            this.selectfile.Text = "选择文件";
            this.selectfile.UseVisualStyleBackColor = true;
            this.selectfile.Click += new System.EventHandler(this.selectfile_Click);
            // 
            // E22
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(919, 651);
            this.Controls.Add(this.selectfile);
            this.Controls.Add(this.TxtSet);
            this.Controls.Add(this.ParmSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ConfigTabControl);
            this.Controls.Add(this.Read_button);
            this.Controls.Add(this.Supported_button);
            this.Controls.Add(this.Web_Lable);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CopyRight_Lable);
            this.Controls.Add(this.Preset_button);
            this.Controls.Add(this.Write_Param_button);
            this.Controls.Add(this.SerialCtr_button);
            this.Controls.Add(this.Portlist);
            this.Controls.Add(this.EN_button);
            this.Controls.Add(this.CN_button);
            this.Controls.Add(this.MSG_TXB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "E22";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E220   V1.2   20230224";
            this.Load += new System.EventHandler(this.E22_Load);
            this.Parameter_panel.ResumeLayout(false);
            this.Parameter_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ConfigTabControl.ResumeLayout(false);
            this.LocalTabPage.ResumeLayout(false);
            this.RemoteTabPage.ResumeLayout(false);
            this.RemoteTabPage.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Disabled in the designer. UI_EnableUpdate enables it after a read; closing the port, a
        /// failed probe and hardware mode disable it again.
        /// </summary>
        private System.Windows.Forms.Panel Parameter_panel;
        private System.Windows.Forms.ComboBox DateRssi_Set;
        private System.Windows.Forms.ComboBox TranslateMode_Set;
        private System.Windows.Forms.Label TranslateMode_lable;
        private System.Windows.Forms.Label RssiEnable_lable;
        private System.Windows.Forms.Label Baud_lable;
        private System.Windows.Forms.ComboBox LbtEnable_Set;
        private System.Windows.Forms.ComboBox PacketLen_Set;
        private System.Windows.Forms.ComboBox Airrate_Set;
        private System.Windows.Forms.ComboBox Parity_Set;
        private System.Windows.Forms.TextBox Addr_Set;
        private System.Windows.Forms.TextBox Channel_Set;
        private System.Windows.Forms.ComboBox Baud_Set;
        private System.Windows.Forms.Label LbtEnable_lable;
        private System.Windows.Forms.Label PacketLen_lable;
        private System.Windows.Forms.Label AirRate_lable;
        private System.Windows.Forms.Label Addr_lable;
        private System.Windows.Forms.Label Channel_lable;
        private System.Windows.Forms.Label Parity_lable;
        private System.Windows.Forms.Button Supported_button;
        private System.Windows.Forms.LinkLabel Web_Lable;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label CopyRight_Lable;
        private System.Windows.Forms.Button Preset_button;
        private System.Windows.Forms.Button Write_Param_button;
        private System.Windows.Forms.Button SerialCtr_button;
        private System.Windows.Forms.ComboBox Portlist;
        private System.Windows.Forms.Button EN_button;
        private System.Windows.Forms.Button CN_button;
        private System.Windows.Forms.TextBox MSG_TXB;
        private System.Windows.Forms.TextBox Keys_Set;
        private System.Windows.Forms.Label Keys_label;
        private System.Windows.Forms.ComboBox WorCycle_Set;
        private System.Windows.Forms.Label WorCycle_label;
        private System.Windows.Forms.ComboBox Power_Set;
        private System.Windows.Forms.Label Power_lable;
        private System.Windows.Forms.Button Read_button;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ComboBox ChanelRssi_Set;
        private System.Windows.Forms.Label ChannelRssi_Lable;
        private System.Windows.Forms.TabControl ConfigTabControl;
        private System.Windows.Forms.TabPage LocalTabPage;
        private System.Windows.Forms.Label Parity_lable_r;
        private System.Windows.Forms.Label Channel_lable_r;
        private System.Windows.Forms.Label AirRate_lable_r;
        private System.Windows.Forms.Label PacketLen_lable_r;
        private System.Windows.Forms.Label NETID_lable_r;
        private System.Windows.Forms.ComboBox Baud_Set_r;
        private System.Windows.Forms.TextBox Channel_Set_r;
        private System.Windows.Forms.ComboBox Parity_Set_r;
        private System.Windows.Forms.ComboBox Airrate_Set_r;
        private System.Windows.Forms.ComboBox PacketLen_Set_r;
        private System.Windows.Forms.Label Baud_lable_r;
        private System.Windows.Forms.ComboBox LbtEnable_Set_r;
        private System.Windows.Forms.Label RssiEnable_lable_r;
        private System.Windows.Forms.Label LbtEnable_lable_r;
        private System.Windows.Forms.Label RelayEnable_lable_r;
        private System.Windows.Forms.Label TranslateMode_lable_r;
        private System.Windows.Forms.ComboBox TranslateMode_Set_r;
        private System.Windows.Forms.ComboBox DateRssi_Set_r;
        private System.Windows.Forms.ComboBox RelayEnable_Set_r;
        private System.Windows.Forms.TextBox NETID_Set_r;
        private System.Windows.Forms.Label WorEnable_label_r;
        private System.Windows.Forms.ComboBox WorEnable_Set_r;
        private System.Windows.Forms.Label WorCycle_label_r;
        private System.Windows.Forms.ComboBox WorCycle_Set_r;
        private System.Windows.Forms.Label Keys_label_r;
        private System.Windows.Forms.TextBox Keys_Set_r;
        private System.Windows.Forms.Label Power_lable_r;
        /// <summary>
        /// Remote power list, filled by windowDisplay_r and read by StrConvertToParam_r against
        /// Power_enum.
        /// </summary>
        private System.Windows.Forms.ComboBox Power_Set_rr;
        private System.Windows.Forms.Label ChannelRssi_Lable_r;
        private System.Windows.Forms.ComboBox ChanelRssi_Set_r;
        private System.Windows.Forms.TextBox Addr_Set_r;
        private System.Windows.Forms.Label Addr_lable_r;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Checked in the designer, so software mode is active at startup with modoulFlag true.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Drives timer1_Tick, which restarts handshakes. It is separate from the timer field that
        /// drives timer_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox WorkMode_Set;
        private System.Windows.Forms.Label WorkMode_label;
        private System.Windows.Forms.Button ParmSave;
        private System.Windows.Forms.Button TxtSet;
        private System.Windows.Forms.Button selectfile;
        private System.Windows.Forms.TabPage RemoteTabPage;
        private System.Windows.Forms.Button Read_button_r;
        private System.Windows.Forms.Button Remote_Config_button;
    }


}
