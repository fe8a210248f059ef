/*
 * Defines three fixed tables that pair byte codes with translatable display text. Each table is
 * built once in its class's static constructor and held in a static readonly list field. Each
 * class's ChangeLanguages passes the I18n object to every entry's ChangeLanguage.
 */
using System.Collections.Generic;

namespace Ralmevik.Cps.Ucs{
	public class EncrptyInfo : Core.LangchangeAbleText<byte>{
		/// <summary>
		/// The table holds one entry, code 0x00.
		/// </summary>
		static EncrptyInfo(){
			EncryptList = new List<EncrptyInfo>();
			EncryptList.Add(new EncrptyInfo(){ Value = 0x00, TextToken = "DtmfSysModule.PttTxModes.0", Text = "无" });
		}
		public static readonly System.Collections.Generic.List<EncrptyInfo> EncryptList;
		
		public static void ChangeLanguages(I18n lang){
			EncryptList.ForEach(a=>a.ChangeLanguage(lang));
		}
	}

	public class RoamingInfo : Core.LangchangeAbleText<byte>{
		/// <summary>
		/// Codes 0x00 through 0x08 are added in order, and each token suffix matches its value, so
		/// code 0x03 uses token DiChannel.Roaming.3.
		/// </summary>
		static RoamingInfo(){
			DiAllItem = new List<RoamingInfo>();
			DiAllItem.Add(new RoamingInfo(){ Value = 0x00, TextToken = "DiChannel.Roaming.0", Text = "无" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x01, TextToken = "DiChannel.Roaming.1", Text = "列表1" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x02, TextToken = "DiChannel.Roaming.2", Text = "列表2" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x03, TextToken = "DiChannel.Roaming.3", Text = "列表3" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x04, TextToken = "DiChannel.Roaming.4", Text = "列表4" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x05, TextToken = "DiChannel.Roaming.5", Text = "列表5" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x06, TextToken = "DiChannel.Roaming.6", Text = "列表6" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x07, TextToken = "DiChannel.Roaming.7", Text = "列表7" });
			DiAllItem.Add(new RoamingInfo(){ Value = 0x08, TextToken = "DiChannel.Roaming.8", Text = "列表8" });
		}

        public static readonly List<RoamingInfo> DiAllItem;

        public static void ChangeLanguages(I18n lang)
        {
            DiAllItem.ForEach(a => a.ChangeLanguage(lang));
        }
	}
	
	public class EncrptyTypeInfo: Core.LangchangeAbleText<byte>{
		static EncrptyTypeInfo(){
			EncrptyTypeList = new System.Collections.Generic.List<EncrptyTypeInfo>();
			EncrptyTypeList.Add(new EncrptyTypeInfo(){ Value = 0x00, TextToken = "DiChannel.EncrptyType.0", Text = "基本" });
			EncrptyTypeList.Add(new EncrptyTypeInfo(){ Value = 0x01, TextToken = "DiChannel.EncrptyType.1", Text = "ARC4" });
			// The AES256 entry (code 0x02) is added only if Settings.SecretKey_EnhancedEncryption
			// is true when the static constructor runs. That constructor runs once, so changing
			// the setting later leaves the list as built.
			if(Settings.SecretKey_EnhancedEncryption)
				EncrptyTypeList.Add(new EncrptyTypeInfo(){ Value = 0x02, TextToken = "DiChannel.EncrptyType.2", Text = "AES256" });
		}
		
		public static readonly List<EncrptyTypeInfo> EncrptyTypeList;
		
		
		/// <summary>
		/// Entries are updated in place, so any code holding these instances sees the new text.
		/// </summary>
		public static void ChangeLanguages(I18n lang){
			EncrptyTypeList.ForEach(a=>a.ChangeLanguage(lang));
		}
	}
}
