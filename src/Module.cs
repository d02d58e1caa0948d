using System;

namespace RF_Setting_E22_
{
    /// <summary>
    /// Register map, value lists and texts of an E220 module, and the remote module reached
    /// through it (fields ending in _r). Local frame: C1 00 0B read, C0 00 08 write, registers
    /// ADDH ADDL REG0 REG1 REG2 REG3 CRYPT_H CRYPT_L from offset 3. Remote frame: CF CF C1 00 09
    /// read, CF CF C0 00 09 write, ADDH ADDL NETID REG0 REG1 REG2 REG3 CRYPT_H CRYPT_L from offset
    /// 5. Every two-element text array is { English, Chinese }.
    /// </summary>
    public class Module
    {
        public enum TextBoxEnum { AddrSet_Order, ChannelSet_Order, KeysSet_Order }

        /// <summary>
        /// 0 English, 1 Chinese; one value for every Module object, so the language survives
        /// E22.ReadIDItmsparms swapping the model object.
        /// </summary>
        private static int languageFlag = 1;
        public int LanguageFlag { get { return languageFlag; } set { languageFlag = value; } }

        /// <summary>
        /// The band the model class stands for, compared with the band field of the model text.
        /// </summary>
        public string id = "";
        public int PowerLevel = 22;
        public byte Bf433or868 = 0;
        public string SoftVersion = "";
        public byte Version;
        public ushort Name;
        public byte myFrequency;
        public byte myPower;
        public byte defChannel;
        public byte defAirRate;

        public byte AddrH, AddrL, Channel, KeysH, KeysL;
        public byte UartRate, UartParity, AirRate, PacketLen, ChannelRSSI, Power;
        public byte RSSI, TranslateMode, LBT, WorkMod, WOR;

        public ushort Name_r;
        public byte Version_r;
        public byte myFrequency_r;
        public byte myPower_r;
        public byte defChannel_r;
        public byte defAirRate_r;
        public byte Airrate_Set__flag = 0;
        public byte read_flagsr = 0;
        public byte write_flagsr = 0;

        public byte AddrH_r, AddrL_r, NETID_r, Channel_r, KeysH_r, KeysL_r;
        public byte UartRate_r, UartParity_r, AirRate_r, PacketLen_r, ChannelRSSI_r, Power_r;
        public byte RSSI_r, TranslateMode_r, RelayEnable_r, LBT_r, WorEnable_r, WOR_r;

        // Register value lists, one entry per value of the register field.
        public string[] UartRate_enum = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
        public string[] UartParity_enum = { "8N1", "8O1", "8E1", "8N1(11)" };
        public string[] AirRate_enum = { "2.4k(0)", "2.4k(1)", "2.4k", "4.8k", "9.6k", "19.2k", "38.4k", "62.5k" };
        public string[] PacketLen_enum = { "200Bytes", "128Bytes", "64Bytes", "32Bytes" };
        public string[] WOR_enum = { "500ms", "1000ms", "1500ms", "2000ms", "2500ms", "3000ms", "3500ms", "4000ms" };
        public string[] Power_enum = { "22dBm", "17dBm", "13dBm", "10dBm" };
        public string[] Power30dBm_enum = { "30dBm", "27dBm", "24dBm", "21dBm" };

        public string[] WorkMode_enum_EN = { "Normal", "WOR" };
        public string[] WorkMode_enum_CH = { "一般模式", "唤醒模式" };
        public string[] LBT_enum_EN = { "Disable", "Enable" };
        public string[] LBT_enum_CH = { "关闭", "开启" };
        public string[] TranslateMode_enum_EN = { "Transparent", "Fixed point" };
        public string[] TranslateMode_enum_CH = { "透明传输", "定点传输" };
        public string[] RSSI_enum_EN = { "Disable", "Enable" };
        public string[] RSSI_enum_CH = { "关闭", "开启" };
        public string[] ChanbelRSSI_enum_EN = { "Disable", "Enable" };
        public string[] ChanbelRSSI_enum_CH = { "关闭", "开启" };
        public string[] RelayEnable_enum_EN = { "Disable", "Enable" };
        public string[] RelayEnable_enum_CH = { "关闭", "开启" };
        public string[] WorEnable_enum_EN = { "WOR receiver", "WOR transmitter" };
        public string[] WorEnable_enum_CH = { "WOR接收", "WOR发送" };

