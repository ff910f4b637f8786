using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The cable and the controller stand-in from stubs/, as stubs/start.sh joins them: a socat
    /// pseudo-terminal pair with the program's end at Port, and the controller on the other end.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public const string Port = "/dev/ttyUSB41";
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "../../../.."));
        readonly Process cable;
        readonly Process controller;

        public StandIn()
        {
            string end = Path.Combine(Root, "stubs/bin/test-controller-end");
            File.Delete(Port);
            File.Delete(end);
            cable = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + end);
            FormAccess.Until(() => File.Exists(Port) && File.Exists(end));
            var ready = new ManualResetEvent(false);
            controller = new Process();
            controller.StartInfo = new ProcessStartInfo("mono", Root + "/stubs/Controller/bin/Debug/net48/Controller.exe " + end)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            controller.OutputDataReceived += (sender, e) => ready.Set();
            controller.Start();
            controller.BeginOutputReadLine();
            ready.WaitOne(20000);
        }

        /// <summary>Types a line on the controller's standard input, which it sends to the program.</summary>
        public void Type(string line)
        {
            controller.StandardInput.WriteLine(line);
            controller.StandardInput.Flush();
        }

        public void Dispose()
        {
            controller.Kill();
            cable.Kill();
            File.Delete(Port);
        }
    }

    [CollectionDefinition("controller")]
    public class ControllerCollection : ICollectionFixture<StandIn>
    {
    }
}
