/*
 * Holds the settings of one piece of inserted content for a device as plain properties: text,
 * style flags, colours, size, motion, position and a time window. The constructor starts every
 * property at an empty or zero value. GetDescription renders them all as [Name]value lines between
 * Begin and End marker lines, each ending in CRLF, in declaration order. No property is checked or
 * derived from another.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_interstitial
    public class queueinterstitial
    {
        ///<summary>
        ///主键
        ///</summary>
        public string ID { get; set; }
        ///<summary>
        ///设备ID
        ///</summary>
        public string DeviceId { get; set; }
        ///<summary>
        ///设备名称
        ///</summary>
        public string DeviceName { get; set; }
        ///<summary>
        ///插播内容
        ///</summary>
        public string Content { get; set; }
        ///<summary>
        ///加粗
        ///</summary>
        public byte IsBold { get; set; }
        ///<summary>
        ///斜体
        ///</summary>
        public byte IsItalic { get; set; }
        ///<summary>
        ///下划线
        ///</summary>
        public byte IsUnderline { get; set; }
        ///<summary>
        ///删除线
        ///</summary>
        public byte IsDeleteline { get; set; }
        ///<summary>
        ///是否透明色
        ///</summary>
        public byte IsTransparent { get; set; }
        ///<summary>
        ///文字颜色
        ///</summary>
        public string FontColor { get; set; }
        ///<summary>
        ///背景颜色
        ///</summary>
        public string BackColor { get; set; }
        ///<summary>
        ///文字大小
        ///</summary>
        public int FontSize { get; set; }
        ///<summary>
        ///滚动方向
        ///</summary>
        public int Direction { get; set; }
        ///<summary>
        ///滚动速度
        ///</summary>
        public int Speed { get; set; }
        ///<summary>
        ///插播位置
        ///</summary>
        public int Position { get; set; }
        ///<summary>
        ///开始时间
        ///</summary>
        public DateTime StartTime { get; set; }
        ///<summary>
        ///结束时间
        ///</summary>
        public DateTime EndTime { get; set; }
        ///<summary>
        ///创建时间
        ///</summary>
        public DateTime CreateTime { get; set; }
        ///<summary>
        ///是否有效
        ///</summary>
        public byte Record { get; set; }


        /// <summary>
        /// Each string starts as "", each number as 0 and each time as DateTime.MinValue, so no
        /// property is null on a new object.
        /// </summary>
        public queueinterstitial()
        {
                ID="";
                DeviceId="";
                DeviceName="";
                Content="";
                // The five style settings are bytes starting at 0 rather than bools, so any value
                // from 0 to 255 can be stored.
                IsBold=0;
                IsItalic=0;
                IsUnderline=0;
                IsDeleteline=0;
                IsTransparent=0;
                FontColor="";
                BackColor="";
                // FontSize, Direction, Speed and Position start at 0; nothing here limits their
                // range.
                FontSize=0;
                Direction=0;
                Speed=0;
                Position=0;
                // StartTime and EndTime both start at MinValue, so on a new object they are equal.
                StartTime=DateTime.MinValue;
                EndTime=DateTime.MinValue;
                CreateTime=DateTime.MinValue;
                Record=0;
        }

        /// <summary>
        /// GetDescription calls ToString on every property. Numbers print with the current culture,
        /// so output from different machines can differ.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueinterstitial]\r\n");
            description.AppendFormat("[ID]{0}\r\n", ID.ToString()); 
            description.AppendFormat("[DeviceId]{0}\r\n", DeviceId.ToString()); 
            description.AppendFormat("[DeviceName]{0}\r\n", DeviceName.ToString()); 
            description.AppendFormat("[Content]{0}\r\n", Content.ToString()); 
            // Byte flags print as numbers, for example "[IsBold]0", not as True or False.
            description.AppendFormat("[IsBold]{0}\r\n", IsBold.ToString()); 
            description.AppendFormat("[IsItalic]{0}\r\n", IsItalic.ToString()); 
            description.AppendFormat("[IsUnderline]{0}\r\n", IsUnderline.ToString()); 
            description.AppendFormat("[IsDeleteline]{0}\r\n", IsDeleteline.ToString()); 
            description.AppendFormat("[IsTransparent]{0}\r\n", IsTransparent.ToString()); 
            description.AppendFormat("[FontColor]{0}\r\n", FontColor.ToString()); 
            description.AppendFormat("[BackColor]{0}\r\n", BackColor.ToString()); 
            description.AppendFormat("[FontSize]{0}\r\n", FontSize.ToString()); 
            description.AppendFormat("[Direction]{0}\r\n", Direction.ToString()); 
            description.AppendFormat("[Speed]{0}\r\n", Speed.ToString()); 
            description.AppendFormat("[Position]{0}\r\n", Position.ToString()); 
            // Times print in the current culture's default date and time format.
            description.AppendFormat("[StartTime]{0}\r\n", StartTime.ToString()); 
            description.AppendFormat("[EndTime]{0}\r\n", EndTime.ToString()); 
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[Record]{0}\r\n", Record.ToString()); 
            description.AppendFormat("[End][queueinterstitial]\r\n");
            return description.ToString();
        }
    }
}
