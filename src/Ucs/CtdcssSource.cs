/*
 * Holds a named table of raw ushort codes and wraps each one in an item whose shown value is the
 * code times a display rate. A lookup turns a shown value back into a code. It returns the
 * matching table item, or a custom item when that code is not in the table. When writing, a table
 * item sends either its raw code or its 1-based position. A custom item always sends its code and
 * fills P1 and P2 from the cosine and sine of an angle derived from that code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.Cps.Ucs
{
    public class CtdcssSource
    {
        public byte Value { get; }
        public string Name { get; private set; }
        public string Format { get; private set; }
        public int Count
        {
            get
            {
                return Items.Count;
            }
        }
        public List<CtdcssItem> Items { get; }
        public float DisplayRate { get; set; } = 1;

        public CtdcssSource(byte value, string name, ushort[] values, string format = null, float rate = 1)
        {
            Value = value;
            Name = name;
            Format = format;
            DisplayRate = rate;
            Items = new List<CtdcssItem>();
            if (values != null && values.Length > 0)
            {
                // Positions start at 1, so the first value gets Index 1; custom items get Index 0
                // instead.
                for (ushort i = 0; i < values.Length; i++)
                {
                    var item = new CtdcssItem((ushort)(i + 1), values[i], format, rate);
                    Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 获取与传入数值相同的内置项
        /// 如果不存在，则按当前传入的数值创建自定义项
        /// </summary>
        public CtdcssItem GetDefaultValueOrBuildFb(float displayValue)
        {
            // Converts back to a raw code using Math.Round's default to-even rounding; for
            // example, 67.0 at a rate of 0.1 gives 670.
            ushort csValue = (ushort)Math.Round(displayValue / DisplayRate);
            // Matches on the raw code, not the shown value, so any input that rounds to a listed
            // code returns that listed item.
            var item = Items.FirstOrDefault(a => a.Value == csValue);
            if (item == null)
            {
                item = new CtdcssItem_Fb(displayValue, csValue, Format, DisplayRate);
            }
            return item;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class CtdcssItem
    {
        public ushort Index { get; private set; }
        public ushort Value { get; set; }
        public float DisplayValue
        {
            get
            {
                // The shown value is derived on each read, so changing Value or DisplayRate
                // changes it at once.
                return Value * DisplayRate;
            }
        }
        public string Format { get; set; }
        public virtual bool IsBuildInValue
        {
            get
            {
                return true;
            }
        }
        public ushort P1 { get; set; }
        public ushort P2 { get; set; }

        public float DisplayRate { get; set; } = 1.0f;

        public CtdcssItem(ushort index, ushort value, string format, float displayRate = 1)
        {
            Index = index;
            Value = value;
            Format = format;
            DisplayRate = displayRate;
        }

        /// <summary>
        /// Returns the raw code for OValue and the 1-based position for any other type.
        /// </summary>
        public virtual ushort GetFinalValueToWrite(ValueType type)
        {
            if (type == ValueType.OValue)
            {
                return Value;
            }
            return Index;
        }

        public override string ToString()
        {
            if (Format != null)
            {
                return DisplayValue.ToString(Format);
            }
            return DisplayValue.ToString();
        }
    }

    public class CtdcssItem_Fb : CtdcssItem
    {
        public override bool IsBuildInValue
        {
            get
            {
                return false;
            }
        }
        public float InputValue { get; private set; }

        public CtdcssItem_Fb(float inputValue, ushort value, string format, float displayRate = 1) : base(0, value, format, displayRate)
        {
            InputValue = inputValue;
        }

        /// <summary>
        /// Ignores type and always returns the raw code; P1 and P2 are set only as a side effect,
        /// so this must run before they are read.
        /// </summary>
        public override ushort GetFinalValueToWrite(ValueType type)
        {
            int p = 8000;
            // The shown value is treated as a fraction of a cycle of 8000; for example, shown 1000
            // gives π/4, so the cosine term rounds to 23170 and the sine term to 11585.
            double rad = 2 * Math.PI * (Value * DisplayRate) / p;
            double cosValue = Math.Cos(rad) * 2 * 16384;
            double sinValue = Math.Sin(rad) * 16384;
            cosValue = Math.Round(cosValue, MidpointRounding.AwayFromZero);
            sinValue = Math.Round(sinValue, MidpointRounding.AwayFromZero);

            uint p1Value = Convert.ToUInt32(cosValue);
            // Splitting into two bytes and joining them again keeps only the low 16 bits of the
            // rounded value.
            byte p1Byte0 = (byte)(p1Value & 0xFF);
            byte p1Byte1 = (byte)((p1Value >> 8) & 0xFF);
            P1 = (ushort)(p1Byte0 + (p1Byte1 << 8));

            uint p2Value = Convert.ToUInt32(sinValue);
            byte p2Byte0 = (byte)(p2Value & 0xFF);
            byte p2Byte1 = (byte)((p2Value >> 8) & 0xFF);
            P2 = (ushort)(p2Byte0 + (p2Byte1 << 8));
            return Value;
        }

        public override string ToString()
        {
            if (Format != null)
            {
                return DisplayValue.ToString(Format);
            }
            return DisplayValue.ToString();
        }
    }
}
