using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RF_Setting_E22_
{
    public class DataInterface
    {
        private System.IO.Ports.SerialPort serial_handler = new System.IO.Ports.SerialPort();
        /// <summary>
        /// A Windows Forms timer ticks only while messages are pumped, which is why the wait loops
        /// call Application.DoEvents.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        private ushort timer_counter = 0;

        private bool Listening = false;

        private RingBuff RX_fifo = new RingBuff(256);

        public DataInterface()
        {

            serial_handler.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serial_handler_DataReceived);
            serial_handler.BaudRate = 9600;
            serial_handler.PortName = "COM1";
            timer.Interval = 100; //指定时间为100ms

            timer.Tick += new EventHandler(timer_Tick);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer_counter++;

        }

        private Parity ParityGet(string paritystr)
        {
            // Any text other than "Even" or "Odd" gives no parity.
            Parity parity = Parity.None;
            if (paritystr == "None") parity = Parity.None;
            else if (paritystr == "Even") parity = Parity.Even;
            else if (paritystr == "Odd") parity = Parity.Odd;
            return parity;
        }

        public bool Open(string PortName,string baudratestr, string paritystr)
        {
            int baudrate = 9600;

            // An empty string falls back to 9600. A non-numeric string throws here, outside the
            // try block.
            if (baudratestr != "")
                baudrate = Convert.ToInt32(baudratestr);
            if (PortName == "")
                PortName = "COM1";

            serial_handler.PortName = PortName;
            serial_handler.BaudRate = baudrate;
            serial_handler.Parity = ParityGet(paritystr);

            try
            {
                serial_handler.Open();
                // Mono never raises DataReceived, so there a background thread hands arriving
                // bytes to the same handler while this opening of the port lasts.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    int opening = ++openings;
                    new System.Threading.Thread(() => Poll(opening)) { IsBackground = true }.Start();
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        //串口关闭函数，串口断开调用此函数.
        public void Close()
        {
            if (serial_handler.IsOpen)
            {
                // Closing the port while the receive handler is still running can deadlock or
                // throw, so the UI message loop is pumped until the handler clears Listening. A
                // handler that starts after this check waits for the lock and finds the port closed.
                while (Listening)//如果serial_handler_DataReceived()接受正在处理则循环一会再关闭串口，如果处理完则直接跳出
                {
                    Application.DoEvents();
                }

                lock (serial_handler)
                    serial_handler.Close();
            }
        }

        public bool IsOpen()
        {
            return serial_handler.IsOpen;
        }

        public bool Write_data(byte[] data, byte length)
        {
            if (serial_handler.IsOpen == false)
            {
                return false;
            }

            serial_handler.Write(data, 0, length);

            return true;
        }

        public bool Read_data(ref byte[] data, byte length)
        {
            RX_fifo.FIFO_Read(ref data, length);

            return true;
        }

        public byte Data_to_read()
        {
            // The cast to byte assumes the count fits in 0–255, which holds for the 256-byte ring
            // buffer.
            return (byte)RX_fifo.FIFO_GetSize();
        }

        public void Discard_data()
        {
            RX_fifo.FIFO_Discard_All();
        }


        /// <summary>
        /// Blocks the caller but keeps pumping UI messages so timer_Tick can run. The time argument
        /// counts 100 ms ticks, so time = 5 waits about 500 ms. It returns true as soon as at least
        /// Bytes_to_read bytes are buffered.
        /// </summary>
        public bool Wait_timeout(byte Bytes_to_read, byte time)
        {
            // Mono ticks a Windows Forms timer only on a thread whose message queue exists when the
            // timer starts, and pumping creates it.
            Application.DoEvents();
            timer.Enabled = true;

            timer_counter = 0;

            while (timer_counter < time)
            {
                Application.DoEvents();

                if (Data_to_read() >= Bytes_to_read)
                {

                    timer.Enabled = false;
                    return true;
                }
            }

            timer.Enabled = false;

            return false;
        }

         public bool Wait_timeout2(byte Bytes_to_read, byte time)
        {
            Application.DoEvents();
            timer.Enabled = true;

            timer_counter = 0;

            while (timer_counter < time)
            {
                Application.DoEvents();

                // Same wait as Wait_timeout, but it sleeps 1 ms per pass so the loop does not spin
                // a core at full load.
                System.Threading.Thread.Sleep(1);

                if (Data_to_read() >= Bytes_to_read)
                {

                    timer.Enabled = false;
                    return true;
                }
            }

            timer.Enabled = false;

            return false;
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread. Listening stays true while bytes are
        /// copied into RX_fifo so Close can wait for the copy to finish; the copy holds the lock
        /// that Close takes to close the port.
        /// </summary>
        private void serial_handler_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            lock (serial_handler)
            {
                if (serial_handler.IsOpen == false)
                    return;
                Listening = true;
                int n = serial_handler.BytesToRead;
                byte[] buf = new byte[n];

                for (int i = 0; i < n; i++)
                {
                    buf[i] = (byte)serial_handler.ReadByte();
                }

                RX_fifo.FIFO_Write(buf, (ushort)buf.Length);

                Listening = false;
            }
        }

        private int openings = 0;

        private void Poll(int opening)
        {
            try
            {
                while (opening == openings && serial_handler.IsOpen)
                {
                    if (serial_handler.BytesToRead > 0)
                        serial_handler_DataReceived(serial_handler, null);
                    else
                        System.Threading.Thread.Sleep(5);
                }
            }
            catch (Exception)
            {
                // Close ran meanwhile.
                Listening = false;
            }
        }

        public int serial_read()
        {
            return serial_handler.ReadByte();
        }
    }
}
