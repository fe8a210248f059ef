/*
 * Pairs a value of any type with display text looked up from TextToken through I18n on each
 * language change; ToString returns that text.
 */
using System.Text;

namespace Ralmevik.Cps.Core
{
    public class LangchangeAbleText<T> : ILanguageChangeAble
    {
        public string Text { get; set; }

        public string TextToken { get; set; }

        public T Value { get; set; }

        public void ChangeLanguage(I18n lang)
            => this.Text = lang.GetString(this.TextToken);

        public override string ToString()
            => Text;
    }
}
