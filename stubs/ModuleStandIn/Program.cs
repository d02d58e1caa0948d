// Module stand-in: plays an E220 module, and a remote module behind it, on the far end of a socat
// pseudo-terminal pair, answering each frame the settings program sends from its own register
// state. It is no device firmware: it is written from what the settings program sends and expects.
// Usage: ModuleStandIn.exe FAR-END-PATH [230|400|900] [22|30]
// Each frame and its answer are printed with the registers after it.
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace ModuleStandIn
{
    class Program
    {
        // ADDH ADDL REG0 REG1 REG2 REG3 CRYPT_H CRYPT_L: 9600 8N1, 2.4k, 22 dBm, the band's channel.
        static byte[] local = { 0x00, 0x00, 0x62, 0x00, 23, 0x03, 0x00, 0x00 };
        // ADDH ADDL NETID REG0 REG1 REG2 REG3 CRYPT_H CRYPT_L.
        static byte[] remote = { 0x00, 0x00, 0x00, 0x62, 0x00, 23, 0x03, 0x00, 0x00 };
        const string Firmware = "7420-0-12 ";
        static string model;
        static byte power;
        static byte frequency;

        static void Main(string[] args)
        {
            string band = args.Length > 1 ? args[1] : "400";
            power = byte.Parse(args.Length > 2 ? args[2] : "22");
            frequency = (byte)(band == "230" ? 2 : band == "900" ? 0x0B : 0x0A);
            local[4] = remote[5] = (byte)(band == "230" ? 40 : band == "900" ? 18 : 23);
            model = "E220-" + band + "T" + power + "S/D";

            var port = new SerialPort(args[0], 9600);
            port.Open();
            Console.WriteLine("E220 stand-in " + model + " on " + args[0]);
            while (true)
            {
                byte[] bytes = ReadBurst(port);
                for (int start = 0, length; start < bytes.Length; start += length)
                {
                    length = FrameLength(bytes, start);
                    byte[] frame = bytes.Skip(start).Take(length).ToArray();
                    byte[] answer = Answer(frame);
                    if (answer != null)
                        port.Write(answer, 0, answer.Length);
                    Console.WriteLine(Hex(frame) + " -> " + (answer == null ? "no answer" : Hex(answer))
                        + " | local " + Hex(local) + " | remote " + Hex(remote));
                }
            }
        }

        /// <summary>
        /// The length of the frame at start, from its header; the rest of the bytes when the header
        /// is unknown. Two writes of the program can arrive in one burst.
        /// </summary>
        static int FrameLength(byte[] bytes, int start)
        {
            byte[] rest = bytes.Skip(start).ToArray();
            int length = rest.Length;
            if (Is(rest, 0xC0, 0x00, 0x08)) length = 11;
            else if (Is(rest, 0xC1, 0x00, 0x0B) || Is(rest, 0xE6, 0xE6, 0xE6)) length = 3;
            else if (Is(rest, 0xFA, 0xFD) || Is(rest, 0x55, 0xAA)) length = 8;
            else if (Is(rest, 0xCF, 0xCF, 0xC0, 0x00, 0x09)) length = 14;
            else if (Is(rest, 0xCF, 0xCF, 0xC1)) length = 5;
            else if (Is(rest, (byte)'A', (byte)'T', (byte)'+') && Array.IndexOf(rest, (byte)'?') >= 0) length = Array.IndexOf(rest, (byte)'?') + 1;
            return Math.Min(length, rest.Length);
        }

        /// <summary>The bytes up to a pause of 30 ms.</summary>
        static byte[] ReadBurst(SerialPort port)
        {
            var frame = new System.Collections.Generic.List<byte>();
            port.ReadTimeout = SerialPort.InfiniteTimeout;
            frame.Add((byte)port.ReadByte());
            port.ReadTimeout = 30;
            try
            {
                while (true)
                    frame.Add((byte)port.ReadByte());
            }
            catch (TimeoutException)
            {
            }
            return frame.ToArray();
        }

        static byte[] Answer(byte[] f)
        {
            string text = Encoding.ASCII.GetString(f);
            if (Is(f, 0xC1, 0x00, 0x0B) && f.Length == 3)
                return Concat(new byte[] { 0xC1, 0x00, 0x0B }, local.Take(6).ToArray(), new byte[] { 0, 0, 0x20, 0x12, power });
            if (Is(f, 0xC0, 0x00, 0x08) && f.Length == 11)
            {
                local = f.Skip(3).ToArray();
                return Concat(new byte[] { 0xC1, 0x00, 0x08 }, local);
            }
            if (text == "AT+FWCODE=?")
                return Encoding.ASCII.GetBytes("FWCODE=" + Firmware + "\r\n");
            if (text == "AT+DEVTYPE=?")
                return Encoding.ASCII.GetBytes("DEVTYPE=" + model + "\r\n");
            if (f.Length == 8 && Crc(f).SequenceEqual(f.Skip(6)))
            {
                if (Is(f, 0xFA, 0xFD))
                    return Signed(new byte[] { 0xEA, 0xED, f[2], f[3], f[4], f[5] });
                if (Is(f, 0x55, 0xAA))
                    return Signed(new byte[] { 0xAA, 0x55, f[2], f[3], f[4], f[5] });
            }
            if (Is(f, 0xE6, 0xE6, 0xE6) && f.Length == 3)
                return new byte[] { 0xA1, 0xA1, 0xA1 };
            if (Is(f, 0xCF, 0xCF, 0xC1, 0x00, 0x09) && f.Length == 5)
                return Concat(new byte[] { 0xCF, 0xCF, 0xC1, 0x00, 0x09 }, remote);
            if (Is(f, 0xCF, 0xCF, 0xC0, 0x00, 0x09) && f.Length == 14)
            {
                remote = f.Skip(5).ToArray();
                return Concat(new byte[] { 0xCF, 0xCF, 0xC1, 0x00, 0x09 }, remote);
            }
            if (Is(f, 0xCF, 0xCF, 0xC1, 0x80, 0x07) && f.Length == 5)
                return new byte[] { 0xCF, 0xCF, 0xC1, 0x80, 0x07, 0x02, 0x20, 0x12, power, frequency, 0x00, 0x00 };
            return null;
        }

        static bool Is(byte[] frame, params byte[] head)
        {
            return frame.Length >= head.Length && frame.Take(head.Length).SequenceEqual(head);
        }

        static byte[] Concat(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        static byte[] Signed(byte[] six)
        {
            return Concat(six, Crc(six));
        }

        /// <summary>Modbus CRC-16 of the first six bytes, low byte first.</summary>
        static byte[] Crc(byte[] data)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < 6; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }

        static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace('-', ' ');
        }
    }
}
