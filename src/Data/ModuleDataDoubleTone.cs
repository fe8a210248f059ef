/*
 * Reads and writes the double tone signalling block in three parts: a header of timing and
 * frequency settings, a table of MAX_DIG_CONTACTS_CNT answer contacts, and TYPE_LIST_COUNT
 * call-type records. Name length and contact table size are settable properties with defaults of 8
 * and 32. R builds a new ContactInfo and a new ToneType list and attaches them to DoubleToneInfo;
 * W reads them back, so R must run before W. On save, DTMF digits are taken from the string form
 * and converted to bytes with PraseStringToBytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataDoubleTone : ModuleData
    {
        public const int TYPE_LIST_COUNT = 4;

        public override string ShortName
        {
            get { return "QI"; }
        }

        public override byte Index
        {
            get { return 19; }
        }

        public DoubleToneData DoubleToneInfo { get; private set; }

        /// <summary>
        /// Names take twice this many bytes on disk, so each contact record is 2 * PHONE_NAME_LEN +
        /// 28 bytes, which is 44 with the default.
        /// </summary>
        public int PHONE_NAME_LEN { get; set; } = 8;

        public int MAX_DIG_CONTACTS_CNT { get; set; } = 32;

        public ModuleDataDoubleTone(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            //应答参数
            DoubleToneInfo = new DoubleToneData();
        }

        public override void R(BinaryReader r)
        {
            //内外时
            DoubleToneInfo.ReTime = r.ReadByte();
            //发送侧音使能+侧音音量
            byte sideTone = r.ReadByte();
            // One byte holds two nibbles: the low four bits are SideTone and the high four are
            // SideToneVol, so 0x52 gives SideTone 2 and volume 5.
            DoubleToneInfo.SideTone = (byte)(sideTone & 0x0F);
            DoubleToneInfo.SideToneVol = (byte)((sideTone & 0xF0) >> 4);
            //double tone2 Deviation
            DoubleToneInfo.Tone2Dev = r.ReadUInt16();
            //double tone2 preamble
            DoubleToneInfo.PreTime = r.ReadUInt16();
            //DTMF_ONE_DutrTime
            DoubleToneInfo.OneDuration = r.ReadUInt16();
            //DTMF-TWO-DUTR-TIME
            DoubleToneInfo.TwoDuration = r.ReadUInt16();
            //DTMF-LONG-DUTR-TIME
            DoubleToneInfo.LongDuration = r.ReadUInt16();
            //DTMF-GAP-IMER
            DoubleToneInfo.GapDuration = r.ReadUInt16();
            //Double_Tone_1_Freq
            DoubleToneInfo.AToneFreq = r.ReadUInt16();
            //Double_Tone_2_Freq
            DoubleToneInfo.BToneFreq = r.ReadUInt16();
            //Double_Tone_3_Freq
            DoubleToneInfo.CToneFreq = r.ReadUInt16();
            //Double_Tone_4_Freq
            DoubleToneInfo.DToneFreq = r.ReadUInt16();

            //应答联系人设置
            ContactInfo CI = new ContactInfo();      //联系人实体对象

            CI.VaildCnt = r.ReadUInt16();       //本号可用名单
            CI.HeadIndex = r.ReadUInt16();   //首项的索引值

            CI.ContactList = new List<ContactTone>(); //联系人数据

            // Only VaildCnt records are parsed, in stored order; the HeadIndex read above is kept
            // but not used to order them.
            for (int i = 0; i < CI.VaildCnt; i++)
            {
                ContactTone p = new ContactTone();   //单个有效数据

                p.AToneFreq = r.ReadUInt16();    //双音A频点
                p.BToneFreq = r.ReadUInt16();    //双音B频点
                p.ToneIdex = r.ReadByte();  //双音时段序列号
                p.CallType = r.ReadByte();  //呼叫类型

                p.AsiiName = r.ReadStringGBK(2 * PHONE_NAME_LEN, true); //联系人名称 16字节 ，只取8个字符长度

                p.ContactIndex = r.ReadUInt16();      //联系人索引值
                byte len = r.ReadByte();      //数据内容长度
                p.DTMFIndex = r.ReadByte();   //DTMF
                r.ReadBytes(2);     //保留字节

                // Content occupies a fixed 16-byte area; len bytes are read and the remainder is
                // skipped as padding.
                p.Content = r.ReadBytes(len);    //数据内容

                if (len < 16)
                {
                    r.ReadBytes(16 - len);//保留填充
                }
                var sb = new StringBuilder();
                for (int k = 0; k < p.Content.Length; k++)
                {
                    // Each byte is rendered as unpadded hex, with E and F shown as '*' and '#'.
                    sb.Append(p.Content[k].ToString("X"));
                }
                p.DTMFCode = sb.Replace('E', '*').Replace('F', '#').ToString();

                CI.ContactList.Add(p);
            }

            // Skips the unused contact slots; with the defaults, 5 contacts skip 27 * 44 = 1188
            // bytes.
            int spaceCount = MAX_DIG_CONTACTS_CNT - CI.VaildCnt;
            if (spaceCount > 0)
            {
                r.ReadBytes(spaceCount * (PHONE_NAME_LEN * 2 + 28)); //保留填充
            }

            DoubleToneInfo.Contact = CI;

            //基站去电类型
            List<ToneType> lstToneType = new List<ToneType>();
            for (int i = 0; i < TYPE_LIST_COUNT; i++)
            {
                ToneType p = new ToneType();        //单个去电类型数据

                p.DecodeqType = r.ReadByte();       //去电呼叫类型
                p.CallType = r.ReadByte();          //呼叫方向
                p.ToneReply = r.ReadByte();         //匹配后是否有双音应答

                lstToneType.Add(p);
            }

            // The loop above reads exactly TYPE_LIST_COUNT records, so no padding is read here; W
            // applies the same formula to a list that may be shorter.
            int spaceCount2 = TYPE_LIST_COUNT - lstToneType.Count;
            if (spaceCount2 > 0)
            {
                r.ReadBytes(spaceCount2 * 3);     //保留填充
            }

            DoubleToneInfo.ToneTypeList = lstToneType;
        }

        public override void W(BinaryWriter w)
        {
            //时间
            byte time = 0;
            w.Write(DoubleToneInfo.ReTime);
            // Packs SideTone into the low nibble and SideToneVol into the high nibble, the reverse
            // of R. A SideTone above 15 carries into the high nibble, and the high bits of the
            // shifted volume are lost in the byte cast.
            time += DoubleToneInfo.SideTone;
            time += (byte)(DoubleToneInfo.SideToneVol << 4);
            w.Write(time);
            //double tone2 Deviation
            w.Write(DoubleToneInfo.Tone2Dev);
            //double tone2 preamble
            w.Write(DoubleToneInfo.PreTime);
            //DTMF_ONE_DutrTime
            w.Write(DoubleToneInfo.OneDuration);
            //DTMF-TWO-DUTR-TIME
            w.Write(DoubleToneInfo.TwoDuration);
            //DTMF-LONG-DUTR-TIME
            w.Write(DoubleToneInfo.LongDuration);
            //DTMF-GAP-IMER
            w.Write(DoubleToneInfo.GapDuration);
            //Double_Tone_1_Freq
            w.Write(DoubleToneInfo.AToneFreq);
            //Double_Tone_2_Freq
            w.Write(DoubleToneInfo.BToneFreq);
            //Double_Tone_3_Freq
            w.Write(DoubleToneInfo.CToneFreq);
            //Double_Tone_4_Freq
            w.Write(DoubleToneInfo.DToneFreq);

            // The count comes from the list, while HeadIndex is written back as it was read.
            w.Write((ushort)DoubleToneInfo.Contact.ContactList.Count);  //有效可用个数
            w.Write(DoubleToneInfo.Contact.HeadIndex);    //下标索引值

            for (int i = 0; i < DoubleToneInfo.Contact.ContactList.Count; i++)
            {
                w.Write(DoubleToneInfo.Contact.ContactList[i].AToneFreq);//双音A频点
                w.Write(DoubleToneInfo.Contact.ContactList[i].BToneFreq);//双音B频点
                w.Write(DoubleToneInfo.Contact.ContactList[i].ToneIdex);//双音时段序列号
                w.Write(DoubleToneInfo.Contact.ContactList[i].CallType);//呼叫类型
                w.WriteStringGBKWithMaxLength(DoubleToneInfo.Contact.ContactList[i].AsiiName, 2 * PHONE_NAME_LEN);//16字节
                w.Write(DoubleToneInfo.Contact.ContactList[i].ContactIndex);//联系人索引值
                // Content is rebuilt from DTMFCode on every write; an empty or unparsable code
                // gives null and a zero-length record.
                DoubleToneInfo.Contact.ContactList[i].Content = !string.IsNullOrEmpty(DoubleToneInfo.Contact.ContactList[i].DTMFCode) ? PraseStringToBytes(DoubleToneInfo.Contact.ContactList[i].DTMFCode) : null;
                // Capped at 16 so the content never exceeds its fixed area.
                int len = DoubleToneInfo.Contact.ContactList[i].Content == null ? 0 : Math.Min(DoubleToneInfo.Contact.ContactList[i].Content.Length, 16);
                w.Write((byte)len);
                w.Write(DoubleToneInfo.Contact.ContactList[i].DTMFIndex);
                w.Write(new byte[2]);
                if (len > 0)
                {
                    w.Write(DoubleToneInfo.Contact.ContactList[i].Content, 0, len);
                    var remain = 16 - len;
                    if (remain > 0)
                    {
                        // Seeks over the rest of the area instead of writing zeros, so those bytes
                        // keep the stream's existing content.
                        w.Seek(remain, SeekOrigin.Current);
                    }
                }
                else
                {
                    w.Write(new byte[16]);
                }
            }

            // Zero-fills the unused contact slots so that the call-type table starts at the offset
            // R expects.
            int spaceCount = MAX_DIG_CONTACTS_CNT - DoubleToneInfo.Contact.ContactList.Count;
            if (spaceCount > 0)
            {
                var buff = new byte[spaceCount * (PHONE_NAME_LEN * 2 + 28)];
                w.Write(buff);
            }

            //基站去电类型
            for (int i = 0; i < DoubleToneInfo.ToneTypeList.Count; i++)
            {
                // Three bytes per call-type record, in the same order that R reads them.
                w.Write(DoubleToneInfo.ToneTypeList[i].DecodeqType); //去电呼叫类型
                w.Write(DoubleToneInfo.ToneTypeList[i].CallType); //呼叫方向
                w.Write(DoubleToneInfo.ToneTypeList[i].ToneReply);//匹配后是否有双音应答
            }

            // Pads with zeros up to TYPE_LIST_COUNT records when the list is shorter.
            int spaceCount2 = TYPE_LIST_COUNT - DoubleToneInfo.ToneTypeList.Count;
            if (spaceCount2 > 0)
            {
                var buff = new byte[spaceCount2 * 3];
                w.Write(buff);
            }
        }

        /// <summary>
        /// Converts '*' to 14, '#' to 15 and every other character as a single hex digit. Returns
        /// null on empty input or on any character that cannot be parsed.
        /// </summary>
        private static byte[] PraseStringToBytes(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            var temp = str.Replace('*', 'E').Replace('#', 'F');
            var ba = new byte[temp.Length];
            try
            {
                for (int j = 0; j < temp.Length; j++)
                {
                    var s = temp[j].ToString();//获取一位16进制字符串
                    ba[j] = Convert.ToByte(s, 16);
                }
            }
            catch
            {
                return null;
            }

            return ba;
        }
    }
}
