namespace Ralmevik.Cps.Helpers {
    using Microsoft.Win32;

    /// <summary>
    /// Associates the codeplug file extension with the program for the current user
    /// (HKEY_CURRENT_USER\Software\Classes), so a double-clicked file is passed as args[0].
    /// </summary>
    public static class FileExtRefHelper {
        private const string ClassesKey = @"Software\Classes\";

        /// <summary>
        /// ext includes the dot, e.g. ".accps".
        /// </summary>
        public static void SaveReg(string exePath, string ext) {
            var progId = ProgId(ext);

            using (var key = Registry.CurrentUser.CreateSubKey(ClassesKey + ext)) {
                key.SetValue("", progId);
            }

            using (var key = Registry.CurrentUser.CreateSubKey(ClassesKey + progId + @"\DefaultIcon")) {
                key.SetValue("", "\"" + exePath + "\",0");
            }

            using (var key = Registry.CurrentUser.CreateSubKey(ClassesKey + progId + @"\shell\open\command")) {
                key.SetValue("", "\"" + exePath + "\" \"%1\"");
            }
        }

        public static void DelReg(string ext) {
            Registry.CurrentUser.DeleteSubKeyTree(ClassesKey + ext, false);
            Registry.CurrentUser.DeleteSubKeyTree(ClassesKey + ProgId(ext), false);
        }

        private static string ProgId(string ext) {
            return "Ralmevik.Cps" + ext;
        }
    }
}
