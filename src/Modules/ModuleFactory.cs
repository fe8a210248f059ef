/*
 * Maps one module description to the module objects to show. It looks up the file's header entry
 * whose Index equals info.Idx, then picks the module class from the lower-cased ModuleName and
 * creates it only when that entry is enabled. The result is null when no header entry matches, and
 * an empty list when the entry is disabled or the name is unknown. Otherwise it holds one module,
 * or two for the tone module.
 */
namespace Ralmevik.Cps.Modules
{
    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Data;
    using System;
    using System.Collections.Generic;

    public class ModuleFactory
    {
        /// <summary>
        ///  创建模块
        /// </summary>
        public static List<ModuleBase> Create(CpsModuleInfo info, CpsFile file)
        {
            List<ModuleBase> list = new List<ModuleBase>();
            // The service comes from the App singleton rather than from a parameter, so it must be
            // set up before Create is called.
            IModuleService moduleService = App.Instance.ModuleService;
            // Find and FindIndex both stop at the first entry with the matching Index, so with
            // duplicate indexes the first one decides. This null check also guarantees that index
            // is not -1 below.
            if (file.Data.Header.ModulesInfo.Find(delegate (DataLayoutModuleInfo a)
            {
                return a.Index == info.Idx;
            }) == null)
            {
                return null;
            }
            int index = file.Data.Header.ModulesInfo.FindIndex((DataLayoutModuleInfo a) => a.Index == info.Idx);
            // ToLower makes the match case-insensitive, using the current culture, so "ZoneModule"
            // and "zonemodule" both select ZoneModule. A null ModuleName throws here, after the
            // header lookup has already succeeded.
            switch (info.ModuleName.ToLower())
            {
                // The home module is always created, regardless of the Enable flag, and it is not
                // given the file.
                case "homemodule":
                    list.Add(new HomeModule(moduleService));
                    break;
                case "basicinfomodule":
                    // For example, info.Idx 3 with ModuleName "BasicInfoModule" and a disabled
                    // entry at Index 3 breaks out here and returns an empty list, not null.
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    // Each created module runs ModuleBase's constructor, so its caption is loaded
                    // from the I18N service while Create is still running.
                    list.Add(new BasicInfoModule(moduleService, file));
                    break;
                case "baseconfigsmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new BaseConfigsModule(moduleService, file));
                    break;
                case "zonemodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new ZoneModule(moduleService, file));
                    break;
                case "fastmsgmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new FastMsgModule(moduleService, file));
                    break;
                case "pcallmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new PCallModule(moduleService, file));
                    break;
                case "scanlistmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new ScanListModule(moduleService, file));
                    break;
                case "channelmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new ChannelModule(moduleService, file));
                    break;
                // Here the case label and the created class differ: "buttonsmodule" creates
                // KeyFuncModule.
                case "buttonsmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new KeyFuncModule(moduleService, file));
                    break;
                case "rcvgroupmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new RcvGroupModule(moduleService, file));
                    break;
                case "mimalistmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new MimaListModule(moduleService, file));
                    break;
                case "dtmfsysmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new DtmfSysModule(moduleService, file));
                    break;
                case "digitemergencysystemmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new DigitEmergencySystemModule(moduleService, file));
                    break;
                case "dmrsettingmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new DmrSettingModule(moduleService, file));
                    break;
                case "onekeycallmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new OneKeyCallModule(moduleService, file));
                    break;
                case "gpsmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new GPSModule(moduleService, file));
                    break;
                case "menumodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new MenuModule(moduleService, file));
                    break;
                case "roamingmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new RoamingModule(moduleService, file));
                    break;
                // In the same way, "pttmodule" creates PTTIdModule.
                case "pttmodule":
                    if (!file.Data.Header.ModulesInfo[index].Enable)
                    {
                        break;
                    }
                    list.Add(new PTTIdModule(moduleService, file));
                    break;
                // One enabled entry yields two modules, DoubleToneModule and then
                // ContactListModule; a disabled entry adds neither.
                case "doubletonemodule":
                    if (file.Data.Header.ModulesInfo[index].Enable)
                    {
                        list.Add(new DoubleToneModule(moduleService, file));
                        list.Add(new ContactListModule(moduleService, file));
                    }
                    break;
            }
            // Names that match no case fall through the switch and also return the empty list.
            return list;
        }
    }
}
