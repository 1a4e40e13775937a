using System;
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

        Ecu(string peer)
        {
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 " + peer) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(Port); i++) Thread.Sleep(100);
            Thread.Sleep(300);
        }

        /// <summary>A wire to the program's port; the test reads and writes its other end.</summary>
        public static Ecu Wire(out FileStream other)
        {
            string end = Path.Combine(Path.GetTempPath(), "quarazo-wire");
            Ecu wire = new Ecu("PTY,link=" + end + ",raw,echo=0");
            other = new FileStream(end, FileMode.Open, FileAccess.ReadWrite);
            return wire;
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
            Pause(false);
            Process.Start("pkill", "-P " + socat.Id).WaitForExit();
            socat.Kill();
            socat.WaitForExit();
            for (int i = 0; i < 50 && File.Exists(Port); i++) Thread.Sleep(50);
        }
    }
}
