using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Host;
using Xamarin.Forms;
using Xunit;

// The app keeps its state in statics and one UI thread serves the process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBx380.Tests
{
    /// <summary>
    /// The mixer stand-in (stubs/Mixer) as a child process; its output lines are kept.
    /// </summary>
    sealed class MixerProcess : IDisposable
    {
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public MixerProcess(params string[] args)
        {
            var bin = new DirectoryInfo(AppContext.BaseDirectory);   // tests/bin/CONFIG/net10.0
            string dll = Path.Combine(bin.Parent.Parent.Parent.Parent.FullName, "stubs", "Mixer", "bin", bin.Parent.Name, "net10.0", "Mixer.dll");
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            start.ArgumentList.Add(dll);
            foreach (string arg in args)
                start.ArgumentList.Add(arg);
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Assert.True(WaitLine("ready"), "the mixer stand-in did not start: " + string.Join(" / ", lines));
        }

        /// <summary>Waits for an output line that contains the text.</summary>
        public bool WaitLine(string text, int ms = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                lock (lines)
                    if (lines.Any(l => l.Contains(text)))
                        return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public void Dispose()
        {
            process.Kill(true);
            process.WaitForExit();
        }
    }

    /// <summary>
    /// The app started as the host stand-in starts it, with its screen; a fresh properties file
    /// each time, holding the saved mixer's MAC when one is given.
    /// </summary>
    sealed class AppSession : IDisposable
    {
        public readonly UiThread Ui;
        public readonly App App;
        public readonly Screen Screen;
        public readonly string PropertiesFile = Path.Combine(Path.GetTempPath(), "mbx380-test-" + Guid.NewGuid().ToString("N") + ".json");
        readonly List<string> lines = new List<string>();

        public AppSession(string savedMac = null)
        {
            if (savedMac != null)
                File.WriteAllText(PropertiesFile, "{\"Client_macAddress1\": \"" + savedMac + "\"}");
            Ui = HostPlatform.Init(PropertiesFile);
            // What a new process starts with; the app itself resets the rest.
            Main_private.Client_indirizzoIP = "";
            Main_private.flag = default(Main_private.FLAG);
            App = Ui.Invoke(() => { var app = new App(); app.SendStart(); return app; });
            Screen = new Screen(App, Ui, line => { lock (lines) lines.Add(line); });
            Screen.Start();
        }

        public string Do(string command) => Screen.Execute(command);

        public bool Wait(Func<bool> condition, int ms = 10000) => Ui.WaitFor(condition, TimeSpan.FromMilliseconds(ms));

        public bool WaitPage(string type, int ms = 10000) => Wait(() => Screen.TopPage?.GetType().Name == type, ms);

        /// <summary>Waits for a line of the screen's ("page: …", "alert: …") that contains the text.</summary>
        public bool WaitLine(string text, int ms = 10000) => Wait(() => { lock (lines) return lines.Any(l => l.Contains(text)); }, ms);

        /// <summary>Waits until "show" prints a line that contains the text.</summary>
        public bool WaitShown(string text, int ms = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                if (Do("show").Contains(text))
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>Start with the mixer saved and reachable, and wait for Home connected.</summary>
        public static AppSession Connected()
        {
            var session = new AppSession("0011223344AA");
            Assert.True(session.WaitPage("Home", 15000), "Home did not open");
            Assert.True(Main_private.Connect_to_device);
            return session;
        }

        public void Dispose()
        {
            // OnSleep stops Home's timer; a Start page still waiting for a device stops listening.
            Ui.Invoke(() =>
            {
                App.SendSleep();
                if (Start.Current != null)
                    MessagingCenter.Unsubscribe<Udp, App.RxMessage>(Start.Current, "READ_VERSIONE_udp");
            });
            Thread.Sleep(150);
            Screen.Dispose();
            File.Delete(PropertiesFile);
        }
    }

    /// <summary>
    /// A one-shot TCP peer on the mixer's port that answers the app's next request with the given
    /// bytes (or closes), counting the connections it takes.
    /// </summary>
    sealed class FakeMixerTcp : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 10316);
        public int Connections;

        public FakeMixerTcp(Func<byte[]> reply)
        {
            listener.Start();
            Task.Run(() =>
            {
                try
                {
                    while (true)
                        using (var client = listener.AcceptTcpClient())
                        {
                            Interlocked.Increment(ref Connections);
                            client.GetStream().Read(new byte[8192], 0, 8192);
                            byte[] bytes = reply();
                            client.GetStream().Write(bytes, 0, bytes.Length);
                        }
                }
                catch (Exception) { }
            });
        }

        /// <summary>A reply framed as the app checks it: header, payload, CRC 0xE404 (or a wrong one).</summary>
        public static byte[] Frame(byte comando, byte subcomando, byte[] payload, bool goodCrc = true)
        {
            var header = new Udp.BROADCAST_PC();
            header.Initialize();
            header.comando = comando;
            header.subcomando = subcomando;
            header.size = (ushort)(Marshal.SizeOf(header) + payload.Length);
            byte[] bytes = Utility.StructureToByteArray(header).Concat(payload).Concat(new byte[2]).ToArray();
            ushort crc = 0;
            for (int i = 0; i < header.size; i++)
                crc = Udp.Current.CRC16(crc, (byte)(bytes[i] ^ (i & 0xFF)), 0xE404);
            if (!goodCrc)
                crc ^= 0x5A5A;
            bytes[header.size] = (byte)(crc >> 8);
            bytes[header.size + 1] = (byte)crc;
            return bytes;
        }

        public void Dispose() => listener.Stop();
    }
}
