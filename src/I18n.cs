/*
 * Keeps the set of known languages, loading every .lang JSON file from an I18N folder under the
 * application base directory at construction, and tracks one current language that GetString reads
 * from. Change switches the current language to a loaded one, Create adds a new in-memory
 * language, and SaveLang serializes a named language back to that folder. Lookups by name ignore
 * case and take the first match in Langs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ralmevik.Cps
{
    public class I18n
    {
        /// <summary>
        /// 后缀
        /// </summary>
        public const string Ext = ".lang";

        public I18NLang CurrentLang { get; private set; }

        public IList<I18NLang> Langs { get; private set; }

        /// <summary>
        /// Returns an existing language of that name unchanged and ignores desc; otherwise the new
        /// language lives only in memory until SaveLang writes it.
        /// </summary>
        public I18NLang Create(string langName, string desc)
        {
            var langs = Langs.FirstOrDefault(a => a.Name.Equals(langName, System.StringComparison.OrdinalIgnoreCase));
            if (langs != null) return langs;
            var i18ns1 = new I18NLang(langName)
            {
                Desc = desc
            };
            Langs.Add(i18ns1);
            return i18ns1;
        }

        public I18n()
        {
            // The initial current language is a fresh object that is not placed in Langs, so
            // Change("zh-cn") swaps it for a loaded language of that name if one exists.
            CurrentLang = new I18NLang("zh-cn");
            Langs = new List<I18NLang>();
            Init();
        }

        private static string LangDir2 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory , "I18N");

        private void Init()
        {
            if (!Directory.Exists(LangDir2)) return;
            // Each file is parsed as JSON and a null result is skipped, while malformed JSON
            // throws out of the constructor; two files declaring the same Name both stay in Langs,
            // and lookups then find only the first.
            Directory.GetFiles(LangDir2, "*" + Ext).ToList().ForEach(a =>
            {
                var i18n = JsonConvert.DeserializeObject<I18NLang>(File.ReadAllText(a));
                if (i18n != null)
                {
                    i18n.Sort();
                    Langs.Add(i18n);
                }
            });
        }

        /// <summary>
        /// 获取本地化字符串
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetString(string key)
        {
            // Falls back to returning the key itself when the current language has no token for
            // it, so a missing entry shows as its key.
            var i18NToken = CurrentLang.Get(key);
            if (i18NToken == null)
            {
                return key;
            }
            return i18NToken.Text;
        }

        public void Change(string lang)
        {
            var langs = Langs.FirstOrDefault(a => a.Name.Equals(lang, System.StringComparison.OrdinalIgnoreCase));
            // An unknown name leaves CurrentLang as it was.
            if (langs != null)
            {
                CurrentLang = langs;
                LoadLang(langs.Name);
            }
        }

        private void LoadLang(string lang)
        {
           bool hasFile = File.Exists(Path.Combine(LangDir2, lang + Ext));
        }

        public I18NLang Get(string name)
        {
            var langs = Langs.FirstOrDefault(a => a.Name.Equals(name, System.StringComparison.OrdinalIgnoreCase));
            return langs;
        }

        /// <summary>
        /// 将语言保存本地
        /// </summary>
        /// <param name="name"></param>
        public void SaveLang(string name)
        {
            var i18NLang = Get(name);
            if (i18NLang == null) return;
            i18NLang.Sort();
            var json = JsonConvert.SerializeObject(i18NLang);
            Directory.CreateDirectory(LangDir2);
            // The file name comes from the argument rather than the stored Name, so the casing
            // passed in decides it; an existing file of that name is overwritten.
            File.WriteAllText(Path.Combine(LangDir2,name + Ext),json);
        }
    }
}
