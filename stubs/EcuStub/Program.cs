// Stand-in for the gas injection ECU (a device, not rebuilt): it reads the program's frames on
// stdin and writes its replies and live frames on stdout, so that socat can put it behind a
// pseudo-terminal. What it answers is read off the program's own requests and reply handlers.
// Frame: 0x55, cmd, len, data, checksum (two's complement of the sum of cmd, len and data);
// after the leading 0x55 every 0x55 is sent twice.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace EcuStub
{
    class Program
    {
        static readonly object sync = new object();
        static Stream output;
        static readonly byte[] mem = new byte[256];
        static readonly byte[,] map = new byte[16, 12];
        static readonly Dictionary<byte, byte[]> stored = new Dictionary<byte, byte[]>();
        static readonly Random rnd = new Random();
        static bool live;
        static int fuel;              // 0 petrol, 1 waiting, 3 gas
        static DateTime gasAt;
        static byte tempSwitch = 68, sensor = 2, cylinders = 0x0F, valve = 1, firing = 1;
        const byte IdealKoef = 77;    // 1.60 (as the program sends it): gas matches petrol
        const int PetrolBase = 104;   // petrol time on petrol, slot 5

        static void Main()
        {
            mem[8] = 0; mem[9] = 0; mem[10] = 1;            // LPG, 60 HP, 4 cylinders
            mem[31] = 1;                                    // normal driving mode
            for (int i = 0; i < 16; i++) mem[32 + i] = 0x33;
            mem[50] = 10; mem[51] = 5; mem[59] = 40;        // Dcold, Dwarm, pressure switch
            for (int i = 0; i < 16; i++)
                for (int j = 0; j < 12; j++) map[i, j] = (byte)(0x30 + i + j);
            Store(0x17, 2); Store(0x1B, 1); Store(0x1C, 1); Store(0x1D, 0xFF, 0xFF); Store(0x1E, 1);
            Store(0x20, 30); Store(0x21, 40); Store(0x22, 1, 19, 42, 67, 84); Store(0x23, 1);
            Store(0x24, 0x06, 0x1A); Store(0x25, 3); Store(0x26, 74); Store(0x27, 127); Store(0x28, 50); Store(0x29, 25);

            output = Console.OpenStandardOutput();
            new Thread(LiveLoop) { IsBackground = true }.Start();
            Stream input = Console.OpenStandardInput();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != 0x55) continue;
                int cmd = input.ReadByte();
                while (cmd == 0x55) cmd = input.ReadByte();   // a doubled sync before a frame
                int len = ReadData(input);
                if (cmd < 0 || len < 0) return;
                byte[] data = new byte[len];
                byte sum = (byte)(cmd + len);
                bool ok = true;
                for (int i = 0; i < len && ok; i++)
                {
                    int d = ReadData(input);
                    ok = d >= 0;
                    data[i] = (byte)d;
                    sum += (byte)d;
                }
                if (ok && ReadData(input) == (byte)(~sum + 1))
                    lock (sync) Handle((byte)cmd, data);
            }
        }

        static int ReadData(Stream input)
        {
            int b = input.ReadByte();
            if (b == 0x55) input.ReadByte();
            return b;
        }

        static void Store(byte cmd, params byte[] data)
        {
            stored[cmd] = data;
        }

        static void Handle(byte cmd, byte[] d)
        {
            switch (cmd)
            {
                case 0x02: mem[50] = d[0]; mem[51] = d[1]; break;
                case 0x03: Send(0x80, 2, 0x42); break;
                case 0x04: Send(0x81, 0, tempSwitch); break;
                case 0x06: live = true; break;
                case 0x07: live = false; break;
                case 0x08: tempSwitch = d[0]; break;
                case 0x09: Array.Copy(d, 1, mem, d[0], Math.Min(d.Length - 1, 256 - d[0])); break;
                case 0x0A:
                    byte[] block = new byte[d[0]];
                    Array.Copy(mem, d[1], block, 0, Math.Min(d[0], 256 - d[1]));
                    Send(0x85, block);
                    break;
                case 0x0B:
                    if (d[0] == 0) fuel = 0;
                    else if (d[0] == 3) fuel = 3;
                    else if (fuel == 0) { fuel = 1; gasAt = DateTime.Now.AddSeconds(1); }
                    break;
                case 0x0F: cylinders = d[0]; valve = d[1]; break;
                case 0x10:
                    if (d[0] == 0) Send(0x86, sensor, 0x07);
                    else sensor = d[0];
                    break;
                case 0x14: mem[32 + (d[0] & 15)] = d[1]; break;
                case 0x15: mem[59] = d[0]; break;
                case 0x16: Send(0x8B, 0x51, 0x42, 4); break;
                case 0x18:
                    byte[] column = new byte[17];
                    column[0] = d[0];
                    for (int i = 0; i < 16; i++) column[i + 1] = map[i, d[0] % 12];
                    Send(0x8D, column);
                    break;
                case 0x19:
                case 0x1A:
                    for (int i = 0; i < 16; i++) map[i, d[0] % 12] = d[i + 1];
                    Send((byte)(cmd + 0x75), d[0]);
                    break;
                default:
                    if (cmd == 0x17 || (cmd >= 0x1B && cmd <= 0x29))
                    {
                        bool ffRead = cmd == 0x17 || cmd == 0x20 || cmd == 0x21 || cmd == 0x28;
                        bool read = ffRead ? d[0] == 0xFF : d[0] == 0 && (d.Length != 2 || d[1] == 0);
                        if (!read) stored[cmd] = d;
                        else if (stored.ContainsKey(cmd)) Send((byte)(cmd + 0x75), stored[cmd]);
                    }
                    break;
            }
        }

        static void Send(byte cmd, params byte[] data)
        {
            List<byte> frame = new List<byte> { 0x55 };
            byte sum = (byte)(cmd + data.Length);
            Put(frame, cmd);
            Put(frame, (byte)data.Length);
            foreach (byte b in data) { Put(frame, b); sum += b; }
            Put(frame, (byte)(~sum + 1));
            output.Write(frame.ToArray(), 0, frame.Count);
            output.Flush();
        }

        static void Put(List<byte> frame, byte b)
        {
            frame.Add(b);
            if (b == 0x55) frame.Add(b);
        }

        static byte Jitter(int value, int spread)
        {
            return (byte)Math.Max(0, Math.Min(255, value + rnd.Next(-spread, spread + 1)));
        }

        static void LiveLoop()
        {
            int lambda = 0;
            while (true)
            {
                Thread.Sleep(100);
                lock (sync)
                {
                    if (fuel == 1 && DateTime.Now >= gasAt) fuel = 3;
                    if (!live) continue;
                    int petrol = PetrolBase;
                    if (fuel == 3)
                    {
                        // On gas the petrol ECU corrects the mixture: the petrol time grows as the
                        // stored coefficient of the slot falls short of the ideal one.
                        int slot = Math.Min(15, PetrolBase / 16 - 1);
                        petrol = (int)Math.Round(PetrolBase * (IdealKoef / 127.5 + 1) / (mem[32 + slot] / 127.5 + 1));
                    }
                    int gasTime = fuel == 3 ? petrol * 13 / 10 : 0;
                    int period = 2343750 / (3000 + rnd.Next(-40, 41));
                    byte pressure = Jitter(100, 2);
                    bool low = fuel != 0 && pressure < mem[59];
                    lambda = (lambda + 4) % 80;
                    byte[] f = new byte[20];
                    f[0] = (byte)(petrol >> 8); f[1] = (byte)petrol;
                    f[2] = (byte)(period >> 8); f[3] = (byte)period;
                    f[4] = (byte)(5 + (lambda < 40 ? lambda : 80 - lambda));
                    f[5] = Jitter(40, 1);
                    f[6] = (byte)(fuel | (low ? 4 : 0));
                    f[7] = (byte)(gasTime >> 8); f[8] = (byte)gasTime;
                    f[9] = Jitter(110, 3); f[10] = pressure; f[11] = Jitter(85, 2); f[12] = Jitter(60, 1);
                    f[13] = cylinders; f[14] = valve;
                    f[16] = firing;
                    firing = (byte)(firing == 8 ? 1 : firing << 1);
                    f[17] = Jitter(150, 2);
                    f[18] = (byte)(3 | (fuel == 0 ? 0 : 0x40));
                    f[19] = Jitter(220, 1);
                    Send(0x84, f);
                }
            }
        }
    }
}
