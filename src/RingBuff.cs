namespace RF_Setting_E22_
{
    /// <summary>
    /// Fixed-size byte FIFO between the serial receive thread, which writes, and the threads that
    /// read or discard; every member takes the same lock. A write that doesn't fit keeps what fits.
    /// </summary>
    public class RingBuff
    {
        private byte[] buffer;
        private int head = 0;
        private int count = 0;

        public RingBuff(int size)
        {
            buffer = new byte[size];
        }

        public void FIFO_Write(byte[] data, ushort length)
        {
            lock (buffer)
            {
                for (int i = 0; i < length && count < buffer.Length; i++)
                {
                    buffer[(head + count++) % buffer.Length] = data[i];
                }
            }
        }

        /// <summary>
        /// Moves at most length bytes, and never more than it holds, into data from index 0;
        /// returns how many it moved.
        /// </summary>
        public int FIFO_Read(ref byte[] data, byte length)
        {
            lock (buffer)
            {
                int n = System.Math.Min(System.Math.Min(length, count), data.Length);
                for (int i = 0; i < n; i++)
                {
                    data[i] = buffer[head];
                    head = (head + 1) % buffer.Length;
                }
                count -= n;
                return n;
            }
        }

        public int FIFO_GetSize()
        {
            lock (buffer)
            {
                return count;
            }
        }

        public void FIFO_Discard_All()
        {
            lock (buffer)
            {
                head = 0;
                count = 0;
            }
        }
    }
}