        public string[] WorkMode_lable = { "Work mode", "工作模式" };
        public string[] UartRate_lable = { "Baud rate", "波 特 率" };
        public string[] UartParity_lable = { "Parity", "奇偶校验" };
        public string[] AirRate_lable = { "Air rate", "空中速率" };
        public string[] PacketLen_lable = { "Packet size", "分包包长" };
        public string[] TranslateMode_lable = { "Trans mode", "传输方式" };
        public string[] RssiEnable_lable = { "Data RSSI", "数据RSSI" };
        public string[] ChannelRssi_lable = { "Channel RSSI", "信道RSSI" };
        public string[] LbtEnable_lable = { "LBT enable", "LBT 使能" };
        public string[] WorCycle_label = { "WOR cycle", "WOR周期" };
        public string[] Power_lable = { "Power", "模块功率" };
        public string[] Addr_lable = { "Address", "模块地址" };
        public string[] Channel_lable = { "Channel", "频率信道" };
        public string[] Keys_label = { "Key", "密     钥" };
        public string[] RelayEnable_lable = { "Relay", "中继使能" };
        public string[] WorEnable_label = { "WOR role", "WOR角色" };
        public string[] NETID_lable = { "Net ID", "网络地址" };
        public string[] radiobutton1_lable = { "Hardware", "硬件配置" };
        public string[] radiobutton2_lable = { "Software", "软件配置" };
        public string[] ParmSave_Text = { "Save params", "参数保存" };
        public string[] selectfile_Text = { "Select file", "选择文件" };
        public string[] TxtSet_Text = { "File config", "文件配置" };
        public string[] Read_button_Text = { "Read", "读取参数" };
        public string[] SerialCtr_button_OpenText = { "Open port", "打开串口" };
        public string[] SerialCtr_button_CloseText = { "Close port", "关闭串口" };
        public string[] Write_Param_button_Text = { "Write", "写入参数" };
        public string[] Supported_button_Text = { "Models", "查看支持型号" };
        public string[] Preset_button_Text = { "Defaults", "恢复出厂设置" };
        public string[] LocalTabPage_text = { "Local config", "本地配置" };
        public string[] Company_Lable = { "All rights of this software reserved by its owner", "本软件所属权归成都亿佰特电子科技有限公司所有" };
        public string[] Link_Lable = { "Website: www.fenrenia.com", "官方网站：www.fenrenia.com" };

        /// <summary>
        /// Unpacks ADDH ADDL REG0–REG3 CRYPT_H CRYPT_L from offsets 3–10; a 14-byte read reply
        /// also gives the version from its product-information bytes (model, version, features).
        /// </summary>
        public void CovertBuffToByteParam(byte[] buff)
        {
            AddrH = buff[3];
            AddrL = buff[4];
            UartRate = (byte)(buff[5] >> 5);
            UartParity = (byte)((buff[5] >> 3) & 0x03);
            AirRate = (byte)(buff[5] & 0x07);
            PacketLen = (byte)(buff[6] >> 6);
            ChannelRSSI = (byte)((buff[6] >> 5) & 0x01);
            Power = (byte)(buff[6] & 0x03);
            Channel = buff[7];
            RSSI = (byte)(buff[8] >> 7);
            TranslateMode = (byte)((buff[8] >> 6) & 0x01);
            LBT = (byte)((buff[8] >> 4) & 0x01);
            WorkMod = (byte)((buff[8] >> 3) & 0x01);
            WOR = (byte)(buff[8] & 0x07);
            KeysH = buff[9];
            KeysL = buff[10];
            if (buff.Length >= 14)
            {
                Version = buff[12];
            }
        }

        /// <summary>
        /// Fills the 11-byte write frame C0 00 08 + the eight register bytes.
        /// </summary>
        public void CovertByteParamToBuff(ref byte[] buff)
        {
            byte[] frame = { 0xC0, 0x00, 0x08, AddrH, AddrL,
                (byte)((UartRate << 5) | (UartParity << 3) | AirRate),
                (byte)((PacketLen << 6) | (ChannelRSSI << 5) | Power),
                Channel,
                (byte)((RSSI << 7) | (TranslateMode << 6) | (LBT << 4) | (WorkMod << 3) | WOR),
                KeysH, KeysL };
            Array.Copy(frame, buff, frame.Length);
        }

