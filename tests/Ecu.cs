using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Quarazo.Tests
{
    /// <summary>
    /// The ECU stand-in (stubs/EcuStub) behind a pseudo-terminal made by socat, as the README's
    /// start command runs it; or, for the frame tests, a bare wire whose other end the test holds.
    /// </summary>
    sealed class Ecu : IDisposable
    {
        public const string Port = "/dev/ttyUSB8";
        readonly Process socat;

        public Ecu() : this("EXEC:\"mono " + Path.Combine(Top, "stubs/EcuStub/bin/Debug/net48/EcuStub.exe") + "\"")
        {
        }

        Ecu(string peer, string endLink = null)
        {
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 " + peer) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(Port); i++) Thread.Sleep(100);
            Thread.Sleep(300);
            if (endLink != null) Listen(endLink);
        }

        FileStream end;
        readonly List<byte> received = new List<byte>();

        /// <summary>A bare wire to the program's port; the test reads and writes its other end.</summary>
        public static Ecu Wire()
        {
            string endLink = Path.Combine(Path.GetTempPath(), "quarazo-wire");
            return new Ecu("PTY,link=" + endLink + ",raw,echo=0", endLink);
        }

        void Listen(string endLink)
        {
            end = new FileStream(endLink, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                byte[] buffer = new byte[256];
                int n;
                try
                {
                    while ((n = end.Read(buffer, 0, buffer.Length)) > 0)
                        lock (received) for (int i = 0; i < n; i++) received.Add(buffer[i]);
                }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>What the program sent since the last call.</summary>
        public byte[] Take()
        {
            Thread.Sleep(200);
            lock (received)
            {
                byte[] bytes = received.ToArray();
                received.Clear();
                return bytes;
            }
        }

        /// <summary>A frame as the ECU sends it: 0x55, the body with 0x55 doubled, the checksum.</summary>
        public static byte[] Frame(params byte[] body)
        {
            List<byte> frame = new List<byte> { 0x55 };
            byte sum = 0;
            foreach (byte b in body) { sum += b; frame.Add(b); if (b == 0x55) frame.Add(b); }
            frame.Add((byte)(~sum + 1));
            return frame.ToArray();
        }

        /// <summary>Sends raw bytes to the program, as the ECU would.</summary>
        public void Send(params byte[] bytes)
        {
            end.Write(bytes, 0, bytes.Length);
            end.Flush();
            Thread.Sleep(200);
        }

        static string Top
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>Pauses (true) or resumes the stand-in, as an ECU that stops answering.</summary>
        public void Pause(bool pause)
        {
            Process.Start("pkill", (pause ? "-STOP" : "-CONT") + " -f EcuStub.exe").WaitForExit();
        }

        public void Dispose()
        {
            if (end != null) end.Dispose();
            Pause(false);
            Process.Start("pkill", "-P " + socat.Id).WaitForExit();
            try { socat.Kill(); }
            catch (InvalidOperationException) { }                    // socat ended with its child
            catch (System.ComponentModel.Win32Exception) { }
            socat.WaitForExit();
            for (int i = 0; i < 50 && File.Exists(Port); i++) Thread.Sleep(50);
        }
    }
}
