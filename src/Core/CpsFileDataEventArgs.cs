/*
 * Carries a string type tag and a payload object through an event; the constructor sets both, and
 * both stay writable.
 */
using System;

namespace Ralmevik.Cps.Core
{
    public class CpsFileDataEventArgs:EventArgs
    {
        public string DataType { get; set; }
        public object DataObject { get; set; }

        public CpsFileDataEventArgs(string dataType,object obj)
        {
            DataType = dataType;
            DataObject = obj;
        }
    }
}
