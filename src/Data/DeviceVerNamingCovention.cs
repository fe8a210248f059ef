/*
 * Turns a version string that starts with "/" into a model name. The string is split on '-',
 * fields 0 to 3 are mapped to titles from the DeviceVerInfoCovention.Covention lookup lists, and
 * field 5 is appended when it is non-empty.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// CPS写频数据命名规则
    /// 
    /// 5.0.x.x
    /// </summary>
    public class DeviceVerNamingCovention
    {
        /// <summary>
        /// 创建设备型号
        /// <param name="dataVer"></param>
        /// </summary>
        public static string Create(string dataVer)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                if (dataVer == null || dataVer.Length == 0)
                {
                    return "";
                }
                
                // "/0878-01-1-1-6-_0-3_00";
                if (dataVer.Substring(0, 1) != "/")
                {
                    // Strings without the leading "/" are returned unchanged.
                    return dataVer;
                }

                // Example: the string in the comment above splits into "/0878", "01", "1", "1",
                // "6", "_0" and "3_00". Field 4 is never used, and fewer than six fields throws
                // IndexOutOfRangeException.
                var t = dataVer.Split('-');

                //项目编号
                int ver = Int32.Parse(t[0].Trim('/'));
                var ve = DeviceVerInfoCovention.Covention.ProjectNo.Find(p => p.Value == ver);
                // When no title matches, the raw field text is used, leading "/" included.
                sb.Append(ve == null ? t[0] : ve.Title);

                //频段
                int area = Int32.Parse(t[1]);
                var areaInfo = DeviceVerInfoCovention.Covention.DeviceArea.Find(aa => aa.Value == area);
                // A "_" separator is added only before a matched, non-empty title, so raw
                // unmatched fields join the previous text directly.
                if ((areaInfo != null) && (!string.IsNullOrEmpty(areaInfo.Title)))
                {
                    sb.Append("_");
                }

                sb.Append(areaInfo == null ? t[1] : areaInfo.Title);

                //机型
                int vocoder = Int32.Parse(t[2]);
                var vocoderInfo = DeviceVerInfoCovention.Covention.DeviceVocoder.Find(aa => aa.Value == vocoder);
                if ((vocoderInfo != null) && (!string.IsNullOrEmpty(vocoderInfo.Title)))
                {
                    sb.Append("_");
                }

                sb.Append(vocoderInfo == null ? t[2] : vocoderInfo.Title);

                //功能型号
                int function = Int32.Parse(t[3]);
                var aw = DeviceVerInfoCovention.Covention.DeviceFunction.Find(aa => aa.Value == function);
                if ((aw != null) && (!string.IsNullOrEmpty(aw.Title)))
                {
                    sb.Append("_");
                }

                sb.Append(aw == null ? t[3] : aw.Title);

                if (!string.IsNullOrEmpty(t[5]))
                {
                    sb.Append("_");
                    sb.Append(t[5]);
                }


                return sb.ToString();
            }
            catch (Exception)
            {
                // Parse and index errors are rethrown unchanged to the caller.
                throw;
            }
        }
    }
}
