/*
 * Describes the header of a CPS data file and converts it to and from a binary stream. W writes a
 * fixed ASCII marker into the first 100 bytes. It then writes the version, the machine type, a
 * write timestamp and one record per module. R checks the marker and reads the same fields back in
 * the same order. BuildDefault fills ModuleInfoList with the standard module set for a new file,
 * and Guid, LastUpdate and BasicInfo are not part of the stream.
 */
using Ralmevik.Cps.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Core
{
    public class CpsFileHead : IBinarySerialable
    {
        /// <summary>
        /// W writes this marker at offset 0. It must fit in 100 bytes and keep the prefix that R
        /// checks, or R rejects the file.
        /// </summary>
        const string CopyRigthString = "#RALMEVIK#CPS#TEMPFILE#1#SampleAuthor#20181116#";
        public int Version { get; set; }
        public string Guid { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 机型类型
        /// </summary>
        public string MechineType { get; set; } = "UnDefined";

        /// <summary>
        /// Holds the module records in file order. BuildDefault and R both append to this list, so
        /// each expects it to start empty.
        /// </summary>
        public List<CpsModuleInfo> ModuleInfoList = new List<CpsModuleInfo>();

        public UeDeviceBasicInfo BasicInfo { get; set; }

        public CpsFileHead()
        {
            BasicInfo = new UeDeviceBasicInfo();
        }

        /// <summary>
        /// Adds 19 records with indexes 1 to 19. When Settings.IsRCA is set, the list is rebuilt
        /// with the same indexes and names in another order, and W writes that order as is. New
        /// records keep Enable false and ModuleTypeFullName as the text "null".
        /// </summary>
        public void BuildDefault()
        {
            ModuleInfoList.Add(new CpsModuleInfo(1, "BasicInfoModule"));
            ModuleInfoList.Add(new CpsModuleInfo(2, "BaseConfigsModule"));
            ModuleInfoList.Add(new CpsModuleInfo(3, "ZoneModule"));
            ModuleInfoList.Add(new CpsModuleInfo(4, "FastMsgModule"));
            ModuleInfoList.Add(new CpsModuleInfo(5, "PCallModule"));
            ModuleInfoList.Add(new CpsModuleInfo(6, "ScanListModule"));
            ModuleInfoList.Add(new CpsModuleInfo(7, "ChannelModule"));
            ModuleInfoList.Add(new CpsModuleInfo(8, "ButtonsModule"));
            ModuleInfoList.Add(new CpsModuleInfo(9, "RcvGroupModule"));
            ModuleInfoList.Add(new CpsModuleInfo(10, "MimaListModule"));
            ModuleInfoList.Add(new CpsModuleInfo(11, "DtmfSysModule"));
            ModuleInfoList.Add(new CpsModuleInfo(12, "DigitEmergencySystemModule"));
            ModuleInfoList.Add(new CpsModuleInfo(13, "DMRSettingModule"));
            ModuleInfoList.Add(new CpsModuleInfo(14, "OneKeyCallModule"));
            ModuleInfoList.Add(new CpsModuleInfo(15, "GPSModule"));
            ModuleInfoList.Add(new CpsModuleInfo(16, "MenuModule"));
            ModuleInfoList.Add(new CpsModuleInfo(17, "RoamingModule"));
            ModuleInfoList.Add(new CpsModuleInfo(18, "PTTModule"));
            ModuleInfoList.Add(new CpsModuleInfo(19, "DoubleToneModule"));

            #region SC21

            if (Settings.IsRCA)
            {
                ModuleInfoList.Clear();
                ModuleInfoList.Add(new CpsModuleInfo(1, "BasicInfoModule"));
                ModuleInfoList.Add(new CpsModuleInfo(2, "BaseConfigsModule"));
                ModuleInfoList.Add(new CpsModuleInfo(16, "MenuModule"));
                ModuleInfoList.Add(new CpsModuleInfo(13, "DMRSettingModule"));
                ModuleInfoList.Add(new CpsModuleInfo(8, "ButtonsModule"));
                ModuleInfoList.Add(new CpsModuleInfo(14, "OneKeyCallModule"));
                ModuleInfoList.Add(new CpsModuleInfo(4, "FastMsgModule"));
                ModuleInfoList.Add(new CpsModuleInfo(10, "MimaListModule"));
                ModuleInfoList.Add(new CpsModuleInfo(3, "ZoneModule"));
                ModuleInfoList.Add(new CpsModuleInfo(7, "ChannelModule"));
                ModuleInfoList.Add(new CpsModuleInfo(5, "PCallModule"));
                ModuleInfoList.Add(new CpsModuleInfo(9, "RcvGroupModule"));
                ModuleInfoList.Add(new CpsModuleInfo(11, "DtmfSysModule"));
                ModuleInfoList.Add(new CpsModuleInfo(12, "DigitEmergencySystemModule"));
                ModuleInfoList.Add(new CpsModuleInfo(6, "ScanListModule"));
                ModuleInfoList.Add(new CpsModuleInfo(17, "RoamingModule"));
                ModuleInfoList.Add(new CpsModuleInfo(15, "GPSModule"));
                ModuleInfoList.Add(new CpsModuleInfo(18, "PTTModule"));
                ModuleInfoList.Add(new CpsModuleInfo(19, "DoubleToneModule"));
            }

            #endregion
        }

        public void R(BinaryReader r)
        {
            #region Copyright

            // Reads the whole 100-byte marker slot. Padding after the marker decodes as extra
            // characters, which the StartsWith check ignores.
            var cpRiByte = r.ReadBytes(100);
            var cpRights = Encoding.ASCII.GetString(cpRiByte);
            if (!cpRights.StartsWith("#RALMEVIK#CPS#TEMPFILE#"))
                throw new ApplicationException("FormatError");
            // The marker begins with '#', so a valid marker splits into at least five pieces.
            // Fewer pieces means the slot does not hold this format.
            var rig = cpRights.Split('#');
            if (rig.Length < 5)
                throw new ApplicationException("FormatError");
            var headerSign = rig[0];
            var copyRigth = rig[1];
            var programName = rig[2];
            var author = rig[3];
            var date = rig[4];

            #endregion

            // The fields start at absolute offset 100, so the head must begin at the start of the
            // stream.
            r.BaseStream.Seek(100, SeekOrigin.Begin);
            Version = r.ReadInt32();
            MechineType = r.ReadString();
            // Skips the timestamp that W writes; R does not store it.
            r.ReadString();
            // Each record is an int index, a length-prefixed name, a length-prefixed type name and
            // a one-byte bool, in the same order as the loop in W.
            var cnt = r.ReadInt32();
            for (var i = 0; i < cnt; i++)
            {
                var id = r.ReadInt32();
                var name = r.ReadString();
                var typeName = r.ReadString();
                var enable = r.ReadBoolean();
                ModuleInfoList.Add(new CpsModuleInfo(id, name)
                {
                    ModuleTypeFullName = typeName,
                    Enable = enable
                });
            }
        }

        public void W(BinaryWriter r)
        {
            // ASCII gives one byte per character, and the seek below puts the fields at offset 100
            // for any marker length up to 100.
            var bys = Encoding.ASCII.GetBytes(CopyRigthString);
            r.Write(bys);
            r.BaseStream.Seek(100, SeekOrigin.Begin);
            r.Write(Version);
            r.Write(MechineType);
            // The write time is stored as 14 digits of local time; R reads it and discards it.
            r.Write(DateTime.Now.ToString("yyyyMMddHHmmss"));
            r.Write(ModuleInfoList.Count);
            ModuleInfoList.ForEach(m =>
            {
                r.Write(m.Idx);
                r.Write(m.ModuleName);
                // BinaryWriter.Write(string) throws on null, and the "null" text default keeps
                // records built in code from reaching that case.
                r.Write(m.ModuleTypeFullName);
                r.Write(m.Enable);
            });
        }
    }

    [Serializable]
    public class CpsModuleInfo
    {
        /// <summary>
        /// Index and name are fixed by the constructor, and R restores them through it.
        /// </summary>
        public int Idx { get; private set; }
        public string ModuleName { get; private set; }
        public bool Enable { get; set; }
        public string ModuleTypeFullName { get; set; } = "null";

        public CpsModuleInfo(int idx, string name)
        {
            Idx = idx;
            ModuleName = name;
        }
    }
}
