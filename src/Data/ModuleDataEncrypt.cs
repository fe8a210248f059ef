/*
 * Holds the encryption module: an algorithm id, ten text key slots and ten enhanced key slots,
 * each stored as fixed-size records. R parses the records and W writes them back in the same
 * order. Both rely on ENC_INFO_LEN, which ParserParamBytes reads from the module's parameter bytes
 * and which sets the width of each text key field. Enhanced keys are kept as eight 32-bit words,
 * and a hex string is built from those words for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataEncrypt : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "EN";
            }
        }

        public override byte Index
        {
            get { return 10; }
        }

        /// <summary>
        /// Width of each text key field, read from the parameter bytes; R and W use it to size
        /// every plain key slot.
        /// </summary>
        public byte ENC_INFO_LEN
        {
            get;private set;
        }

        public EncryptData EncryptInfo
        {
            get;set;
        }

        public ModuleDataEncrypt(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            // Both lists start empty; R appends ten entries to each.
            EncryptInfo = new EncryptData();
            EncryptInfo.EncList = new List<Encrpyt>();
            EncryptInfo.EnhanceEncList = new List<Encrpyt>();
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            ENC_INFO_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            // Layout: algorithm id, one reserved byte, 10 text key records, two reserved bytes,
            // then 10 enhanced records of 4 header bytes plus 8 words (36 bytes each).
            EncryptInfo.EncryptAlgID = r.ReadByte();
            r.ReadByte(); // reserved 1 bits

            for (int i = 0; i < 10; i++)
            {
                Encrpyt enc = new Encrpyt();
                enc.Index = r.ReadByte();
                enc.Len = r.ReadByte();
                enc.Reserved1 = r.ReadByte(); // reserved 1 bits
                enc.Reserved2 = r.ReadByte();// reserved 1 bits
                // The text key field is ENC_INFO_LEN wide, so ENC_INFO_LEN must already be set by
                // ParserParamBytes before R runs.
                enc.Content = r.ReadASCIIStringEx(ENC_INFO_LEN, true);
                EncryptInfo.EncList.Add(enc);
            }

            r.ReadInt16(); // reserved 2 bits

            for (int i = 0; i < 10; i++)
            {
                string content = string.Empty;
                Encrpyt enc = new Encrpyt();
                enc.Index = r.ReadByte();
                enc.Len = r.ReadByte();
                enc.Reserved1 = r.ReadByte(); // reserved 1 bits
                enc.Reserved2 = r.ReadByte();// reserved 1 bits
                // Content is rebuilt from the eight words as uppercase hex. Zero words are dropped
                // and nonzero words are not zero-padded, so words 0x1A2B, 0, 0xFF give "1A2BFF"; W
                // writes EnContent, not this string.
                for (var j = 0; j < 8; j++)
                {
                    enc.EnContent[j] = r.ReadUInt32();
                    content += (enc.EnContent[j] != (uint)0) ? enc.EnContent[j].ToString("X") : "";
                }
                enc.Content = content;
                EncryptInfo.EnhanceEncList.Add(enc);
            }
        }

        public override void W(BinaryWriter w)
        {
            // Written into the reserved header byte, the two reserved bytes after the text keys,
            // and each enhanced record's two reserved bytes. Text key records keep their own
            // Reserved1 and Reserved2 values.
            byte b = 1;
            w.Write(EncryptInfo.EncryptAlgID);
            w.Write(b); // reserved 1 bits

            {
                for (int i = 0; i < EncryptInfo.EncList.Count; i++)
                {
                    Encrpyt enc = EncryptInfo.EncList[i];
                    w.Write(enc.Index);
                    w.Write(enc.Len);
                    w.Write(enc.Reserved1); // reserved 1 bits
                    w.Write(enc.Reserved2);// reserved 1 bits
                    // WriteASCIIStringEx returns the number of bytes written. The rest of the
                    // ENC_INFO_LEN field is skipped, so the next record starts at its fixed
                    // offset. For example, a 5-byte key in a 16-byte field skips 11 bytes.
                    int len = w.WriteASCIIStringEx(enc.Content, ENC_INFO_LEN);
                    var ljLen = ENC_INFO_LEN - len;
                    if (ljLen > 0)
                    {
                        w.Seek(ljLen, SeekOrigin.Current);
                    }
                }
            }

            w.Write(b);//reserved 2 bits
            w.Write(b);//reserved 2 bits

            {// Enhance Key
                for (int i = 0; i < EncryptInfo.EnhanceEncList.Count; i++)
                {
                    Encrpyt enc = EncryptInfo.EnhanceEncList[i];
                    w.Write(enc.Index);
                    w.Write(enc.Len);
                    w.Write(b); // reserved 1 bits
                    w.Write(b);// reserved 1 bits
                    // Writes every word of EnContent, so the record length follows the array's
                    // length.
                    for (var j = 0; j < enc.EnContent.Length; j++)
                    {
                        w.Write(enc.EnContent[j]);
                    }
                }
            }
        }
    }
}
