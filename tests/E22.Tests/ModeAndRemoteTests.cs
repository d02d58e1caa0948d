using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RF_Setting_E22_.Tests
{
    /// <summary>The software-mode handshake and keep-alive, the mode choice and the remote module.</summary>
    public class ModeAndRemoteTests
    {
        [Fact]
        public void J14_SoftwareModeReadsAfterTheHandshakeAndKeepAliveNoticesALostModule()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.Open(form, module, softwareMode: true);
                    Assert.Equal("读取参数成功！！！", Ui.MessageBoxText(20));
                    Assert.True(Ui.Run(() => Ui.Get<Panel>(form, "Parameter_panel").Enabled));
                    module.Answering(false);
                    Assert.Equal("模块无响应\r\n", Ui.MessageBoxText(20));
                    // The keep-alive disables the panel once its box has returned.
                    Assert.True(Ui.WaitFor(() => !Ui.Run(() => Ui.Get<Panel>(form, "Parameter_panel").Enabled)));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J14_KeepAliveWhileTheFileConfigurationBoxIsUpFindsTheModule()
        {
            var form = Ui.NewForm();
            string file = Path.Combine(Path.GetTempPath(), "e22-test-" + Guid.NewGuid() + ".ini");
            try
            {
                using (var module = new StandIn())
                {
                    File.WriteAllText(file, "C0,00,08,00,00,62,00,0A,03,00,00,\r\n");
                    Ui.Open(form, module, softwareMode: true);
                    Assert.Equal("读取参数成功！！！", Ui.MessageBoxText(20));
                    Ui.Click(form, "selectfile");
                    Ui.DialogChooses(file);
                    Assert.Equal("OK", Ui.MessageBoxText());
                    Ui.Click(form, "TxtSet");
                    // The "OK" box stays up until a keep-alive probe has gone out after the file's frame.
                    Assert.True(Ui.WaitFor(() => module.Last.StartsWith("C0 00 08")));
                    Assert.True(Ui.WaitFor(() => module.Last.StartsWith("E6 E6 E6")));
                    Assert.Equal("OK", Ui.MessageBoxText());
                    Assert.Equal("读取参数成功！！！", Ui.MessageBoxText());
                    Assert.True(Ui.Run(() => Ui.Get<Panel>(form, "Parameter_panel").Enabled));
                    Assert.Equal("00 00 62 00 0A 03 00 00", module.Local);
                }
            }
            finally { Ui.Close(form); File.Delete(file); }
        }

        [Fact]
        public void J3_J14_ClosingThePortInSoftwareModeStopsTheKeepAliveAndOpeningAgainHandshakes()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.Open(form, module, softwareMode: true);
                    Assert.Equal("读取参数成功！！！", Ui.MessageBoxText(20));
                    Ui.Run(() => Ui.Get<Button>(form, "SerialCtr_button").PerformClick());
                    // Longer than one keep-alive period.
                    Assert.Null(Ui.MessageBoxText(6));
                    int handshakes = module.Lines.Count(line => line.StartsWith("FA FD"));
                    Ui.Run(() => Ui.Get<Button>(form, "SerialCtr_button").PerformClick());
                    Assert.Equal("读取参数成功！！！", Ui.MessageBoxText(20));
                    Assert.True(module.Lines.Count(line => line.StartsWith("FA FD")) > handshakes);
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J15_ModeChoiceSetsTheKeepAliveGateAndTheWorkModeBox()
        {
            var form = Ui.NewForm();
            try
            {
                Assert.True(Ui.Run(() => Ui.Get<Panel>(form, "panel1").Enabled));
                Ui.Run(() => { Ui.Get<RadioButton>(form, "radioButton1").Checked = true; });
                Assert.False(Ui.Get<bool>(form, "modoulFlag"));
                Assert.False(Ui.Run(() => Ui.Get<ComboBox>(form, "WorkMode_Set").Visible));
                Ui.Run(() => { Ui.Get<RadioButton>(form, "radioButton2").Checked = true; });
                Assert.True(Ui.Get<bool>(form, "modoulFlag"));
                Assert.True(Ui.Run(() => Ui.Get<ComboBox>(form, "WorkMode_Set").Visible));
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J16_J17_RemoteReadShowsTheRemoteModuleAndWriteChangesIt()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.Open(form, module);
                    Ui.Run(() => { Ui.Get<TabControl>(form, "ConfigTabControl").SelectedIndex = 1; });
                    Ui.Click(form, "Read_button_r");
                    Assert.Equal("远程读取参数成功！！！", Ui.MessageBoxText());
                    Assert.Equal("23", Ui.Text(form, "Channel_Set_r"));
                    Assert.Equal("9600", Ui.Text(form, "Baud_Set_r"));
                    Assert.Equal("2.4k", Ui.Text(form, "Airrate_Set_r"));
                    Assert.Equal("22dBm", Ui.Text(form, "Power_Set_rr"));
                    Assert.Contains("型号: E220\r\n版本: 1.2\r\n频率: 433.125MHz\r\n", Ui.Text(form, "MSG_TXB"));

                    Ui.SetText(form, "Channel_Set_r", "10");
                    Ui.SetText(form, "NETID_Set_r", "300");
                    Ui.Run(() => { Ui.Get<ComboBox>(form, "RelayEnable_Set_r").SelectedIndex = 1; });
                    Ui.Click(form, "Remote_Config_button");
                    Assert.Equal("写入成功！！！", Ui.MessageBoxText());
                    Assert.Equal("00 00 FF 62 00 0A 23 00 00", module.Remote);
                    Assert.Equal("10", Ui.Text(form, "Channel_Set_r"));
                    Assert.Equal("255", Ui.Text(form, "NETID_Set_r"));
                    // The handler releases the remote write only once its box has returned.
                    Assert.True(Ui.WaitFor(() => Ui.Get<Module>(form, "Modules").write_flagsr == 0));

                    Ui.Run(() => Ui.Get<Button>(form, "EN_button").PerformClick());
                    Ui.SetText(form, "Addr_Set_r", "");
                    Ui.Click(form, "Remote_Config_button");
                    Assert.Equal("Params error！", Ui.MessageBoxText());
                    Assert.Null(Ui.MessageBoxText(3));
                    Assert.Single(module.Lines, line => line.StartsWith("CF CF C0"));
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void J16_RemoteReadWithoutAnIdentityReplyFailsAndLeavesTheLocalWriteWorking()
        {
            var form = Ui.NewForm();
            try
            {
                using (var module = new StandIn())
                {
                    Ui.OpenAndRead(form, module);
                    Ui.Run(() => { Ui.Get<TabControl>(form, "ConfigTabControl").SelectedIndex = 1; });
                    // The test answers the parameter read in the stand-in's place and leaves the
                    // identity query unanswered.
                    module.Answering(false);
                    using (var far = new FileStream(module.Far, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                    {
                        Ui.Click(form, "Read_button_r");
                        Assert.Equal("CF CF C1 00 09", Frame(far));
                        far.Write(new byte[] { 0xCF, 0xCF, 0xC1, 0x00, 0x09, 0, 0, 0, 0x62, 0, 23, 3, 0, 0 }, 0, 14);
                        Assert.Equal("CF CF C1 80 07", Frame(far));
                        Assert.Equal("远程模块无响应！！！", Ui.MessageBoxText());
                        Assert.Equal("远程读取参数失败！！！", Ui.MessageBoxText());
                    }
                    module.Answering(true);

                    Ui.Click(form, "Write_Param_button");
                    Assert.Equal("写入成功！！！", Ui.MessageBoxText());
                }
            }
            finally { Ui.Close(form); }
        }

        static string Frame(FileStream far)
        {
            var frame = new byte[5];
            for (int got = 0; got < frame.Length; )
                got += far.Read(frame, got, frame.Length - got);
            return BitConverter.ToString(frame).Replace('-', ' ');
        }
    }
}
