/*
 * Holds one process-wide table of assignable button functions keyed by integer code, filled once
 * by the static constructor and not changed afterwards. Some codes are added only when Settings
 * flags allow, so the table's contents depend on Settings at the first use of the class.
 * GetAllItems relabels every stored entry through the given I18n, using each entry's Key derived
 * from its Value, and returns them as a list. KeyFunc pairs the code with its current label and
 * falls back to the key when that label is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.Cps
{
    public class KeyFuns
    {
        /// <summary>
        /// Keyed by KeyFunc.Value; Add throws on a repeated code, so each code may appear only once
        /// in the constructor.
        /// </summary>
        private static readonly Dictionary<int, KeyFunc> Dics;

        //功能按钮
        static KeyFuns()
        {
            Dics = new Dictionary<int, KeyFunc>();
            // Codes go into the table as written; 71, 82 and 85 are absent, and these constructor
            // names are overwritten with localized text whenever GetAllItems runs.
            Add(new KeyFunc() { Value = 0, Name = "无功能" });
            Add(new KeyFunc() { Value = 1, Name = "VOX开/关" });
            Add(new KeyFunc() { Value = 2, Name = "背光自动开/关" });
            Add(new KeyFunc() { Value = 3, Name = "颤音增强功能开/关" });
            Add(new KeyFunc() { Value = 4, Name = "单呼手动拨号" });
            Add(new KeyFunc() { Value = 5, Name = "单键接入1" });
            Add(new KeyFunc() { Value = 6, Name = "单键接入2" });
            Add(new KeyFunc() { Value = 7, Name = "单键接入3" });
            Add(new KeyFunc() { Value = 8, Name = "单键接入4" });
            Add(new KeyFunc() { Value = 9, Name = "单键接入5" });
            Add(new KeyFunc() { Value = 10, Name = "单键接入6" });
            Add(new KeyFunc() { Value = 11, Name = "电话呼叫" });
            Add(new KeyFunc() { Value = 12, Name = "电话手动拨号" });
            Add(new KeyFunc() { Value = 13, Name = "对讲机激活" });
            Add(new KeyFunc() { Value = 14, Name = "对讲机检测" });
            Add(new KeyFunc() { Value = 15, Name = "对讲机名称" });
            Add(new KeyFunc() { Value = 16, Name = "对讲机遥毙" });
            Add(new KeyFunc() { Value = 17, Name = "高/低功率" });
            Add(new KeyFunc() { Value = 18, Name = "呼叫提示" });
            Add(new KeyFunc() { Value = 19, Name = "加扰开/关" });
            Add(new KeyFunc() { Value = 20, Name = "加扰码切换" });
            Add(new KeyFunc() { Value = 21, Name = "监听" });
            Add(new KeyFunc() { Value = 22, Name = "键盘锁定" });
            Add(new KeyFunc() { Value = 23, Name = "紧急呼叫关" });
            Add(new KeyFunc() { Value = 24, Name = "紧急呼叫开" });
            Add(new KeyFunc() { Value = 25, Name = "蓝牙耳机音频开关" });
            Add(new KeyFunc() { Value = 26, Name = "亮度" });
            Add(new KeyFunc() { Value = 27, Name = "麦克风AGC开/关" });
            Add(new KeyFunc() { Value = 28, Name = "切换AF抑制器" });
            Add(new KeyFunc() { Value = 29, Name = "切换麦克风失真控制" });
            Add(new KeyFunc() { Value = 30, Name = "切换扬声器" });
            Add(new KeyFunc() { Value = 31, Name = "区域选择" });
            Add(new KeyFunc() { Value = 32, Name = "任务" });
            Add(new KeyFunc() { Value = 33, Name = "日间/夜间显示切换" });
            Add(new KeyFunc() { Value = 34, Name = "扫描开/关" });
            Add(new KeyFunc() { Value = 35, Name = "所有提示音开/关" });
            Add(new KeyFunc() { Value = 36, Name = "通话记录访问" });
            Add(new KeyFunc() { Value = 37, Name = "通讯录" });
            Add(new KeyFunc() { Value = 38, Name = "通知" });
            Add(new KeyFunc() { Value = 39, Name = "未分配" });
            Add(new KeyFunc() { Value = 40, Name = "无用信道删除" });
            Add(new KeyFunc() { Value = 41, Name = "消息" });
            Add(new KeyFunc() { Value = 42, Name = "信道通知" });
            Add(new KeyFunc() { Value = 43, Name = "选件板功能1" });
            Add(new KeyFunc() { Value = 44, Name = "选件板功能2" });
            Add(new KeyFunc() { Value = 45, Name = "选件板功能3" });
            Add(new KeyFunc() { Value = 46, Name = "选件板功能4" });
            Add(new KeyFunc() { Value = 47, Name = "选件板功能5" });
            Add(new KeyFunc() { Value = 48, Name = "选件板功能6" });
            Add(new KeyFunc() { Value = 49, Name = "严格/普通降噪" });
            Add(new KeyFunc() { Value = 50, Name = "遥感遥测按钮1" });
            Add(new KeyFunc() { Value = 51, Name = "遥感遥测按钮2" });
            Add(new KeyFunc() { Value = 52, Name = "遥感遥测按钮3" });
            Add(new KeyFunc() { Value = 53, Name = "语音提示开/关" });
            Add(new KeyFunc() { Value = 54, Name = "远程监听" });
            Add(new KeyFunc() { Value = 55, Name = "智能音频开/关" });
            Add(new KeyFunc() { Value = 56, Name = "中继器脱网" });
            Add(new KeyFunc() { Value = 57, Name = "状态" });
            Add(new KeyFunc() { Value = 58, Name = "紧急报警" });
            Add(new KeyFunc() { Value = 59, Name = "音量加" });
            Add(new KeyFunc() { Value = 60, Name = "音量减" });
            Add(new KeyFunc() { Value = 61, Name = "中继开关" });
            Add(new KeyFunc() { Value = 62, Name = "LED屏显示开关" });
            Add(new KeyFunc() { Value = 63, Name = "手电筒开关" });
            Add(new KeyFunc() { Value = 64, Name = "省电开关" });
            Add(new KeyFunc() { Value = 65, Name = "录音功能开启/关闭" });
            Add(new KeyFunc() { Value = 66, Name = "录音播放/暂停" });
            Add(new KeyFunc() { Value = 67, Name = "区域上升" });
            Add(new KeyFunc() { Value = 68, Name = "区域下降" });
            Add(new KeyFunc() { Value = 69, Name = "亚音选择开/关" });
            Add(new KeyFunc() { Value = 70, Name = "GPS发送" });
            Add(new KeyFunc() { Value = 72, Name = "锁键盘" });
            Add(new KeyFunc() { Value = 73, Name = "GPS开关" });
            Add(new KeyFunc() { Value = 74, Name = "蓝牙开关" });
            Add(new KeyFunc() { Value = 75, Name = "降噪开关" });
            // This name also appears under code 31; entries are told apart only by Value, so both
            // show up as separate items.
            Add(new KeyFunc() { Value = 76, Name = "区域选择" });
            Add(new KeyFunc() { Value = 77, Name = "一键配频" });
            Add(new KeyFunc() { Value = 78, Name = "扰频开关" });
            // Settings is read only here, during static construction, so later changes to IsRCA or
            // the visibility flags do not add or remove codes 79 to 81.
            if (!Settings.IsRCA)
            {
                if (Settings.KeyModule_WhistleAlarmVisable)
                    Add(new KeyFunc() { Value = 79, Name = "鸣笛报警" });
                // Code 80 depends only on IsRCA being false, while 79 and 81 also need their own
                // visibility flag.
                Add(new KeyFunc() { Value = 80, Name = "电池电量" });
                if (Settings.KeyModule_WorkAloneVisable)
                    Add(new KeyFunc() { Value = 81, Name = "单独工作" });
              
            }
            Add(new KeyFunc() { Value = 83, Name = "提示音开关" });
            Add(new KeyFunc() { Value = 84, Name = "联系人列表" });
            Add(new KeyFunc() { Value = 86, Name = "单音频率1000HZ" });
            Add(new KeyFunc() { Value = 87, Name = "单音频率1400HZ" });
            Add(new KeyFunc() { Value = 88, Name = "单音频率2100HZ" });
            Add(new KeyFunc() { Value = 89, Name = "DTMF" });
            Add(new KeyFunc() { Value = 90, Name = "2TONE" });
        }

        /// <summary>
        /// A duplicate Value makes Dictionary.Add throw ArgumentException, which inside the static
        /// constructor surfaces as a TypeInitializationException on first use of KeyFuns.
        /// </summary>
        private static void Add(KeyFunc item)
        {
            Dics.Add(item.Value, item);
        }

        /// <summary>
        /// Relabels the shared KeyFunc instances in place instead of creating new ones, so names
        /// set here persist and are also seen through any list returned by an earlier call.
        /// </summary>
        public static List<KeyFunc> GetAllItems(I18n i18)
        {
            return Dics.Values
                .ToList()
                .Select(a =>
                {
                    // GetString returns the key itself when the current language lacks it, so code
                    // 17 would then get Name "Cps.BtnFuns.17" instead of its constructor name.
                    a.Name = i18.GetString(a.Key);
                    // When IsRCA is true and the module number upper-cases to APR220, codes 67 and
                    // 68 both get the same fixed English label, overriding the localized text;
                    // ModuleNumberRCA must be non-null in that case because ToUpper is called on
                    // it.
                    if (Settings.IsRCA && Settings.ModuleNumberRCA.ToUpper() == "APR220")
                        if (a.Value == 67 || a.Value == 68)
                        {
                            a.Name = "Zone Toggle";
                        }

                    return a;
                }).ToList();
        }
        
    }
    /// <summary>
    /// 按钮功能
    /// </summary>
    public class KeyFunc
    {
        public string Name { get; set; }

        /// <summary>
        /// Derived from Value, e.g. Value 5 gives "Cps.BtnFuns.5"; this is the lookup key
        /// GetAllItems passes to I18n.
        /// </summary>
        public string Key
        {
            get
            {
                return $"Cps.BtnFuns.{Value}";
            }
        }

        public int Value { get; set; }

        /// <summary>
        /// Falls back to Key when Name is null or empty, so an unnamed item still shows a distinct
        /// string.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Name))
            {
                return Key;
            }
            return Name;
        }
    }
}
