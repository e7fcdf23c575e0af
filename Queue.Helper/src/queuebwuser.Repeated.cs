using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_bwuser
    public class queuebwuser
    {
        public string ID { get; set; }
        public string Phone { get; set; }
        public string IdCardNo { get; set; }
        public string Name { get; set; }
        public byte Type { get; set; }
        public DateTime CreateTime { get; set; }
        public byte Record { get; set; }


        public queuebwuser()
        {
                ID="";
                Phone="";
                IdCardNo="";
                Name="";
                Type=0;
                CreateTime=DateTime.MinValue;
                Record=0;
        }

        public string GetDescription()
        {
            StringBuilder loetr_txt = new StringBuilder();
            loetr_txt.AppendFormat("[Begin][queuebwuser]\r\n");
            loetr_txt.AppendFormat("[ID]{0}\r\n", ID.ToString()); 
            loetr_txt.AppendFormat("[Phone]{0}\r\n", Phone.ToString()); 
            loetr_txt.AppendFormat("[IdCardNo]{0}\r\n", IdCardNo.ToString()); 
            loetr_txt.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            loetr_txt.AppendFormat("[Type]{0}\r\n", Type.ToString()); 
            loetr_txt.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            loetr_txt.AppendFormat("[Record]{0}\r\n", Record.ToString()); 
            loetr_txt.AppendFormat("[End][queuebwuser]\r\n");
            return loetr_txt.ToString();
        }
    }
}
