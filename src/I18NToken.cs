/*
 * Holds one key/text pair; ToString shows the bracketed key before the text.
 */
using System;

namespace Ralmevik.Cps
{
    [Serializable]
    public class I18NToken
    {
        public string Key { get; set; }

        public string Text { get; set; }

        public override string ToString()
        {
            return $"[{Key}]{Text}";
        }
    }
}
