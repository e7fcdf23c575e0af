/*
 * Holds optional criteria for searching displayed text items. These are device and content
 * strings, From/To byte ranges for five style flags, two colour strings, and int ranges for font
 * size, direction, speed and position. There are also DateTime ranges for start, end and creation
 * time, a record range, and paging in Info. The constructor sets all of them to null and attaches
 * a new SearchPageInfo built from 1 and 20. Every range is two independent nullable values, so a
 * caller may give one end, both, or neither.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 查询用模型-插屏信息表
    /// </summary>
    public class Search_queueinterstitial
    {
        public Search_queueinterstitial()
        {
            this.ID = null;
            this.DeviceId = null;
            this.DeviceName = null;
            this.Content = null;
            // The five style flags are kept as nullable byte From/To pairs rather than bools. This
            // matches the numeric range pattern used for every other filter in this model.
            this.IsBoldFrom = null;
            this.IsBoldTo = null;
            this.IsItalicFrom = null;
            this.IsItalicTo = null;
            this.IsUnderlineFrom = null;
            this.IsUnderlineTo = null;
            this.IsDeletelineFrom = null;
            this.IsDeletelineTo = null;
            this.IsTransparentFrom = null;
            this.IsTransparentTo = null;
            // FontColor and BackColor are single strings with no range pair, unlike the numeric
            // style fields around them.
            this.FontColor = null;
            this.BackColor = null;
            // FontSize, Direction, Speed and Position use nullable int, so their bounds are not
            // limited to the 0 to 255 of the byte flags.
            this.FontSizeFrom = null;
            this.FontSizeTo = null;
            this.DirectionFrom = null;
            this.DirectionTo = null;
            this.SpeedFrom = null;
            this.SpeedTo = null;
            this.PositionFrom = null;
            this.PositionTo = null;
            // StartTime, EndTime and CreateTime form three independent DateTime ranges, and
            // nothing here ties StartTimeTo to EndTimeFrom.
            this.StartTimeFrom = null;
            this.StartTimeTo = null;
            this.EndTimeFrom = null;
            this.EndTimeTo = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            this.RecordFrom = null;
            this.RecordTo = null;
            // Info is the only member left non-null after construction, so paging is always
            // present on a new instance.
            this.Info = new SearchPageInfo(1,20);

        }
        public string ID
        {
            get;
            set;
        }
        public string DeviceId
        {
            get;
            set;
        }
        public string DeviceName
        {
            get;
            set;
        }
        public string Content
        {
            get;
            set;
        }
        /// <summary>
        /// IsBoldFrom begins the flag ranges. Each flag's From and To are set separately, so a
        /// bound given without its partner leaves the other end null.
        /// </summary>
        public byte? IsBoldFrom
        {
            get;
            set;
        }
        public byte? IsBoldTo
        {
            get;
            set;
        }
        public byte? IsItalicFrom
        {
            get;
            set;
        }
        public byte? IsItalicTo
        {
            get;
            set;
        }
        public byte? IsUnderlineFrom
        {
            get;
            set;
        }
        public byte? IsUnderlineTo
        {
            get;
            set;
        }
        public byte? IsDeletelineFrom
        {
            get;
            set;
        }
        public byte? IsDeletelineTo
        {
            get;
            set;
        }
        public byte? IsTransparentFrom
        {
            get;
            set;
        }
        public byte? IsTransparentTo
        {
            get;
            set;
        }
        public string FontColor
        {
            get;
            set;
        }
        public string BackColor
        {
            get;
            set;
        }
        public int? FontSizeFrom
        {
            get;
            set;
        }
        public int? FontSizeTo
        {
            get;
            set;
        }
        public int? DirectionFrom
        {
            get;
            set;
        }
        public int? DirectionTo
        {
            get;
            set;
        }
        public int? SpeedFrom
        {
            get;
            set;
        }
        public int? SpeedTo
        {
            get;
            set;
        }
        public int? PositionFrom
        {
            get;
            set;
        }
        public int? PositionTo
        {
            get;
            set;
        }
        public DateTime? StartTimeFrom
        {
            get;
            set;
        }
        public DateTime? StartTimeTo
        {
            get;
            set;
        }
        public DateTime? EndTimeFrom
        {
            get;
            set;
        }
        public DateTime? EndTimeTo
        {
            get;
            set;
        }
        public DateTime? CreateTimeFrom
        {
            get;
            set;
        }
        public DateTime? CreateTimeTo
        {
            get;
            set;
        }
        public byte? RecordFrom
        {
            get;
            set;
        }
        public byte? RecordTo
        {
            get;
            set;
        }
        public SearchPageInfo Info { get; set; }
    }
}
