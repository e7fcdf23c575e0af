/*
 * Maps one row of a custom statistics table: a person's ID card number, name, phone, access
 * location, creation time and three free text columns. The constructor sets every string to empty
 * and the date to DateTime.MinValue, so GetDescription can call ToString on each field straight
 * after construction. GetDescription emits a dump with one bracketed, CRLF-terminated line per
 * field, framed by Begin and End markers.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_customstatistics
    public class queuecustomstatistics
    {
        ///<summary>
        ///主键
        ///</summary>
        public int id { get; set; }
        ///<summary>
        ///身份证号
        ///</summary>
        public string IDCard { get; set; }
        ///<summary>
        ///姓名
        ///</summary>
        public string Name { get; set; }
        ///<summary>
        ///创建日期
        ///</summary>
        public DateTime CreateTime { get; set; }
        ///<summary>
        ///手机号码
        ///</summary>
        public string PhoneNumber { get; set; }
        ///<summary>
        ///外部接入点
        ///</summary>
        public string Location { get; set; }
        ///<summary>
        ///T1
        ///</summary>
        public string T1 { get; set; }
        ///<summary>
        ///T2
        ///</summary>
        public string T2 { get; set; }
        ///<summary>
        ///T3
        ///</summary>
        public string T3 { get; set; }


        public queuecustomstatistics()
        {
                id=0;
                IDCard="";
                Name="";
                // DateTime cannot be null, so an unset creation time holds DateTime.MinValue, and
                // GetDescription prints it as the minimum date.
                CreateTime=DateTime.MinValue;
                PhoneNumber="";
                Location="";
                T1="";
                T2="";
                T3="";
        }

        public string GetDescription()
        {
            // Lines come out in declaration order, for example "[id]0" then "[IDCard]" with
            // nothing after it on a fresh object.
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queuecustomstatistics]\r\n");
            description.AppendFormat("[id]{0}\r\n", id.ToString()); 
            // Each string is dereferenced with ToString, so a property set to null after
            // construction makes this method throw NullReferenceException.
            description.AppendFormat("[IDCard]{0}\r\n", IDCard.ToString()); 
            description.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[PhoneNumber]{0}\r\n", PhoneNumber.ToString()); 
            description.AppendFormat("[Location]{0}\r\n", Location.ToString()); 
            description.AppendFormat("[T1]{0}\r\n", T1.ToString()); 
            description.AppendFormat("[T2]{0}\r\n", T2.ToString()); 
            description.AppendFormat("[T3]{0}\r\n", T3.ToString()); 
            description.AppendFormat("[End][queuecustomstatistics]\r\n");
            return description.ToString();
        }
    }
}
