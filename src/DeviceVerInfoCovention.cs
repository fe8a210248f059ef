/*
 * Reads a JSON file from the application's base directory into one static object holding four
 * lists of title-and-number pairs. Until Load succeeds, Covention holds empty lists, so callers
 * should run Load before reading it. A failed load keeps the previous value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.Cps
{
    /// <summary>
    /// 设备型号软件版本映射对应表
    /// </summary>
    public class DeviceVerInfoCovention
    {
        // 配置文件名称
        private const string ConfigFile = "DeviceSoftVersion.json";

        /// <summary>
        /// 加载配置文件
        /// </summary>
        public static void Load()
        {
            // The path is built from the application base directory, so the file is found whatever
            // the current working directory is.
            var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFile);
            // The try covers both reading and parsing, so a missing file and malformed JSON both
            // leave Covention unchanged.
            try
            {
                // Keys absent from the JSON keep their empty-list initializers rather than
                // becoming null.
                Covention = JsonConvert.DeserializeObject<VerInfoCovention>(File.ReadAllText(filePath)); ;
            }
            catch (Exception ex)
            {
                // 配置文件可能不存在,直接抛异常没有意义
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 版本约定
        /// </summary>
        public static VerInfoCovention Covention { get; set; } = new VerInfoCovention();

        /// <summary>
        /// Each list entry maps a display Title to an int Value.
        /// </summary>
        public class VerInfoCovention
        {
            /// <summary>
            /// 设备区域列表
            /// </summary>
            [JsonProperty("DeviceArea")]
            public List<IntStringPairKey> DeviceArea { get; set; } = new List<IntStringPairKey>();
            /// <summary>
            /// 设备功能类型
            /// </summary>
            [JsonProperty("DeviceFunction")]
            public List<IntStringPairKey> DeviceFunction { get; set; } = new List<IntStringPairKey>();
            /// <summary>
            /// 声音压缩方案
            /// </summary>
            [JsonProperty("DeviceVocoder")]
            public List<IntStringPairKey> DeviceVocoder { get; set; } = new List<IntStringPairKey>();
            /// <summary>
            /// 项目编号键值对
            /// </summary>
            [JsonProperty("ProjectNo")]
            public List<IntStringPairKey> ProjectNo { get; set; } = new List<IntStringPairKey>();           
        }
    }

    /// <summary>
    /// 大部分业务是int->string的键值对,包装成类
    /// </summary>
    public class IntStringPairKey
    {
        /// <summary>
        /// 键值
        /// </summary>
        [JsonProperty("Title")]
        public string Title { get; set; }
        /// <summary>
        /// 键值值
        /// </summary>
        [JsonProperty("Value")]
        public int Value { get; set; }
    }
}
