using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Modules;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// The sample codeplug opened as MainForm.TryOpen opens it, and its save round trip.
    /// </summary>
    [Collection("App")]
    public class ModulesTests
    {
        private static string SamplePath()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "samples", "sample.accps")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, "samples", "sample.accps");
        }

        [Fact]
        public void OpeningTheSampleBuildsEveryModule()
        {
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            App.Instance.LoadFile(SamplePath());

            var names = App.Instance.ModuleService.GetAll().Select(a => a.Name).ToArray();
            Assert.Equal(new[]
            {
                "BasicInfoModule", "BaseConfigsModule", "ZoneModule", "FastMsgModule", "PCallModule",
                "ScanListModule", "ChannelModule", "ButtonsModule", "RcvGroupModule", "MimaListModule",
                "DtmfSysModule", "DigitEmergencySystemModule", "DMRSettingModule", "OneKeyCallModule",
                "GPSModule", "MenuModule", "RoamingModule", "PTTModule", "DoubleToneModule",
                "DoubleToneContactModule"
            }, names);

            var zone = (ZoneModule)App.Instance.ModuleService.GetModule("ZoneModule");
            Assert.Equal(new ushort[] { 0, 1, 2, 3 }, zone.Data.ZoneInfoList[0].ChannelList);
            var page = (Control)zone.ModulePanel;
            var lv = (ListView)page.GetType().GetField("lv_main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.Equal("Zone 1", lv.Items[0].Text);
            zone.Dispose();
            Assert.NotSame(page, zone.ModulePanel);
        }

        [Fact]
        public void SavingTheSampleGivesTheSameImage()
        {
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            var bytes = File.ReadAllBytes(SamplePath());
            var saved = new DataLayout(bytes).W(true);

            // Only the basic-info write time (24 bytes after its 112 bytes of text) is restamped.
            var stamp = 0x240 + 4 + 112;
            Assert.Equal(bytes.Length, saved.Length);
            Assert.Equal(bytes.Take(stamp), saved.Take(stamp));
            Assert.Equal(bytes.Skip(stamp + 24), saved.Skip(stamp + 24));
            var again = new DataLayout(saved);
            Assert.Equal(new[] { "Analog 1", "Analog 2", "Digital 3", "Digital 4" },
                again.Ch.ChannelList.FindAll(a => a.Available).Select(a => a.Name));
            Assert.Equal(3, again.Ct.L.Count);
        }

        [Fact]
        public void CreatingAChannelAfterASaveKeepsTheOtherChannels()
        {
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            var data = new DataLayout(File.ReadAllBytes(SamplePath()));
            data.Ch.ChannelList[2] = new ChannelData { Index = 0xFFFF };
            data.W(true);

            Assert.Equal(2, data.Ch.CreateNew().Index);
            Assert.Equal("Digital 4", data.Ch.ChannelList[3].Name);
        }
    }
}
