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

        public string GetDescription()
        {
            StringBuilder loetr_txt = new StringBuilder();
            loetr_txt.AppendFormat("[Begin][queueattendance]\r\n");
            loetr_txt.AppendFormat("[KQID]{0}\r\n", KQID.ToString()); 
            loetr_txt.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            loetr_txt.AppendFormat("[Code]{0}\r\n", Code.ToString()); 
            loetr_txt.AppendFormat("[WinNumber]{0}\r\n", WinNumber.ToString()); 
            loetr_txt.AppendFormat("[Remark]{0}\r\n", Remark.ToString()); 
            loetr_txt.AppendFormat("[State]{0}\r\n", State.ToString()); 
            loetr_txt.AppendFormat("[InWorkTime]{0}\r\n", InWorkTime.ToString()); 
            loetr_txt.AppendFormat("[AfterWorkTime]{0}\r\n", AfterWorkTime.ToString()); 
            loetr_txt.AppendFormat("[End][queueattendance]\r\n");
            return loetr_txt.ToString();
        }
    }
}
