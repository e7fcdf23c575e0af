/*
 * Holds one holiday entry as settable properties and renders it as labelled text. The constructor
 * sets both dates to MinValue, and GetDescription writes one [Name]value line each between Begin
 * and End lines.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_holiday
    public class queueholiday
    {
        public string ID { get; set; }
        public DateTime Date { get; set; }
        public byte Record { get; set; }
        public DateTime CreateTime { get; set; }


        public queueholiday()
        {
                ID="";
                Date=DateTime.MinValue;
                Record=0;
                CreateTime=DateTime.MinValue;
        }

        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueholiday]\r\n");
            description.AppendFormat("[ID]{0}\r\n", ID.ToString()); 
            // Date prints in the current culture's default format, including a time of day.
            description.AppendFormat("[Date]{0}\r\n", Date.ToString()); 
            description.AppendFormat("[Record]{0}\r\n", Record.ToString()); 
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[End][queueholiday]\r\n");
            return description.ToString();
        }
    }
}
