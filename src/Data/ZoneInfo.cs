using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// One zone record: a name, a reserved byte, a zone index and a list of channel ids.
    /// </summary>
    public class ZoneInfo
    {
        /// <summary>
        /// 区域编号
        /// </summary>
        public UInt16 Index { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 大小
        /// 2016-07-20：这里存放的是按字符串计算的长度
        /// </summary>
        public byte Size { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte RESERVED { get; set; }

        /// <summary>
        /// 这个区域对应的通道数量
        /// </summary>
        public UInt16 ChannelNum { get; set; }

        //通道按ID排列，不用绝对序号，实际通道数小于最大数时，填充0
        public List<UInt16> ChannelList = new List<UInt16>();

        /// <summary>
        /// 往通道列表里添加一个通道
        /// </summary>
        /// <param name="channelIndex">必须从0开始</param>
        public void AppendChannel(UInt16 channelIndex)
        {
            ChannelList.Add(channelIndex);
        }


        /// <summary>
        /// Sorts the channel ids in ascending numeric order, in place.
        /// </summary>
        public void SortChannels()
        {
            ChannelList.Sort((a, b) =>
            {
                return a.CompareTo(b);
            });
        }

    }
}
