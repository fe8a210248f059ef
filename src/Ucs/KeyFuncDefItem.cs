/*
 * Describes one numbered key function by building the resource key "PTA.Call.N" from its byte
 * index. The constructor sets fixed Chinese and English labels for indexes 0 through 6.
 * ChangeLanguage later replaces FuncText with the string that the given I18n returns for the same
 * key.
 */
using Ralmevik.Cps.Core;
using Newtonsoft.Json.Linq;
using System;
namespace Ralmevik.Cps.Ucs
{
    public class KeyFuncDefItem : IDisposable, ILanguageChangeAble
    {
        /// <summary>
        /// Holds the raw key until ChangeLanguage swaps in the looked-up text.
        /// </summary>
        public string FuncText { get; private set; }
        public byte FuncIndex { get; set; }
        public string FuncTextString { get; set; }
        public string FuncTextEnString { get; set; }

        public KeyFuncDefItem(byte funcIndex)
        {
            FuncIndex = funcIndex;
            // For example, index 4 gives "PTA.Call.4", which the chain below maps to "Stun".
            FuncText = string.Format("PTA.Call.{0}", FuncIndex);
            // Indexes above 6 match no branch, so both label strings stay null.
            if (FuncText == "PTA.Call.0")
            {
                FuncTextString = "呼叫";
                FuncTextEnString = "Call";
            }
            else if(FuncText=="PTA.Call.1")
            {
                FuncTextString = "短信";
                FuncTextEnString = "Message";
            }
            else if(FuncText=="PTA.Call.2")
            {
                FuncTextString = "呼叫提示";
                FuncTextEnString = "Alert Call";
            }
            else if(FuncText=="PTA.Call.3")
            {
                FuncTextString = "对讲机检查";
                FuncTextEnString = "Radio Check";
            }
            else if(FuncText=="PTA.Call.4")
            {
                FuncTextString = "遥毙";
                FuncTextEnString = "Stun";
            }
            else if(FuncText=="PTA.Call.5")
            {
                FuncTextString = "激活";
                FuncTextEnString = "Revive";
            }
            else if(FuncText=="PTA.Call.6")
            {
                FuncTextString = "远程监听";
                FuncTextEnString = "Remote Monitor";
            }
        }

        public void ChangeLanguage(I18n lang)
        {
            // Rebuilds the key from the current FuncIndex, so changing the index after
            // construction changes this lookup but not the two labels.
            FuncText = lang.GetString(string.Format("PTA.Call.{0}", FuncIndex));
        }

        public void Dispose()
        {
        }
    }
}
