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
            StringBuilder loetr_txt = new StringBuilder();
            loetr_txt.AppendFormat("[Begin][queueholiday]\r\n");
            loetr_txt.AppendFormat("[ID]{0}\r\n", ID.ToString()); 
            loetr_txt.AppendFormat("[Date]{0}\r\n", Date.ToString()); 
            loetr_txt.AppendFormat("[Record]{0}\r\n", Record.ToString()); 
            loetr_txt.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            loetr_txt.AppendFormat("[End][queueholiday]\r\n");
            return loetr_txt.ToString();
        }
    }
}
