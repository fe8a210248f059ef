/*
 * Reads and writes a contact table stored as a singly linked list of fixed-size slots, and edits
 * it in memory. ParserParamBytes must run before R, because R sizes the slot array from
 * MAX_CONTACTS_CN and steps through slots by SIZE_OF_PHONECODE. R follows NextNode links from
 * HeadIndex and fills two views: the slot array _array, by 1-based Idx, and the list L, in chain
 * order. CreateNew, Delete, Get and Clear keep the two views in step. W writes the count, then the
 * head taken from L[0], then every slot in array order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataContact : ModuleData
    {
        /// <summary>
        /// Masks the low 24 bits of the packed code word, whose top byte carries the call type; an
        /// all-call entry uses the whole mask as its number.
        /// </summary>
        public const uint AllCallCode = 0x00_FF_FF_FF;
        /// <summary>
        /// Slot table indexed by Idx - 1, where a null entry is a free slot; it holds the same
        /// PCallInfo objects as L.
        /// </summary>
        private PCallInfo[] _array;

        public ModuleDataContact(DataLayoutModuleInfo dmi) : base(dmi) { }

        public override string ShortName => "CT";
        public override byte Index => 5;
        public ushort SIZE_OF_PHONELIST { get; private set; }
        public ushort MAX_CONTACTS_CN { get; private set; }
        public ushort SIZE_OF_PHONECODE { get; private set; }
        public byte PHONE_NAME_LEN { get; private set; }
        public ushort ValidCnt { get; private set; }
        public ushort HeadIndex { get; private set; }
        /// <summary>
        /// Contacts in chain order starting at the head; W takes the head index from the first
        /// element.
        /// </summary>
        public IList<PCallInfo> L { get; private set; }

        /// <summary>
        /// Reads the sizes that R and W depend on, so it must run before R allocates the slot
        /// table.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_OF_PHONELIST = r.ReadUInt16();
            MAX_CONTACTS_CN = r.ReadUInt16();
            SIZE_OF_PHONECODE = r.ReadUInt16();
            PHONE_NAME_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            // Fresh containers on every read, so in-memory edits made before R are discarded.
            _array = new PCallInfo[MAX_CONTACTS_CN];
            L = new List<PCallInfo>();

            ValidCnt = r.ReadUInt16();
            HeadIndex = r.ReadUInt16();

            #region 读取索引

            // Head 0 marks an empty chain, and a head beyond the slot count is treated the same
            // way, leaving L empty.
            if (HeadIndex == 0 || HeadIndex > MAX_CONTACTS_CN)
            {
                return;
            }

            ushort nextIdx = HeadIndex;
            // Slot n starts at this position plus (n - 1) * SIZE_OF_PHONECODE; for example, with a
            // slot size of 16, link 3 seeks to base + 32.
            long baseStreamPos = r.BaseStream.Position;

            while (nextIdx != 0)
            {
                var arrayIdx = nextIdx - 1;

                // Stops on a link that points past the table and keeps the contacts read so far.
                if (arrayIdx >= MAX_CONTACTS_CN)
                {
                    break;
                }

                // 偏移
                var offset = baseStreamPos + arrayIdx * SIZE_OF_PHONECODE;
                r.BaseStream.Seek(offset, SeekOrigin.Begin);

                // Token
                var info = new PCallInfo((ushort)(arrayIdx + 1));
                info.NextNode = r.ReadUInt16(); // 下一地址
                r.ReadByte(); // 预留
                info.SetFlags(r.ReadByte()); // 标志
                var code = r.ReadUInt32(); // 号码（含type） 
                // Splits the 32-bit word; for example, 0x05000123 gives Code 0x000123 and Type 5.
                info.Code = code & AllCallCode;
                var type = (byte)(code >> 24);
                info.Type = (PCallInfoType)type;

                info.Name = r.ReadStringGBK(PHONE_NAME_LEN, true); // 联系人名称

                _array[arrayIdx] = info;
                L.Add(info);

                // A link of 0 ends the chain.
                nextIdx = info.NextNode;
            }

            #endregion
        }

        public override void W(BinaryWriter w)
        {
            #region 写入索引

            // Count and head are taken from L, not from ValidCnt or the HeadIndex read by R.
            var c = L.Count;
            w.Write((ushort)c);
            HeadIndex = (ushort)(L.Count == 0 ? 0 : L[0].Idx);
            w.Write(HeadIndex);

            if (c == 0)
            {
                return;
            }

            // Slots are written in array order, not chain order, so each record lands at its fixed
            // offset; a free slot is skipped by seeking SIZE_OF_PHONECODE bytes, which leaves the
            // bytes already in the stream there.
            for (var i = 0; i < _array.Length; i++)
            {
                var info = _array[i];

                if (info == null)
                {
                    w.Seek(SIZE_OF_PHONECODE, SeekOrigin.Current);
                    continue;
                }

                w.Write(info.NextNode); // 下一地址
                if (string.IsNullOrEmpty(info.Name))
                {
                    // A blank name gets a default before encoding, and the default is also stored
                    // on the object itself.
                    info.Name = string.Format("Contact {0}", info.Idx);
                }

                var nameBytes = System.Text.Encoding.GetEncoding("GBK").GetBytes(info.Name);
                // The byte that R skips as reserved is filled here with the encoded name length.
                w.Write((byte)nameBytes.Length); // 联系人名称长度
                var flag = info.GetFlagsByte();
                w.Write(flag); // 标志
                // Writes the low three bytes of Code, then the type as the top byte, rebuilding
                // the word that R split.
                var codeBytes = BitConverter.GetBytes(info.Code);
                w.Write(codeBytes, 0, 3);
                w.Write((byte)info.Type);
                w.WriteStringGBKWithMaxLength(info.Name, PHONE_NAME_LEN); // 联系人名称
            }
            #endregion
        }

        /// <summary>
        /// Adds a contact in the first free slot and links it after the current last node. Returns
        /// null when L already holds maxContacts entries or no slot is free. The new entry's
        /// default code is its own slot number, or AllCallCode for an all-call type; for example,
        /// if slot index 2 is free, Idx and Code are both 3.
        /// </summary>
        public PCallInfo CreateNew(PCallInfoType type, int maxContacts)
        {
            // 检查是否到最大值
            if (L.Count >= maxContacts)
            {
                return null;
            }

            #region 检查索引

            // 找空位
            int idx = -1;
            for (var i = 0; i < _array.Length; i++)
            {
                if (_array[i] == null)
                {
                    idx = i;
                    break;
                }
            }

            if (idx < 0)
            {
                return null;
            }

            #endregion

            var idxInList = (ushort)(idx + 1);

            var n = new PCallInfo(idxInList) { Type = type, Code = type == PCallInfoType.AllCall ? AllCallCode : idxInList }; // 默认值

            var info = n;

            PCallInfo lastNode = null;
            if (L.Count > 0)
            {
                lastNode = L.Last();
            }

            if (lastNode != null)
            {
                lastNode.NextNode = idxInList; // 挂到链条后面
            }

            _array[idx] = info;
            L.Add(info);

            return info;
        }

        /// <summary>
        /// Removes the contact with the given Idx from both views and relinks its predecessor to
        /// its successor; an unknown Idx is ignored. Deleting the first element makes the next one
        /// the head, because W reads the head from L[0].
        /// </summary>
        public void Delete(int idx)
        {
            var deleteNode = L.FirstOrDefault(a => a.Idx == idx);
            if (deleteNode == null)
            {
                return;
            }

            _array[idx - 1] = null;
            L.Remove(deleteNode);

            var prevNode = L.FirstOrDefault(a => a.NextNode == idx);
            if (prevNode != null)
            {
                prevNode.NextNode = deleteNode.NextNode;
            }
        }

        /// <summary>
        /// Linear search of L by Idx; returns null when no contact has that Idx.
        /// </summary>
        public PCallInfo Get(ushort idx)
        {
            return L.FirstOrDefault(a => a != null && a.Idx == idx);
        }

        /// <summary>
        /// Empties both views; the array keeps its length, so R must already have run.
        /// </summary>
        public void Clear()
        {
            HeadIndex = 0;
            for (var i = 0; i < _array.Length; i++)
            {
                _array[i] = null;
            }

            L.Clear();
        }
    }
}