        /// <summary>
        /// Unpacks the remote registers from offsets 5–13 of a 14-byte remote frame.
        /// </summary>
        public void CovertBuffToByteParam_r(byte[] buff)
        {
            AddrH_r = buff[5];
            AddrL_r = buff[6];
            NETID_r = buff[7];
            UartRate_r = (byte)(buff[8] >> 5);
            UartParity_r = (byte)((buff[8] >> 3) & 0x03);
            AirRate_r = (byte)(buff[8] & 0x07);
            PacketLen_r = (byte)(buff[9] >> 6);
            ChannelRSSI_r = (byte)((buff[9] >> 5) & 0x01);
            Power_r = (byte)(buff[9] & 0x03);
            Channel_r = buff[10];
            RSSI_r = (byte)(buff[11] >> 7);
            TranslateMode_r = (byte)((buff[11] >> 6) & 0x01);
            RelayEnable_r = (byte)((buff[11] >> 5) & 0x01);
            LBT_r = (byte)((buff[11] >> 4) & 0x01);
            WorEnable_r = (byte)((buff[11] >> 3) & 0x01);
            WOR_r = (byte)(buff[11] & 0x07);
            KeysH_r = buff[12];
            KeysL_r = buff[13];
        }

        /// <summary>
        /// Fills the 14-byte remote write frame CF CF C0 00 09 + the nine register bytes.
        /// </summary>
        public void CovertByteParamToBuff_r(ref byte[] buff)
        {
            byte[] frame = { 0xCF, 0xCF, 0xC0, 0x00, 0x09, AddrH_r, AddrL_r, NETID_r,
                (byte)((UartRate_r << 5) | (UartParity_r << 3) | AirRate_r),
                (byte)((PacketLen_r << 6) | (ChannelRSSI_r << 5) | Power_r),
                Channel_r,
                (byte)((RSSI_r << 7) | (TranslateMode_r << 6) | (RelayEnable_r << 5) | (LBT_r << 4) | (WorEnable_r << 3) | WOR_r),
                KeysH_r, KeysL_r };
            Array.Copy(frame, buff, frame.Length);
        }

        /// <summary>
        /// The eight local register bytes in hex, in frame order.
        /// </summary>
        public string ParamToSring()
        {
            byte[] buff = new byte[11];
            CovertByteParamToBuff(ref buff);
            return BitConverter.ToString(buff, 3).Replace('-', ' ');
        }

        /// <summary>
        /// The nine remote register bytes in hex, in frame order.
        /// </summary>
        public string ParamToSring_r()
        {
            byte[] buff = new byte[14];
            CovertByteParamToBuff_r(ref buff);
            return BitConverter.ToString(buff, 5).Replace('-', ' ');
        }

        /// <summary>
        /// Model text from an identity: the name in hex, the band from the frequency code (2 →
        /// 230, 0x0A or 4 → 400, 0x0B → 900) and the power in dBm, e.g. 0x0220, 0x0A, 22 give
        /// "220-400T22S"; the band stands at characters 4–6. Any other code, as when no identity
        /// reply came, gives "", which E22 takes for an unknown model.
        /// </summary>
        public string GetModelsType(ushort name, byte frequency, byte power)
        {
            string band = "";
            if (2 == frequency) band = "230";
            else if (0x0A == frequency || 4 == frequency) band = "400";
            else if (0x0B == frequency) band = "900";
            else return "";
            return Convert.ToString(name, 16) + "-" + band + "T" + power + "S";
        }

        /// <summary>
        /// Hover help for the number boxes, with their ranges; language 0 English, 1 Chinese.
        /// </summary>
        public string EnumStrGet(TextBoxEnum item, int language)
        {
            string channels = (id == "230") ? "0-64" : (id == "900") ? "0-81" : "0-83";
            switch (item)
            {
                case TextBoxEnum.AddrSet_Order:
                    return new string[] { "Module address: 0-65535", "模块地址：0-65535" }[language];
                case TextBoxEnum.ChannelSet_Order:
                    return new string[] { "Channel: " + channels, "频率信道：" + channels }[language];
                default:
                    return new string[] { "Key: 0-65535, write only", "密钥：0-65535，只写" }[language];
            }
        }
    }

    public class E220_230T22S : Module
    {
        public E220_230T22S()
        {
            id = "230";
        }
    }

    public class E220_230T30S : Module
    {
        public E220_230T30S()
        {
            id = "230";
            PowerLevel = 30;
            Power_enum = new string[] { "30dBm", "27dBm", "24dBm", "21dBm" };
        }
    }

    public class E220_400T22S : Module
    {
        public E220_400T22S()
        {
            id = "400";
        }
    }

    public class E220_900T22S : Module
    {
        public E220_900T22S()
        {
            id = "900";
        }
    }
}
