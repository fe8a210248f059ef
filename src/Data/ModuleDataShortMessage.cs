/*
 * Models the quick short-message block. ParserParamBytes reads the limits, and R reads the valid
 * count, two reserved bytes and one fixed-size record per message. W writes the list back sorted
 * by Index, with each length byte capped at MAX_MSG_INFO_LEN. Add hands out the smallest free
 * Index from 1 to MAX_SM_LIST_LEN.
 */
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 快捷短信
    /// </summary>
    public sealed class ModuleDataShortMessage : ModuleData
    {

        public override String ShortName => "SM";

        public override byte Index => 0x04;

        /// <summary>
        /// 快捷短信列表大小
        /// </summary>
        public ushort SIZE_OF_SM_List { get; private set; }

        /// <summary>
        /// 快捷短信列表长数
        /// </summary>
        public ushort MAX_SM_LIST_LEN { get; private set; }

        /// <summary>
        /// 短信信息块大小
        /// </summary>
        public ushort SIZE_OF_MESSAGE_INFO { get; private set; }

        /// <summary>
        /// 短信最大长度
        /// </summary>
        public byte MAX_MSG_INFO_LEN { get; private set; }

        /// <summary>
        /// 有效短信数量
        /// </summary>
        public ushort ValidCnt { get; private set; }

        /// <summary>
        /// 保留字节
        /// </summary>
        public byte R1 { get; private set; }

        /// <summary>
        /// 保留字节
        /// </summary>
        public byte R2 { get; private set; }

        /// <summary>
        /// 短信列表
        /// </summary>
        public List<FastMsg> MsgList { get; } = new List<FastMsg>();

        public ModuleDataShortMessage(DataLayoutModuleInfo dmi) : base(dmi) { }

        protected override void ParserParamBytes(BinaryReader r)
        {

            // Seven parameter bytes: three little-endian 16-bit values, then one byte.
            SIZE_OF_SM_List = r.ReadUInt16();
            MAX_SM_LIST_LEN = r.ReadUInt16();
            SIZE_OF_MESSAGE_INFO = r.ReadUInt16();
            MAX_MSG_INFO_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            ValidCnt = r.ReadUInt16();
            R1 = r.ReadByte();
            R2 = r.ReadByte();

            for (int i = 0; i < (int)ValidCnt; i++)
            {
                FastMsg msg = new FastMsg();
                msg.Index = r.ReadByte();
                //这个长度包含了下面一个字节和终结符
                var len = r.ReadByte();
                msg.Reserved1 = r.ReadByte();
                msg.Reserved2 = r.ReadByte();
                //这个长度里不包含终结符
                msg.Content = r.ReadStringGBK(len, true);
                // e.g. with MAX_MSG_INFO_LEN 100 and a stored length of 20, 80 padding bytes are
                // skipped; a length at or above the maximum skips nothing.
                var lenSpace = (int)MAX_MSG_INFO_LEN - len;
                if (lenSpace > 0)
                {
                    r.ReadBytes(lenSpace);
                }

                MsgList.Add(msg);
            }
        }

        public override void W(BinaryWriter w)
        {
            //有效短信的数量
            w.Write((ushort)MsgList.Count);
            w.Write(R1);
            w.Write(R2);

            // The count written above comes from MsgList, not ValidCnt; sorting here also reorders
            // MsgList in place for every caller.
            Sort();
            for (int i = 0; i < MsgList.Count; i++)
            {
                var msg = MsgList[i];
                w.Write(msg.Index);
                // e.g. with MAX_MSG_INFO_LEN 100, a text that encodes to 120 bytes records a
                // length of 100; shorter text records its own byte count, which fits a byte
                // because it is no larger than the maximum.
                var temp = Encoding.GetEncoding("GBK").GetBytes(msg.Content);
                //不能与有大于MAX_MSG_INFO_LEN
                var msgLen = temp.Length > MAX_MSG_INFO_LEN ? MAX_MSG_INFO_LEN : (byte)temp.Length;
                //这个长度包含了下面一个字节和终结符
                w.Write(msgLen);

                w.Write(msg.Reserved1);
                w.Write(msg.Reserved2);
                //这个长度里不包含终结符
                w.WriteStringGBKWithMaxLength(msg.Content, MAX_MSG_INFO_LEN);
            }
        }

        public FastMsg Add(string msg)
        {
            //查找一个可用的能插入的序号
            int index = 0;
            // e.g. with indices 1, 2 and 4 in use the loop picks 3; if every index up to
            // MAX_SM_LIST_LEN is taken, the method returns null and adds nothing.
            for (int i = 1; i <= MAX_SM_LIST_LEN; i++)
            {
                if (!MsgList.Exists(a => a.Index == i))
                {
                    index = i;
                    break;
                }
            }

            if (index == 0)
            {
                return null;
            }

            var t = new FastMsg()
            {
                Index = (byte)index,
                Content = msg
            };

            MsgList.Add(t);
            return t;
        }

        public FastMsg Get(ushort idx)
        {
            // Compares the ushort argument with the byte Index, so values above 255 never match;
            // returns null when no message has that index.
            return MsgList.FirstOrDefault(a => a != null && a.Index == idx);
        }

        public void Sort()
        {

            MsgList.Sort((a, b) => { return a.Index.CompareTo(b.Index); });

        }

        public void Clear() => MsgList.Clear();
    }
}
