/*
 * Welcome page whose embedded browser loads a language-specific local HTML file each time the
 * language changes.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Pages;
using System;
using System.IO;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_HomePage : frm_PageBase
    {
        public frm_HomePage(IModule module) : base(module)
        {
            InitializeComponent();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // For example, the language name en-US gives BaseDirectory\home\en-US-index.html.
            string url = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"home\" + lang.CurrentLang.Name + "-index.html");
            webBrowser1.Url = new Uri(url);
        }
    }
}
