using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace RF_Setting_E22_.Tests
{
    /// <summary>
    /// The module stand-in of stubs/ for one test, as stubs/start runs it: a socat pty pair whose
    /// near end is linked as a /dev/ttyUSB name, and the stand-in on the far end. The pty shim
    /// reaches it through LD_PRELOAD, which the test command sets.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        static int next = 40;
        public readonly string Link = "/dev/ttyUSB" + next++;
        /// <summary>The far end of the pair, where the stand-in reads and answers.</summary>
        public readonly string Far = "/tmp/e22-test-module" + next;
        readonly Process socat, module;
        /// <summary>The stand-in's last line: a frame, its answer and the registers after it.</summary>
        public volatile string Last = "";
        /// <summary>Every line of the stand-in so far.</summary>
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Lines = new System.Collections.Concurrent.ConcurrentQueue<string>();

        public StandIn(string band = "400", string power = "22")
        {
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../../stubs/ModuleStandIn/bin/Debug/net48/ModuleStandIn.exe"));
            socat = Start("socat", "pty,raw,echo=0,link=" + Link + " pty,raw,echo=0,link=" + Far);
            while (!File.Exists(Far) || !File.Exists(Link)) Thread.Sleep(50);
            module = Start("mono", exe + " " + Far + " " + band + " " + power);
            module.OutputDataReceived += (sender, e) => { if (e.Data != null) { Lines.Enqueue(e.Data); Last = e.Data; } };
            module.BeginOutputReadLine();
            while (Last == "") Thread.Sleep(50);
        }

        static Process Start(string file, string arguments)
        {
            return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>The local registers after the last frame, in hex.</summary>
        public string Local { get { return Last.Split(new[] { "| local " }, StringSplitOptions.None)[1].Substring(0, 23); } }

        /// <summary>The remote registers after the last frame, in hex.</summary>
        public string Remote { get { return Last.Split(new[] { "| remote " }, StringSplitOptions.None)[1]; } }

        /// <summary>Stops (false) or resumes (true) answering, as an unplugged module would.</summary>
        public void Answering(bool on)
        {
            Signal(on ? "CONT" : "STOP", module);
            // Stopped ("T" in its stat) before the next frame is sent, so it reads none.
            while (!on && File.ReadAllText("/proc/" + module.Id + "/stat").Split(')')[1].Trim()[0] != 'T')
                Thread.Sleep(10);
        }

        static void Signal(string signal, Process process)
        {
            Process.Start("kill", "-" + signal + " " + process.Id).WaitForExit();
        }

        /// <summary>Ends both with SIGTERM, so socat removes its links.</summary>
        public void Dispose()
        {
            Answering(true);
            Signal("TERM", module);
            Signal("TERM", socat);
            socat.WaitForExit();
            module.WaitForExit();
        }
    }
}
