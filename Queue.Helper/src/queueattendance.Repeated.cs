/*
 * Holds one attendance record as settable properties and renders it as labelled text for reading.
 * The constructor gives every property a value, and GetDescription prints each one as a
 * [Name]value line between Begin and End marker lines, each ending in CRLF.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_attendance
    public class queueattendance
    {
        public string KQID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string WinNumber { get; set; }
        public string Remark { get; set; }
        public byte State { get; set; }
        public DateTime InWorkTime { get; set; }
        public DateTime AfterWorkTime { get; set; }


        /// <summary>
        /// Strings start empty and both times start at DateTime.MinValue. A new object thus has a
        /// value for each string that GetDescription calls ToString on.
        /// </summary>
        public queueattendance()
        {
                KQID="";
                Name="";
                Code="";
                WinNumber="";
                Remark="";
                State=0;
                InWorkTime=DateTime.MinValue;
                AfterWorkTime=DateTime.MinValue;
        }

        /// <summary>
        /// Example: a fresh object prints "[State]0" and an empty "[Name]" line.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueattendance]\r\n");
            description.AppendFormat("[KQID]{0}\r\n", KQID.ToString()); 
            description.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            description.AppendFormat("[Code]{0}\r\n", Code.ToString()); 
            description.AppendFormat("[WinNumber]{0}\r\n", WinNumber.ToString()); 
            description.AppendFormat("[Remark]{0}\r\n", Remark.ToString()); 
            description.AppendFormat("[State]{0}\r\n", State.ToString()); 
            // DateTime.ToString uses the current culture, so the same time prints differently on
            // machines with different culture settings.
            description.AppendFormat("[InWorkTime]{0}\r\n", InWorkTime.ToString()); 
            description.AppendFormat("[AfterWorkTime]{0}\r\n", AfterWorkTime.ToString()); 
            description.AppendFormat("[End][queueattendance]\r\n");
            return description.ToString();
        }
    }
}
