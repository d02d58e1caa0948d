/*
 * Drives the E22 form through each job against a StandIn module reached over a serial port, and
 * checks what the controls, message boxes, the module's registers and its frame log show
 * afterwards. Each test builds its own form and closes it in finally, so a failed assertion still
 * closes it, and the module is disposed at the end of its using block. The expected values follow
 * from the registers 00 00 62 00 <band channel> 03 00 00 that the module reports, unpacked as in
 * Module.CovertBuffToByteParam. Texts are expected in Chinese, the second entry of each text
 * array, until a test presses the English button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RF_Setting_E22_.Tests
{
    /// <summary>One test a job, each driving the main form against the module stand-in.</summary>
    public class JobTests
    {
        [Fact]
        public void J2_PortListRefreshesOnClick()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    var ports = Ui.Get<ComboBox>(form, "Portlist");
                    // The port must be absent before the click, so the later Contains shows the
                    // click, not form start-up, refilled the list.
                    Assert.DoesNotContain(module.Link, Ui.Run(() => ports.Items.Cast<string>().ToArray()));
                    Ui.Raise(ports, "OnClick", EventArgs.Empty);
                    Assert.Contains(module.Link, Ui.Run(() => ports.Items.Cast<string>().ToArray()));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J3_PortOpensAndClosesAndAFailedOpenSaysSo()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.Open(form, module);
                    // An opened port swaps the button to its close text and enables reading;
                    // closing gives back the open text and unlocks the port list.
                    Assert.Equal("关闭串口", Ui.Text(form, "SerialCtr_button"));
                    Assert.True(Ui.Run(() => Ui.Get<Button>(form, "Read_button").Enabled));
                    Ui.Run(() => Ui.Get<Button>(form, "SerialCtr_button").PerformClick());
                    Assert.Equal("打开串口", Ui.Text(form, "SerialCtr_button"));
                    Assert.True(Ui.Run(() => Ui.Get<ComboBox>(form, "Portlist").Enabled));
                }
                // The module is unplugged while its port is still chosen.
                Ui.Click(form, "SerialCtr_button");
                Assert.Equal("串口打开失败！！！", Ui.MessageBoxText());
            }
            finally { Ui.Close(form); }
        }

        /// <summary>
        /// Each band reports its own default channel: 40, 23 and 18 appear as 0x28, 0x17 and 0x12,
        /// the fifth byte of the parameter line.
        /// </summary>
        [Theory]
        [InlineData("230", "40", "230.125", "28")]
        [InlineData("400", "23", "433.125", "17")]
        [InlineData("900", "18", "868.125", "12")]
        public void J4_ReadShowsTheModuleInTheControlsAndTheMessageBox(string band, string channel, string mhz, string hex)
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn(band))
                {
                    Assert.Equal("读取参数成功！！！", Ui.OpenAndRead(form, module));
                    Assert.Equal(channel, Ui.Text(form, "Channel_Set"));
                    // REG0 0x62 is 011 00 010: baud index 3 gives 9600, parity 00 gives 8N1 and
                    // air-rate index 2 gives 2.4k; REG1 0x00 gives power index 0, 22dBm.
                    Assert.Equal("9600", Ui.Text(form, "Baud_Set"));
                    Assert.Equal("2.4k", Ui.Text(form, "Airrate_Set"));
                    Assert.Equal("22dBm", Ui.Text(form, "Power_Set"));
                    // REG3 0x03 leaves RSSI, transfer mode, LBT and work mode at 0 and sets WOR
                    // index 3, which is 2000ms.
                    Assert.Equal("2000ms", Ui.Text(form, "WorCycle_Set"));
                    Assert.Equal("透明传输", Ui.Text(form, "TranslateMode_Set"));
                    // The box holds four lines split on CRLF: model, firmware text with its
                    // trailing space, frequency, and the eight register bytes in frame order.
                    Assert.Equal(new[] { "型号: E220-" + band + "T22S/D", "版本: 7420-0-12 ", "频率: " + mhz + "MHz",
                        "参数: 00 00 62 00 " + hex + " 03 00 00" }, Ui.Text(form, "MSG_TXB").Split(new[] { "\r\n" }, StringSplitOptions.None));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J4_ReadOfASilentModuleSaysNoResponse()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.Open(form, module);
                    // With answers off the read gets nothing back, so the form must report no
                    // response rather than show old values.
                    module.Answering(false);
                    Ui.Click(form, "Read_button");
                    Assert.Equal("模块无响应！！！", Ui.MessageBoxText());
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J5_WriteSendsWhatTheControlsShowWithAddressClampAndChannelCap()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.OpenAndRead(form, module);
                    // 70000 is over 65535 and 99 over the top channel; 4660 is 0x1234, so the key
                    // bytes become 12 34.
                    Ui.SetText(form, "Addr_Set", "70000");
                    Ui.SetText(form, "Channel_Set", "99");
                    Ui.SetText(form, "Keys_Set", "4660");
                    // Air-rate index 5 with baud index 3 packs REG0 as 3<<5 | 5 = 0x65; power
                    // index 3 makes REG1 0x03.
                    Ui.Run(() => { Ui.Get<ComboBox>(form, "Airrate_Set").SelectedIndex = 5; Ui.Get<ComboBox>(form, "Power_Set").SelectedIndex = 3; });
                    Ui.Click(form, "Write_Param_button");
                    Assert.Equal("写入成功！！！", Ui.MessageBoxText());
                    // The address is clamped to FF FF and the channel capped at 83, which is 0x53.
                    Assert.Equal("FF FF 65 03 53 03 12 34", module.Local);

                    // An empty address must be refused before any frame goes out: one error box,
                    // no further box, and still a single write frame in the module's log.
                    Ui.SetText(form, "Addr_Set", "");
                    Ui.Click(form, "Write_Param_button");
                    Assert.Equal("参数错误！", Ui.MessageBoxText());
                    Assert.Null(Ui.MessageBoxText(3));
                    Assert.Single(module.Lines, line => line.StartsWith("C0 00 08"));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J6_DefaultsSendTheChannelOfTheBand()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn("230"))
                {
                    Ui.OpenAndRead(form, module);
                    Ui.Click(form, "Preset_button");
                    Assert.Equal("恢复默认参数成功！！！", Ui.MessageBoxText());
                    // Defaults give zero address and key, REG0 0x62, REG1 0x00, REG3 0x03 and
                    // channel 0x28, the 230 band's 40.
                    Assert.StartsWith("C0 00 08 00 00 62 00 28 03 00 00 ->", module.Last);
                    Assert.Equal("40", Ui.Text(form, "Channel_Set"));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J7_LanguageSwitchAfterAReadKeepsTheValues()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.OpenAndRead(form, module);
                    // Switching language re-texts labels and drop-down entries but keeps the read
                    // values: transfer-mode index 0 shows Transparent and the channel stays 23.
                    Ui.Run(() => Ui.Get<Button>(form, "EN_button").PerformClick());
                    Assert.Equal("Baud rate", Ui.Text(form, "Baud_lable"));
                    Assert.Equal("Transparent", Ui.Text(form, "TranslateMode_Set"));
                    Assert.Equal("23", Ui.Text(form, "Channel_Set"));
                    Assert.StartsWith("Model: E220-400T22S/D\r\n", Ui.Text(form, "MSG_TXB"));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J8_J9_SavedFrameConfiguresTheModuleFromTheFile()
        {
            var form = Ui.NewForm();
            // A unique temporary name keeps runs from sharing a file; finally deletes it.
            string file = Path.Combine(Path.GetTempPath(), "e22-test-" + Guid.NewGuid() + ".ini");
            try
            {
                using (var module = new StandIn())
                {
                    Ui.OpenAndRead(form, module);
                    Ui.SetText(form, "Channel_Set", "10");
                    Ui.Click(form, "Write_Param_button");
                    Ui.MessageBoxText();
                    Ui.Click(form, "ParmSave");
                    Ui.DialogChooses(file);
                    Assert.Equal("OK", Ui.MessageBoxText());
                    // The saved first line is the whole write frame, each byte as two hex digits
                    // plus a comma, with channel 10 as 0A.
                    Assert.Equal("C0,00,08,00,00,62,00,0A,03,00,00,", File.ReadAllLines(file)[0]);

                    // Writing channel 20 first means a read-back of 10 can only come from the
                    // file's frame.
                    Ui.SetText(form, "Channel_Set", "20");
                    Ui.Click(form, "Write_Param_button");
                    Ui.MessageBoxText();
                    Ui.Click(form, "selectfile");
                    Ui.DialogChooses(file);
                    Assert.Equal("OK", Ui.MessageBoxText());
                    Ui.Click(form, "TxtSet");
                    // The box stays up a while, as a user reads it; the module answers the file's
                    // frame meanwhile, before the read-back discards what came in.
                    System.Threading.Thread.Sleep(500);
                    Assert.Equal("OK", Ui.MessageBoxText());
                    Assert.Equal("读取参数成功！！！", Ui.MessageBoxText());
                    Assert.Equal("10", Ui.Text(form, "Channel_Set"));
                    // The module's own registers, not just the controls, must hold the file's
                    // values.
                    Assert.Equal("00 00 62 00 0A 03 00 00", module.Local);
                }
            }
            finally { Ui.Close(form); File.Delete(file); }
        }

        [Fact]
        public void J10_SupportedModelsAreListed()
        {
            var form = Ui.NewForm();
            try
            {
                Ui.Click(form, "Supported_button");
                // The list holds one pattern line followed by a blank line.
                Assert.Equal("E220-XXXXXX\r\n\r\n", Ui.MessageBoxText());
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J12_HoverHelpOfTheNumberBoxesFollowsTheLanguage()
        {
            var form = Ui.NewForm();
            try
            {
                var tip = Ui.Get<ToolTip>(form, "toolTip");
                Func<string, string> hover = box =>
                {
                    Ui.Raise(Ui.Get<Control>(form, box), "OnMouseHover", EventArgs.Empty);
                    return Ui.Run(() => Ui.Get<Control>(tip, "tooltip_window").Text);
                };
                Assert.Equal("模块地址：0-65535", hover("Addr_Set"));
                // The 0-83 range is what EnumStrGet gives when the model id is neither 230 nor
                // 900.
                Assert.Equal("频率信道：0-83", hover("Channel_Set"));
                Assert.Equal("密钥：0-65535，只写", hover("Keys_Set"));
                // After the English button the same three boxes must give the first, English entry
                // of each help text.
                Ui.Run(() => Ui.Get<Button>(form, "EN_button").PerformClick());
                Assert.Equal("Module address: 0-65535", hover("Addr_Set"));
                Assert.Equal("Channel: 0-83", hover("Channel_Set"));
                Assert.Equal("Key: 0-65535, write only", hover("Keys_Set"));
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J13_NumberBoxesDropKeysOtherThanDigits()
        {
            var form = Ui.NewForm();
            try
            {
                foreach (string box in new[] { "Addr_Set", "Channel_Set", "Keys_Set" })
                {
                    var letter = new KeyPressEventArgs('a');
                    var digit = new KeyPressEventArgs('7');
                    Ui.Raise(Ui.Get<Control>(form, box), "OnKeyPress", letter);
                    Ui.Raise(Ui.Get<Control>(form, box), "OnKeyPress", digit);
                    // Handled set to true drops the letter; the digit must stay unhandled so the
                    // box accepts it.
                    Assert.True(letter.Handled, box);
                    Assert.False(digit.Handled, box);
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void Crc16CheckValueAndHexRoundTrip()
        {
            var form = Ui.NewForm();
            try
            {
                // ASCII 123456789 is the usual CRC check input; its Modbus CRC-16 is 0x4B37, so,
                // low byte first, the array should start 37 4B.
                var args = new object[] { System.Text.Encoding.ASCII.GetBytes("123456789"), 9 };
                Ui.Call(form, "ModBusCRC16", args);
                Assert.Equal(new byte[] { 0x37, 0x4B }, ((byte[])args[0]).Take(2));
                string hex = form.ToHexStrFormByte(new byte[] { 0xC0, 0x00, 0x0A, 0xFF });
                // Each byte is written as two upper-case hex digits and a comma, including after
                // the last, and parsing that text gives the same bytes back.
                Assert.Equal("C0,00,0A,FF,", hex);
                Assert.Equal(new byte[] { 0xC0, 0x00, 0x0A, 0xFF }, form.ToBytesFromHexString(hex));
            }
            finally { Ui.Close(form); }
        }
    }
}
