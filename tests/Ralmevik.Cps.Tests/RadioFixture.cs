using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// App and Settings are static: the collections that drive App ("App", "Radio") must not run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// Runs the stand-in radio (stubs/radio/radio.py, a stand-in for the device) on a socat pty pair:
    /// the program opens PortName, the radio keeps its memory in ImagePath, a temp copy of the image
    /// (default samples/sample.accps) that a write job rewrites. The test process must run with
    /// stubs/ptyshim/ptyshim.so preloaded, or Mono cannot open the pty.
    /// </summary>
    public class RadioFixture : IDisposable
    {
        private readonly string _dir;

        private readonly Process _socat;

        private readonly Process _radio;

        public string PortName { get; }

        public string ImagePath { get; }

        public string Password { get; }

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "stubs", "radio", "radio.py")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        public RadioFixture() : this(Path.Combine(RepoRoot, "samples", "sample.accps"), "")
        {
        }

        protected RadioFixture(string image, string password)
        {
            _dir = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            PortName = Path.Combine(_dir, "app");
            ImagePath = Path.Combine(_dir, "radio.accps");
            Password = password;
            File.Copy(image, ImagePath);

            var radioEnd = Path.Combine(_dir, "radio");
            _socat = Start("socat", $"pty,raw,echo=0,link={PortName} pty,raw,echo=0,link={radioEnd}");
            for (var i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(radioEnd)); i++)
            {
                Thread.Sleep(50);
            }
            var args = $"\"{Path.Combine(RepoRoot, "stubs", "radio", "radio.py")}\" {radioEnd} {ImagePath}";
            if (!string.IsNullOrEmpty(password))
            {
                args += " --password " + password;
            }
            _radio = Start("python3", args);
        }

        private static Process Start(string file, string args)
        {
            return Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
        }

        public void Dispose()
        {
            foreach (var p in new[] { _radio, _socat })
            {
                if (!p.HasExited)
                {
                    p.Kill();
                }
                p.WaitForExit();
            }
            Directory.Delete(_dir, true);
        }
    }

    /// <summary>
    /// Tests that drive App against the radio share one radio and run one after another (App and
    /// Settings are static).
    /// </summary>
    [CollectionDefinition("Radio")]
    public class RadioCollection : ICollectionFixture<RadioFixture>
    {
    }
}
