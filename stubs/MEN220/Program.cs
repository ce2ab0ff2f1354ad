// Stand-in for the MEN220 device, which cannot be had here. It reads the program's telegrams on
// standard input and writes the device's replies on standard output; the script "start" puts it
// behind a pseudo-terminal. It keeps six voicings of six filters in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace MEN220
{
    static class Program
    {
        const byte SET_DATA = 0x90, GET_DATA = 0x91, SET_NAME = 0x92, GET_NAME = 0x93, STORE = 0x94;

        static readonly Dictionary<byte, int> Lengths = new Dictionary<byte, int>
        {
            { SET_DATA, 30 }, { GET_DATA, 5 }, { SET_NAME, 12 }, { GET_NAME, 4 }, { STORE, 4 }
        };

        // Per voicing and filter: the 25 bytes after the filter number in a data telegram, that is
        // five coefficients, then type, Q, gain, frequency high and frequency low.
        static readonly byte[,][] Filters = new byte[6, 6][];
        static readonly byte[][] Names = new byte[6][];

        static void Main()
        {
            for (int voicing = 0; voicing < 6; ++voicing)
            {
                Names[voicing] = Encoding.ASCII.GetBytes("Voicing" + (voicing + 1));
                for (int filter = 0; filter < 6; ++filter)
                {
                    // Bypass: B0 = 1.0 (0x00800000) and the rest 0, type 0, Q 1.0, 0 dB, 20 Hz.
                    byte[] data = new byte[25];
                    data[1] = 0x80;
                    data[21] = 10;
                    data[24] = 20;
                    Filters[voicing, filter] = data;
                }
            }
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[256];
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                pending.AddRange(buffer.Take(count));
                while (pending.Count >= 3)
                {
                    int length;
                    if (pending[0] != 0xf1 || pending[1] != 0x80 || !Lengths.TryGetValue(pending[2], out length))
                    {
                        pending.RemoveAt(0);
                        continue;
                    }
                    if (pending.Count < length)
                    {
                        break;
                    }
                    byte[] reply = Handle(pending.GetRange(0, length));
                    pending.RemoveRange(0, length);
                    if (reply != null)
                    {
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
            }
        }

        static byte[] Handle(List<byte> telegram)
        {
            byte command = telegram[2];
            int voicing = telegram[3] - 1;
            bool has_filter = command == SET_DATA || command == GET_DATA;
            int filter = has_filter ? telegram[4] : 0;
            Console.Error.WriteLine("{0:x2}: {1}", command, BitConverter.ToString(telegram.ToArray()));
            if (voicing < 0 || voicing >= 6 || filter >= 6)
            {
                return null;
            }
            List<byte> reply = new List<byte>(telegram.Take(has_filter ? 5 : 4));
            switch (command)
            {
                case SET_DATA:
                    Filters[voicing, filter] = telegram.Skip(5).ToArray();
                    return null;
                case GET_DATA:
                    reply.AddRange(Filters[voicing, filter]);
                    break;
                case SET_NAME:
                    Names[voicing] = telegram.Skip(4).ToArray();
                    return null;
                case GET_NAME:
                    reply.AddRange(Names[voicing]);
                    break;
            }
            return reply.ToArray();
        }
    }
}
