/*
 * Parses and rebuilds a binary configuration image. The image holds a header, the "#BD#" body
 * marker, module blocks at offsets listed in the header's module table, and an optional tail of
 * two zero bytes plus a 4-byte value. R reads the header through DataLayoutHeader.R, builds a
 * ModuleData subclass for each known two-letter code, reads it at its offset, and keeps it both in
 * a typed property and in ModuleDatas. W first repairs cross references: zones and scan lists must
 * point at existing channels, and channels and group calls at existing contacts, which it marks
 * protected. It then writes every kept module back at the same offsets. RadioFuncDefs,
 * RadioFuncDefInfo and OneKeyCallFuncDefs are the key-function and one-key-call tables that the
 * header reads and writes at fixed offsets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Comm;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 数据结构布局定义
    /// </summary>
    public class DataLayout
    {
        const uint _magicNum = 0x00453035;

        /// <summary>
        /// Gets the header.
        /// </summary>
        public DataLayoutHeader Header { get; private set; }

        /// <summary>
        /// Gets the BasicInfo of the 数据模块BI.
        /// </summary>
        public ModuleDataBasicInfo Bi { get; private set; }

        /// <summary>
        /// Gets the BasicConfig of the 数据模块BC.
        /// </summary>
        public ModuleDataBasicConfig Bc { get; private set; }

        /// <summary>
        /// Gets the Channel of the 数据模块CH.
        /// </summary>
        public ModuleDataChannel Ch { get; private set; }

        /// <summary>
        /// Gets the Contact of the 数据模块CT.
        /// </summary>
        public ModuleDataContact Ct { get; private set; }

        /// <summary>
        /// Gets the Rg of the 数据模块RG.
        /// </summary>
        public ModuleDataRg Rg { get; private set; }

        /// <summary>
        /// Gets the Encrypt of the 数据模块EC.
        /// </summary>
        public ModuleDataEncrypt Enpt { get; private set; }

        /// <summary>
        /// Gets the Zone of the 数据模块ZD.
        /// </summary>
        public ModuleDataZone Zn { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块SM.
        /// </summary>
        public ModuleDataShortMessage Msg { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块PT.
        /// </summary>
        public ModuleDataPushToCall Pt { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块GP.
        /// </summary>
        public ModuleDataGPS Gps { get; private set; }

        /// <summary>
        /// Gets the BH of the 数据模块BH.
        /// </summary>
        public ModuleDataBridgeAdapter Briada { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块MU.
        /// </summary>
        public ModuleDataMenu Menu { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块RM.
        /// </summary>
        public ModuleDataRoaming Roaming { get; private set; }

        /// <summary>
        /// Gets the ScanList of the 数据模块SL.
        /// </summary>
        public ModuleDataScanList Sl { get; private set; }

        /// <summary>
        /// Gets the KF of the 数据模块KF.
        /// </summary>
        public ModuleDataKF Kf { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块DM.
        /// </summary>
        public ModuleDataDTMF Dtmf { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块ES.
        /// </summary>
        public ModuleDataDigitEmergencySystem Dtmfsys { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块DR.
        /// </summary>
        public ModuleDataDMRSetting Dmr { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块PD.
        /// </summary>
        public ModuleDataPTTId PTTId { get; private set; }

        /// <summary>
        /// Gets the pack of the 数据模块QI.
        /// </summary>
        public ModuleDataDoubleTone DoubleTone { get; private set; }

        /// <summary>
        /// Gets the magic number.
        /// </summary>
        public uint? MagicNum { get; private set; }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="data">配置文件数据</param>
        public DataLayout(byte[] data) : this()
        {
            // this() has already created an empty header; R replaces it and fills every module
            // property the data contains.
            R(data);
        }

        /// <summary>
        /// Holds the modules in header-table order, minus entries with unknown codes. W writes them
        /// in this order and both Get overloads search it; after the parameterless constructor it
        /// stays empty.
        /// </summary>
        private List<ModuleData> ModuleDatas { get; } = new List<ModuleData>();

        /// <summary>
        /// 初始化空的数据结构布局
        /// </summary>
        public DataLayout()
        {
            // Gives an unread layout a non-null header; R builds a fresh one in its place.
            Header = new DataLayoutHeader();
        }

        /// <summary>
        /// Reads the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="System.FormatException">Data Stuct Error!</exception>
        public void R(byte[] data)
        {
            // The whole image is read from memory, so every Seek below is an absolute byte offset
            // into data.
            using (var ms = new MemoryStream(data))
            {
                using (var r = new BinaryReader(ms))
                {
                    // 读取头数据进行校验CPS头标志和数据模块偏移量和数据模块个数
                    Header = new DataLayoutHeader();
                    Header.R(r);
                    // The body marker must sit exactly at HeaderLength, and each module's
                    // DataOffset counts from the byte after that 4-byte marker.
                    r.BaseStream.Seek(Header.HeaderLength, SeekOrigin.Begin);

                    // 读取数据模块标志
                    if (r.ReadASCIIStringEx(4) != "#BD#")
                    {
                        // Any other 4 bytes here, including a truncated stream, abort the read
                        // before any module is created.
                        throw new FormatException("Data Stuct Error!");
                    }
                    
                    // end starts just after the marker and becomes the furthest position any
                    // module read reaches. The tail is therefore found after the longest-reaching
                    // module, whatever order the table lists them in.
                    long end = r.BaseStream.Position;
                    Header.ModulesInfo.ForEach(m =>
                    {
                        // CreateModule returns null for an unknown code; such an entry is skipped
                        // completely, so it is neither stored nor written back by W.
                        var md = CreateModule(m);


                        if (md == null) return;
                
                        // Example: HeaderLength 512 and DataOffset 100 give 512 + 4 + 100 = 616,
                        // the same formula W uses when withHeader is true.
                        int ModulePtr = Header.HeaderLength + 4 + m.DataOffset;
                        Console.WriteLine("数据模块偏移地址 " + ModulePtr.ToString());
                        r.BaseStream.Seek(ModulePtr, SeekOrigin.Begin);
                        md.R(r);
                        // Math.Max keeps the largest end even when a later table entry points at
                        // an earlier part of the body.
                        end = Math.Max(end, r.BaseStream.Position);

                        // The typed property is chosen by the table entry's index byte, not by its
                        // code. Because the casts are direct, an entry whose index names one
                        // module while its code builds another makes R throw InvalidCastException.
                        switch (m.Index)
                        {
                            case (byte)ModuleDataEnum.BI:
                            {
                                Bi = (ModuleDataBasicInfo) md;
                                // With Settings.IsRCA on, the basic-info KindCode must equal
                                // Settings.ModuleNumberRCA. Otherwise the read stops with
                                // CustomErrorConfigException, and any modules read before it
                                // remain set.
                                if (Settings.IsRCA == true)
                                {
                                    if(Bi.BasicInfo.KindCode != Settings.ModuleNumberRCA)
                                    {
                                        throw new CustomErrorConfigException();
                                    }
                                }
                                break;
                            }
                            case (byte)ModuleDataEnum.BC:
                                Bc = (ModuleDataBasicConfig)md;
                                break;
                            case (byte)ModuleDataEnum.ZD:
                                Zn = (ModuleDataZone) md;
                                break;
                            case (byte)ModuleDataEnum.SM:
                                Msg = (ModuleDataShortMessage) md;
                                break;
                            case (byte)ModuleDataEnum.CT:
                                Ct = (ModuleDataContact) md;
                                break;
                            case (byte)ModuleDataEnum.SL:
                                Sl = (ModuleDataScanList) md;
                                break;
                            case (byte)ModuleDataEnum.CH:
                            {
                                Ch = (ModuleDataChannel) md;
                
                                break;
                            }
                            case (byte)ModuleDataEnum.KF:
                                Kf = (ModuleDataKF) md;
                                break;
                            case (byte)ModuleDataEnum.RG:
                                Rg = (ModuleDataRg) md;
                                break;
                            case (byte)ModuleDataEnum.EC:
                                Enpt = (ModuleDataEncrypt) md;
                                break;
                            case (byte)ModuleDataEnum.DM:
                                Dtmf = (ModuleDataDTMF) md;
                                break;
                            case (byte)ModuleDataEnum.ES:
                                Dtmfsys = (ModuleDataDigitEmergencySystem) md;
                                break;
                            case (byte)ModuleDataEnum.DR:
                                Dmr = (ModuleDataDMRSetting) md;
                                break;
                            case (byte)ModuleDataEnum.PT:
                                Pt = (ModuleDataPushToCall) md;
                                break;
                            case (byte)ModuleDataEnum.GP:
                                Gps = (ModuleDataGPS) md;
                                break;
                            case (byte)ModuleDataEnum.MU:
                                Menu = (ModuleDataMenu) md;
                                break;
                            case (byte)ModuleDataEnum.RM:
                                Roaming = (ModuleDataRoaming) md;
                                break;
                            case (byte)ModuleDataEnum.PD:
                                PTTId = (ModuleDataPTTId)md;
                                break;
                            case (byte)ModuleDataEnum.QI:
                                DoubleTone = (ModuleDataDoubleTone)md;
                                break;
                        }
                        // Added after the switch, so a module whose index matches no case is still
                        // reachable through Get and still written by W.
                        ModuleDatas.Add(md);
                    });
                    
                    // The 4-byte tail value is optional and follows 2 padding bytes after the module
                    // that ends furthest into the body, as W writes them. When fewer than 6 bytes
                    // remain, MagicNum stays null and W writes no tail.
                    r.BaseStream.Seek(end, SeekOrigin.Begin);
                    // Example: in a 1000-byte image, end 994 leaves exactly 6 bytes and the tail
                    // is read; end 995 leaves 5 and it is not.
                    if (r.BaseStream.Position + 6 <= r.BaseStream.Length)
                    {
                        // 防止有丢弃CPS数据尾标志长度，这里需要注意CPS数据尾标志不应该去掉的，暂时用MagicNum具有可空特性进行处理
                        r.ReadBytes(2);
                        // BinaryReader reads the value little-endian, and W writes it back the
                        // same way.
                        MagicNum = r.ReadUInt32();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the specified module.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public T Get<T>(byte index) where T : ModuleData
        {
            // Returns the first module with this index byte, or null when there is none or when it
            // is not a T, because as is used.
            return ModuleDatas.Find(a => a.Index == index) as T;
        }

        /// <summary>
        /// Gets the specified module.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T Get<T>() where T : ModuleData
        {
            // Matches T or any subclass of T, and returns the first such module in table order.
            ModuleData md = ModuleDatas.Find(a=> a is T);

            if (md == null)
            {
                // T is constrained to ModuleData, a reference type, so default(T) is null.
                return default(T);
            }

            return md as T;
        }

        /// <summary>
        /// Creates the module.
        /// </summary>
        /// <param name="dmi">The dmi.</param>
        /// <returns></returns>
        static ModuleData CreateModule(DataLayoutModuleInfo dmi)
        {
            // Codes are upper-cased first, so "bi" and "BI" both match. Each module gets the table
            // entry itself, and the ModuleData constructor parses that entry's parameter bytes.
            switch (dmi.Code.ToUpper())
            {
                case "BI":
                    return new ModuleDataBasicInfo(dmi);
                case "BC":
                    return new ModuleDataBasicConfig(dmi);
                case "ZD":
                    return new ModuleDataZone(dmi);
                case "SM":
                    return new ModuleDataShortMessage(dmi);
                case "CT":
                    return new ModuleDataContact(dmi);
                case "SL":
                    return new ModuleDataScanList(dmi);
                case "CH":
                    return new ModuleDataChannel(dmi);
                case "KF":
                    return new ModuleDataKF(dmi);
                case "RG":
                    return new ModuleDataRg(dmi);
                case "EC":
                    return new ModuleDataEncrypt(dmi);
                case "DM":
                    return new ModuleDataDTMF(dmi);
                case "ES":
                    return new ModuleDataDigitEmergencySystem(dmi);
                case "DR":
                    return new ModuleDataDMRSetting(dmi);
                case "PT":
                    return new ModuleDataPushToCall(dmi);
                case "GP":
                    return new ModuleDataGPS(dmi);
                case "MU":
                    return new ModuleDataMenu(dmi);
                case "RM":
                    return new ModuleDataRoaming(dmi);
                case "PD":
                    return new ModuleDataPTTId(dmi);
                case "QI":
                    return new ModuleDataDoubleTone(dmi);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes the specified with header.
        /// </summary>
        /// <param name="withHeader">if set to <c>true</c> [with header].</param>
        /// <returns></returns>
        public byte[] W(bool withHeader = false)
        {
            //处理区域模块使用通道模块的计算
            if (Zn.ZoneInfoList != null && Zn.ZoneInfoList.Count > 0)
            {
                // Empty zones are collected and removed after the ForEach, because changing
                // ZoneInfoList inside List.ForEach would throw InvalidOperationException.
                var removeList = new List<ZoneInfo>();
                Zn.ZoneInfoList.ForEach(z =>
                {
                    if (z.ChannelList != null && z.ChannelList.Count > 0)
                    {
                        for (int i = 0; i < z.ChannelList.Count; i++)
                        {
                            // After RemoveAt, i-- makes the element shifted into slot i get
                            // checked. Example: for [3, 7, 9] with 7 missing, i = 1 removes 7, i
                            // drops to 0, and the loop goes on to check 9 at index 1.
                            var chindex = z.ChannelList[i];
                            if (!Ch.Exists(chindex))
                            {
                                z.ChannelList.RemoveAt(i);
                                i--;
                            }
                        }
                    }

                    //防止空区域上传
                    if (z.ChannelList == null || z.ChannelList.Count == 0)
                    {
                        // This also catches zones that the loop above has just emptied, so no zone
                        // without channels is written.
                        removeList.Add(z);
                    }
                });

                if (removeList.Count > 0)
                {
                    removeList.ForEach(z => Zn.ZoneInfoList.Remove(z));
                }

                //假如空区域，这个区域可能是CurrentZoneIndex索引，防止当前区域问题，重新赋值
                if (!Zn.ZoneInfoList.Exists(a => a.Index == Zn.CurrentZoneIndex))
                {
                    // Example: if current zone 4 was removed and zones 2 and 5 remain,
                    // CurrentZoneIndex becomes 2; with no zones left it becomes 0.
                    Zn.CurrentZoneIndex = (Zn.ZoneInfoList != null && Zn.ZoneInfoList.Count > 0) ? Zn.ZoneInfoList[0].Index : (ushort)0;
                }
            }

            //已通道配置的联系人需要设置为保护，不可删除
            if (Ch.ChannelList != null && Ch.ChannelList.Count > 0)
            {
                // Each channel's transmit contact must exist. An unknown index is reset to 0, and
                // a found contact is marked Protected.
                Ch.ChannelList.ForEach(c =>
                {
                    var tinfo = Ct.Get(c.TxContactsIndex);
                    if (tinfo == null)
                    {
                        c.TxContactsIndex = 0;
                        return;
                    }
                    //设定为保护
                    tinfo.Protected = true;
                });
            }

            // 通讯录被群呼使用了的不可修改
            var rg = Get<ModuleDataRg>();
            // rg comes from Get, so it is null when the image had no group-call module, and the ?.
            // guard skips this step.
            if (rg?.List != null && rg.List.Count > 0)
            {
                rg.List.ForEach(r =>
                {
                    if(r.IndexOfPhoneList == null || r.IndexOfPhoneList.Count == 0)
                    {
                        return;
                    }

                    // One entry is collected per missing occurrence, so List.Remove, which drops
                    // only the first match, still removes every occurrence. Contacts that are
                    // found are marked Protected in the same pass.
                    var removeitems = new List<UInt16>();
                    for (int i = 0; i < r.IndexOfPhoneList.Count; i++)
                    {
                        var ichindex = r.IndexOfPhoneList[i];
                        var ctinfo = Ct.Get(ichindex);
                        if (ctinfo == null)
                        {
                            removeitems.Add(ichindex);
                        }
                        else
                        {
                            ctinfo.Protected = true;
                        }
                    }

                    removeitems.ForEach(p => r.IndexOfPhoneList.Remove(p));
                });
            }

            // 扫描表使用通道配置问题
            var sldata = Get<ModuleDataScanList>();
            // Scan lists are checked against Ch.Exists the same way zones are, but are never
            // removed, even when all their channels go.
            if (sldata?.List != null && sldata.List.Count > 0)
            {
                sldata.List.ForEach(s =>
                {
                    if(s.Channels == null || s.Channels.Count == 0)
                    {
                        return;
                    }
                    var removeitems = new List<UInt16>();
                    for (int i = 0; i < s.Channels.Count; i++)
                    {
                        var ichindex = s.Channels[i];
                        var tinfo = Ch.Exists(ichindex);
                        if (!tinfo)
                        {
                            removeitems.Add(ichindex);
                        }
                    }

                    // RemoveAll drops every match, so a missing index collected twice is harmless.
                    removeitems.ForEach(p => { s.Channels.RemoveAll(a=>a==p); });
                });
            }

            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    // With a header, the header is written from offset 0 and the body marker at
                    // HeaderLength, which matches the layout R expects. Without one, modules go at
                    // their raw DataOffset from 0 and no marker is written.
                    if (withHeader)
                    {
                        Header.W(w);
                        ms.Seek(Header.HeaderLength, SeekOrigin.Begin);

                        // write marker
                        w.WriteASCIIStringEx("#BD#", 4);
                    }

                    ModuleDatas.ForEach(m =>
                    {
                        // The offset formula matches R's. The offsets of the table entries with
                        // index 10 and 11 are saved into Settings.ModuleOffsetStart and
                        // ModuleOffsetEnd.
                        int offset = withHeader ? Header.HeaderLength + 4 + m.DMI.DataOffset : m.DMI.DataOffset;
                        if (m.DMI.Index == 10)
                            Settings.ModuleOffsetStart = offset;
                        else if (m.DMI.Index == 11)
                            Settings.ModuleOffsetEnd = offset;

                        // Seeking before each module makes table order irrelevant. MemoryStream
                        // fills any gap left past its end with zero bytes.
                        ms.Seek(offset, SeekOrigin.Begin);
                        m.W(w);
                    });

                    //计算规则，数据模块内容字节数 + 2个字节 + 数据尾标志字节
                    ms.Seek(0, SeekOrigin.End);
                    w.Write(new byte[2]);

                    if (MagicNum.HasValue)
                    {
                        w.Write(MagicNum.Value);
                    }

                    if (w.BaseStream.Position > w.BaseStream.Length)
                        w.BaseStream.SetLength(w.BaseStream.Position);

                    // ToArray returns bytes up to the stream's length, including header, modules
                    // and tail.
                    return ms.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// 配置文件的功能按键和一键呼叫功能定义
    /// </summary>
    public class RadioFuncDefs
    {
        /// <summary>
        /// 功能按键配置的有效个数
        /// </summary>
        public byte FuncValidCnt { get; set; }
        /// <summary>
        /// 侧键配置的有效个数
        /// </summary>
        public byte KFValidCnt { get; set; }

        /// <summary>
        /// 功能按键配置信息定义
        /// </summary>
        public List<RadioFuncDefInfo> Funcs { get; }

        /// <summary>
        /// 配置文件的功能按键和一键呼叫功能定义
        /// </summary>
        public RadioFuncDefs()
        {
            Funcs = new List<RadioFuncDefInfo>();
        }

        /// <summary>
        /// Reads the specified r.
        /// </summary>
        /// <param name="r">The r.</param>
        public void R(BinaryReader r)
        {
            // Layout: function count, side-key count, two reserved bytes, then FuncValidCnt pairs
            // of (Func, PressMode).
            FuncValidCnt = r.ReadByte();
            KFValidCnt = r.ReadByte();
            r.ReadByte();
            r.ReadByte();

            for (int i = 0; i < FuncValidCnt; i++)
            {
                var f = new RadioFuncDefInfo
                {
                    Func = r.ReadByte(),
                    PressMode = r.ReadByte()
                };
                Funcs.Add(f);
            }

            //附加不可见选项,屏蔽键
            if (!Funcs.Exists(a => a.Func == 0x00))
            {
                // A Func 0 entry is put first when none was read, so the list always has one.
                // Because W writes Funcs.Count, reading 5 pairs without it and writing back gives
                // 6.
                Funcs.Insert(0, new RadioFuncDefInfo
                {
                    Func = 0x00,
                    PressMode = 0x00
                });
            }

        }

        /// <summary>
        /// Writes the specified w.
        /// </summary>
        /// <param name="w">The w.</param>
        public void W(BinaryWriter w)
        {
            // The count written comes from Funcs.Count, not FuncValidCnt, and is cast to byte.
            w.Write((byte)Funcs.Count);
            w.Write(KFValidCnt);
            w.Write((byte)0);
            w.Write((byte)0);

            for (int i = 0; i < Funcs.Count; i++)
            {
                w.Write(Funcs[i].Func);
                w.Write(Funcs[i].PressMode);
            }
        }
    }

    /// <summary>
    /// 配置文件的功能按键配置信息定义
    /// </summary>
    public class RadioFuncDefInfo
    {
        /// <summary>
        /// 功能按键配置信息定义
        /// </summary>
        public byte Func { get; set; }
        /// <summary>
        /// 功能按键模式
        /// </summary>
        public byte PressMode { get; set; }
    }

    /// <summary>
    /// 配置文件的一键呼叫定义
    /// </summary>
    public class OneKeyCallFuncDefs
    {
        /// <summary>
        /// 一键呼叫配置的有效个数
        /// </summary>
        public byte FuncValid { get; set; }

        /// <summary>
        /// Holds one byte per one-key-call entry, up to 16 after R.
        /// </summary>
        public List<byte> Funcs { get; }

        /// <summary>
        /// 配置文件的一键呼叫定义
        /// </summary>
        public OneKeyCallFuncDefs()
        {
            Funcs = new List<byte>();
        }

        /// <summary>
        /// Reads the specified r.
        /// </summary>
        /// <param name="r">The r.</param>
        public void R(BinaryReader r)
        {
            // Layout: valid count, three skipped bytes, then that many single-byte entries.
            FuncValid = r.ReadByte();
            r.ReadBytes(3); //跳过3个字节OneKeyCallFuncDef[0]

            if (FuncValid > 16)
            {
                // Example: a stored count of 20 reads only 16 entry bytes, and FuncValid becomes
                // 16.
                FuncValid = 16;
            }
            for (int i = 0; i < FuncValid; i++)
            {
                byte f = r.ReadByte();
                Funcs.Add(f);
            }
        }

        /// <summary>
        /// Writes the specified w.
        /// </summary>
        /// <param name="w">The w.</param>
        public void W(BinaryWriter w)
        {
            // W writes FuncValid rather than Funcs.Count, so the two must be kept equal whenever
            // Funcs is edited.
            w.Write(FuncValid);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write((byte)0);

            for (int i = 0; i < Funcs.Count; i++)
            {
                w.Write(Funcs[i]);
            }
        }
    }
}
