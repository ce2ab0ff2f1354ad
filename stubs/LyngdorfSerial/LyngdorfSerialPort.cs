// Replacement for the maker's serial library (LyngdorfSerial), which cannot be had here. It opens
// the port's device path as a FileStream, since Mono's SerialPort cannot open a pseudo-terminal,
// and raises DataReceived from a reader thread with the bytes of each read as one telegram.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace LyngdorfSerial
{
    public class LyngdorfSerialPort
    {
        public delegate void LyngdorfSerialDataReceived(List<byte> data);
        public event LyngdorfSerialDataReceived DataReceived;

        private class Connection
        {
            public FileStream Stream;
            public volatile bool Closed;
        }

        private Connection connection;

        public LyngdorfSerialPort(int port, int baudrate)
        {
            PortasString = "COM" + port;
        }

        public string[] AvailablePorts
        {
            get { return System.IO.Ports.SerialPort.GetPortNames(); }
        }

        public string PortasString { get; set; }

        public bool SkipSeven { get; set; }

        /// <summary>
        /// Setting true closes any open port and opens the named one; it reads back false when
        /// that failed. Setting false closes the port.
        /// </summary>
        public bool Open
        {
            get { return connection != null; }
            set
            {
                if (connection != null)
                {
                    // The reader sees the flag within its poll interval and closes the stream.
                    connection.Closed = true;
                    connection = null;
                }
                if (value)
                {
                    try
                    {
                        connection = new Connection { Stream = new FileStream(PortasString, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1) };
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Connection reading = connection;
                    new Thread(() => Read(reading)) { IsBackground = true }.Start();
                }
            }
        }

        public void Send(List<byte> data)
        {
            Connection sending = connection;
            if (sending != null)
            {
                sending.Stream.Write(data.ToArray(), 0, data.Count);
                sending.Stream.Flush();
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        private const short POLLIN = 1;

        // Waits for input with a short poll, so that a closed connection stops reading at once
        // and leaves the bytes that follow to the connection opened after it.
        private void Read(Connection reading)
        {
            byte[] buffer = new byte[256];
            PollFd[] fds = { new PollFd { fd = (int)reading.Stream.SafeFileHandle.DangerousGetHandle(), events = POLLIN } };
            try
            {
                while (!reading.Closed)
                {
                    if (poll(fds, 1, 100) <= 0 || reading.Closed)
                    {
                        continue;
                    }
                    int count = reading.Stream.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                    {
                        break;
                    }
                    LyngdorfSerialDataReceived received = DataReceived;
                    if (received != null)
                    {
                        received(buffer.Take(count).ToList());
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                reading.Stream.Dispose();
            }
        }
    }
}
