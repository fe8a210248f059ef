/*
 * Loads the sample codeplug as DataLayout and through App, then checks the parsed values and what
 * the modules build from them. The round-trip tests compare the bytes from W(true) with the input
 * byte by byte. The only bytes excluded are the 24 that the comment names, which start at offset
 * 0x240 + 4 + 112 = 692. The other tests check how new channels and zones are created after the
 * list has been changed.
 */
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
        /// <summary>
        /// Climbs parent folders from the binaries until samples/sample.accps is found and returns
        /// that path.
        /// </summary>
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
            // The assert checks both the names and their order: twenty modules, in the order
            // GetAll returns them.
            Assert.Equal(new[]
            {
                "BasicInfoModule", "BaseConfigsModule", "ZoneModule", "FastMsgModule", "PCallModule",
                "ScanListModule", "ChannelModule", "ButtonsModule", "RcvGroupModule", "MimaListModule",
                "DtmfSysModule", "DigitEmergencySystemModule", "DMRSettingModule", "OneKeyCallModule",
                "GPSModule", "MenuModule", "RoamingModule", "PTTModule", "DoubleToneModule",
                "DoubleToneContactModule"
            }, names);

            var zone = (ZoneModule)App.Instance.ModuleService.GetModule("ZoneModule");
            // Zone 0 of the sample lists channels 0 to 3.
            Assert.Equal(new ushort[] { 0, 1, 2, 3 }, zone.Data.ZoneInfoList[0].ChannelList);
            var page = (Control)zone.ModulePanel;
            // lv_main is a private field, so it is read through reflection to see the first row
            // the page shows.
            var lv = (ListView)page.GetType().GetField("lv_main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.Equal("Zone 1", lv.Items[0].Text);
            zone.Dispose();
            // After Dispose, reading ModulePanel gives a page other than the disposed one.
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
            // Bytes 0 to 691 must match before the stamp, and bytes from 716 to the end must match
            // after it.
            Assert.Equal(bytes.Take(stamp), saved.Take(stamp));
            Assert.Equal(bytes.Skip(stamp + 24), saved.Skip(stamp + 24));
            // The saved bytes are parsed again to show they still read as a codeplug. The same
            // four available channels appear in order, and Ct.L holds 3 entries.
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
            // Slot 2 gets a channel whose Index is 0xFFFF before W(true) runs.
            data.Ch.ChannelList[2] = new ChannelData { Index = 0xFFFF };
            data.W(true);

            // CreateNew is expected to take index 2, the slot changed above, and the channel in
            // slot 3 must keep its name.
            Assert.Equal(2, data.Ch.CreateNew().Index);
            Assert.Equal("Digital 4", data.Ch.ChannelList[3].Name);
        }

        [Fact]
        public void AnImageWithATailSavesUnchangedWhateverItsTableOrder()
        {
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            // Appends four bytes after the body. The MagicNum assert shows they are read as a
            // number, low byte first: 0x35, 0x30, 0x45, 0x00 gives 0x00453035.
            var bytes = File.ReadAllBytes(SamplePath()).Concat(new byte[] { 0x35, 0x30, 0x45, 0x00 }).ToArray();
            Assert.Equal(0x00453035u, new DataLayout(bytes).MagicNum);

            // Lists QI, the last module of the body, before PD; a table entry is 8 bytes and its
            // parameters.
            int pd = 0, qi = 0;
            // Walks 19 table entries from offset 324, stepping 8 bytes plus the count held in the
            // entry's eighth byte. For example, if bytes[o + 7] is 4, the next entry starts at o +
            // 12.
            for (int i = 0, o = 0x140 + 4; i < 19; i++, o += 8 + bytes[o + 7])
            {
                // Each entry's two-letter code sits at offsets 2 and 3 of the entry.
                var code = System.Text.Encoding.ASCII.GetString(bytes, o + 2, 2);
                pd = code == "PD" ? o : pd;
                qi = code == "QI" ? o : qi;
            }
            var entry = bytes.Skip(pd).Take(8).ToArray();
            // The PD entry's 8 bytes were copied out first because this copy overwrites them.
            // Together the two copies swap the two 8-byte heads.
            Array.Copy(bytes, qi, bytes, pd, 8);
            Array.Copy(entry, 0, bytes, qi, 8);

            // The reordered image must save back to the same bytes, apart from the stamp.
            var saved = new DataLayout(bytes).W(true);
            var stamp = 0x240 + 4 + 112;
            Assert.Equal(bytes.Take(stamp), saved.Take(stamp));
            Assert.Equal(bytes.Skip(stamp + 24), saved.Skip(stamp + 24));
        }

        [Fact]
        public void ChannelsCreatedByCloneKeepTheSourceSettings()
        {
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            var data = new DataLayout(File.ReadAllBytes(SamplePath()));
            var source = data.Ch.ChannelList[2];
            // Both settings are changed on the source channel before cloning, so the clone must
            // carry these values rather than defaults.
            source.PttStrategy = 2;
            source.BitValues2.EncryptEnable = true;

            var clone = data.Ch.CreateByClone(source);

            Assert.Equal(2, clone.PttStrategy);
            Assert.True(clone.BitValues2.EncryptEnable);
        }

        [Fact]
        public void AZoneCanBeCreatedWhenNoneAreLeft()
        {
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            var data = new DataLayout(File.ReadAllBytes(SamplePath()));
            // Empties the zone list, so Create must start again at "Zone 1".
            data.Zn.Clear();

            Assert.Equal("Zone 1", data.Zn.Create().Name);
        }
    }
}
