/*
 * Supplies the channel types offered when creating several channels, with one analog entry of
 * value 1. Its text can be re-translated through its token.
 */
using System.Collections.Generic;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    class ChanelTypeInfo : LangchangeAbleText<byte>
    {
        public static readonly List<ChanelTypeInfo> ChanelTypeList = new List<ChanelTypeInfo>();

        static ChanelTypeInfo()
        {
            ChanelTypeList.Add(new ChanelTypeInfo
            {
                Text = "模拟信道",
                TextToken = "ChannelModule.CreateMutiChannels.ChannelType.1",
                Value = 1
            });
        }

        /// <summary>
        /// Call after a language change, or the entry keeps its built-in default text.
        /// </summary>
        public static void ChangeLanguages(I18n lang)
        {
            ChanelTypeList.ForEach(a => a.ChangeLanguage(lang));
        }
    }
}
