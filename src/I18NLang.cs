/*
 * Holds one named language as a list of key/text tokens. Lookups match keys ignoring case, and
 * AppendOrUpdate goes through Get, so keys added that way stay unique regardless of case. Items
 * may stay null until the first append.
 */
namespace Ralmevik.Cps {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class I18NLang {
        public string Name { get; set; }

        public string Desc { get; set; }

        public List<I18NToken> Items { get; set; }

        public I18NLang() { }

        public I18NLang(string name) {
            this.Name = name;
        }

        public I18NToken Get(string key) {
            if (this.Items == null || this.Items.Count <= 0) {
                return null;
            }

            // Returns the first match only. If the list holds keys that differ only in case, the
            // later ones can never be found here.
            return this.Items.FirstOrDefault(a => a.Key.Equals(key, StringComparison.OrdinalIgnoreCase));
        }

        public void Sort() {
            if (this.Items == null || this.Items.Count <= 0) {
                return;
            }

            // Orders keys ignoring case, the same rule Get uses, so "Abc" and "abc" sort together.
            this.Items.Sort((a, b) => string.Compare(a.Key, b.Key, StringComparison.OrdinalIgnoreCase));
        }

        public void AppendOrUpdate(string key, string text) {
            var item = this.Get(key);
            if (item != null) {
                item.Text = text;

                return;
            }

            if (this.Items == null) {
                this.Items = new List<I18NToken>();
            }

            this.Items.Add(new I18NToken { Key = key, Text = text });
        }
    }
}
