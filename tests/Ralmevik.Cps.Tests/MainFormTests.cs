/*
 * Exercises the main window's file and language work with no window attached: each test gets a new
 * DefaultModuleService and loads codeplugs through App.LoadFile. To save, it collects every
 * module's values and calls CpsFile.SaveFileNew, then reloads the file to check what reached disk.
 * App and Settings are shared statics, so each test closes the current file in a finally block
 * before the next one runs, and the RCA tests also put Settings back there.
 */
using System;
using System.IO;
using System.Linq;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Modules;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// The main window's file and language jobs, run through App, CpsFile, Settings and I18n as
    /// MainForm and CustomMainForm run them.
    /// </summary>
    [Collection("App")]
    public class MainFormTests
    {
        /// <summary>
        /// Walks up from the test binaries' folder until it finds samples/sample.accps, then joins
        /// the given names under that samples folder. For example, Samples("rca", "Settings.cfg")
        /// gives &lt;root&gt;/samples/rca/Settings.cfg.
        /// </summary>
        private static string Samples(params string[] names)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "samples", "sample.accps")))
            {
                dir = dir.Parent;
            }
            // Path.Combine takes a string array here, so the root and "samples" are put in front
            // of the caller's names to make one array.
            return Path.Combine(new[] { dir.FullName, "samples" }.Concat(names).ToArray());
        }

        public MainFormTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a module
            // service with no language set. The cast decides which constructor overload receives
            // the null.
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
        }

        [Fact]
        public void OpeningATextFileEndsInTheFormatMessage()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "hello, not a codeplug");
            // Sets a language so that the three message keys below resolve to real texts rather
            // than empty lookups.
            App.Instance.ModuleService.ChangeLanugage("en");
            try
            {
                // TryOpen shows a FormatException through MessageBoxEx.Exception, which formats
                // the text with the exception message.
                var ex = Assert.Throws<FormatException>(() => App.Instance.LoadFile(path));
                // The failed load leaves App with no current file.
                Assert.Null(App.Instance.CurrentFile);
                foreach (var key in new[] { "Main.OpenFileFormatException", "Main.OpenFileException", "Main.SaveFileException" })
                {
                    // Assert.Contains checks that ex.Message appears inside each formatted text.
                    // This holds only if every one of the three texts has a slot that takes the
                    // message.
                    Assert.Contains(ex.Message, string.Format(App.Instance.ModuleService.I18N.GetString(key), ex.Message));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SaveAfterSaveAsWritesToTheNewFile()
        {
            var source = Path.GetTempFileName();
            var target = Path.GetTempFileName();
            File.Copy(Samples("sample.accps"), source, true);
            try
            {
                App.Instance.LoadFile(source);
                var file = App.Instance.CurrentFile;
                // Collects each module's values before saving, as Save does, so the written image
                // matches what the modules currently hold.
                file.Modules.ForEach(x => x.CollectValues());
                // This is the save-as step. The plain SaveFileNew() call below must then write to
                // target and leave source untouched.
                file.SaveFileNew(target);

                // The module is looked up again after every load, so each assert reads the data of
                // the file that was just opened.
                var channels = ((ChannelModule)App.Instance.ModuleService.GetModule("ChannelModule")).MData;
                // The asserts below use the same First(a => a.Available) test, so they all look at
                // the same channel slot.
                channels.ChannelList.First(a => a.Available).Name = "Renamed";
                file.Modules.ForEach(x => x.CollectValues());
                file.SaveFileNew();

                App.Instance.LoadFile(target);
                channels = ((ChannelModule)App.Instance.ModuleService.GetModule("ChannelModule")).MData;
                Assert.Equal("Renamed", channels.ChannelList.First(a => a.Available).Name);
                App.Instance.LoadFile(source);
                channels = ((ChannelModule)App.Instance.ModuleService.GetModule("ChannelModule")).MData;
                Assert.NotEqual("Renamed", channels.ChannelList.First(a => a.Available).Name);
            }
            finally
            {
                // The file is closed before both temp files are deleted.
                App.Instance.CloseCurrentFile();
                File.Delete(source);
                File.Delete(target);
            }
        }

        /// <summary>
        /// Runs the test under the RCA sample's settings: Settings.cfg, then the model .ini that
        /// CustomMainForm.BindIConfigMenu loads; the plain settings come back afterwards.
        /// </summary>
        private static void UnderRcaSettings(Action run)
        {
            // Title is saved here because loading the RCA settings can change it, and the finally
            // block puts it back.
            var title = Settings.Title;
            try
            {
                // Settings.cfg is loaded before the model .ini, which is the same order
                // CustomMainForm.BindIConfigMenu uses.
                Settings.ReTryLoad(Samples("rca", "Settings.cfg"));
                Settings.ReTryLoad(Samples("rca", "RT-D1.ini"));
                // Checks that the setup worked, so a test cannot pass under the plain settings by
                // mistake.
                Assert.True(Settings.IsRCA);
                run();
            }
            finally
            {
                App.Instance.CloseCurrentFile();
                // Resets the static RCA fields that later tests in the "App" collection would
                // otherwise inherit.
                Settings.IsRCA = false;
                Settings.IsIXBETIA = false;
                Settings.ModuleNumberRCA = "";
                Settings.Title = title;
            }
        }

        [Fact]
        public void RcaSettingsOpenOnlyTheirKindOfCodeplug()
        {
            UnderRcaSettings(() =>
            {
                App.Instance.LoadFile(Samples("rca", "sample.accps"));
                Assert.Equal("RX Group 1", App.Instance.CurrentFile.Data.Rg.List[0].Name);

                // With a module number that does not match the sample, loading the same file must
                // now fail. This shows that LoadFile checks the number against the codeplug.
                Settings.ModuleNumberRCA = "XX-1";
                Assert.Throws<CustomErrorConfigException>(() => App.Instance.LoadFile(Samples("rca", "sample.accps")));
            });
        }

        [Fact]
        public void RcaCodeplugSavedWithItsBasicInfoPageReopens()
        {
            var target = Path.GetTempFileName();
            try
            {
                UnderRcaSettings(() =>
                {
                    App.Instance.LoadFile(Samples("rca", "sample.accps"));
                    var file = App.Instance.CurrentFile;
                    // The page is built as when it is shown; Save collects every module's values.
                    Assert.NotNull(App.Instance.ModuleService.GetModule("BasicInfoModule").ModulePanel);
                    file.Modules.ForEach(x => x.CollectValues());
                    file.SaveFileNew(target);

                    App.Instance.LoadFile(target);
                    var basic = (BasicInfoModule)App.Instance.ModuleService.GetModule("BasicInfoModule");
                    // After the round trip, the kind code matches the name of the model .ini that
                    // the settings were loaded from.
                    Assert.Equal("RT-D1", basic.Data.BasicInfo.KindCode);
                });
            }
            finally
            {
                // Deleted outside UnderRcaSettings, after its finally block has closed the file.
                File.Delete(target);
            }
        }

        [Fact]
        public void ChangingTheLanguageRenamesTheTreeCaptions()
        {
            App.Instance.LoadFile(Samples("sample.accps"));
            try
            {
                var module = App.Instance.ModuleService.GetModule("ChannelModule");
                // The new module service has no language yet, so the caption is still the raw key.
                Assert.Equal("ChannelModule.Caption", module.Caption);

                App.Instance.ModuleService.ChangeLanugage("en");
                // The caption of the module object already fetched changes without reloading the
                // file.
                Assert.Equal("Channels", module.Caption);

                // Adds a language "xx" that holds a single key, then switches to it. The caption
                // then comes from that entry.
                App.Instance.ModuleService.I18N.Create("xx", "Test").AppendOrUpdate("ChannelModule.Caption", "Kanaler");
                App.Instance.ModuleService.ChangeLanugage("xx");
                Assert.Equal("Kanaler", module.Caption);
            }
            finally
            {
                App.Instance.CloseCurrentFile();
            }
        }
    }
}
