using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RF_Setting_E22_.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_MainFormStartsWithPortListAndTextsInTheCurrentLanguage()
        {
            var form = Ui.NewForm();
            try
            {
                var ports = Ui.Run(() => Ui.Get<ComboBox>(form, "Portlist").Items.Cast<string>().ToArray());
                Assert.Equal(SerialPort.GetPortNames(), ports);
                Assert.Equal("波 特 率", Ui.Run(() => Ui.Get<Label>(form, "Baud_lable").Text));
                Ui.Run(() => Ui.Get<Button>(form, "EN_button").PerformClick());
                Assert.Equal("Baud rate", Ui.Run(() => Ui.Get<Label>(form, "Baud_lable").Text));
                Assert.Equal("Open port", Ui.Run(() => Ui.Get<Button>(form, "SerialCtr_button").Text));
            }
            finally
            {
                Ui.Run(() => Ui.Get<Button>(form, "CN_button").PerformClick());
                Ui.Run(form.Dispose);
            }
        }
    }

    public class RingBuffTests
    {
        [Fact]
        public void ReadsInOrderAcrossTheWrapAndNeverMoreThanItHolds()
        {
            var fifo = new RingBuff(4);
            var data = new byte[8];
            fifo.FIFO_Write(new byte[] { 1, 2, 3 }, 3);
            Assert.Equal(2, fifo.FIFO_Read(ref data, 2));
            fifo.FIFO_Write(new byte[] { 4, 5, 6, 7 }, 4);
            Assert.Equal(4, fifo.FIFO_GetSize());
            Assert.Equal(4, fifo.FIFO_Read(ref data, 8));
            Assert.Equal(new byte[] { 3, 4, 5, 6 }, data.Take(4));
            Assert.Equal(0, fifo.FIFO_GetSize());
        }

        [Fact]
        public void DiscardDropsEverythingHeld()
        {
            var fifo = new RingBuff(256);
            var data = new byte[2];
            fifo.FIFO_Write(new byte[] { 1, 2, 3 }, 3);
            fifo.FIFO_Discard_All();
            Assert.Equal(0, fifo.FIFO_GetSize());
            fifo.FIFO_Write(new byte[] { 9 }, 1);
            Assert.Equal(1, fifo.FIFO_Read(ref data, 2));
            Assert.Equal(9, data[0]);
        }
    }
}
