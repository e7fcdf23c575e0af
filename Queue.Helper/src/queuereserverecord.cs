/*
 * Maps one booking made against a reservation: who booked it by app ID, user ID, card number and
 * mobile, the queue it was placed in with its time and number, a status and a creation time. The
 * constructor gives strings empty values and dates DateTime.MinValue, so no field starts null.
 * GetDescription dumps each field in declaration order between Begin and End markers.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_reserveRecord
    public class queuereserverecord
    {
        ///<summary>
        ///编号
        ///</summary>
        public string id { get; set; }
        ///<summary>
        ///预约ID
        ///</summary>
        public DateTime ReserveId { get; set; }
        ///<summary>
        ///预约人AppId
        ///</summary>
        public string AppId { get; set; }
        ///<summary>
        ///预约人ID
        ///</summary>
        public string UserId { get; set; }
        ///<summary>
        ///证件号
        ///</summary>
        public string CardNo { get; set; }
        ///<summary>
        ///手机号码
        ///</summary>
        public string Mobile { get; set; }
        ///<summary>
        ///队列ID
        ///</summary>
        public string QueueId { get; set; }
        ///<summary>
        ///预约时间
        ///</summary>
        public DateTime QueueTime { get; set; }
        ///<summary>
        ///排队编号
        ///</summary>
        public string QueuetNo { get; set; }
        ///<summary>
        ///状态
        ///</summary>
        public int Status { get; set; }
        ///<summary>
        ///创建时间
        ///</summary>
        public DateTime CreateTime { get; set; }


        public queuereserverecord()
        {
                id="";
                ReserveId=DateTime.MinValue;
                AppId="";
                UserId="";
                CardNo="";
                Mobile="";
                QueueId="";
                // DateTime cannot be null, so unset times hold DateTime.MinValue; GetDescription
                // prints them in the current culture's format.
                QueueTime=DateTime.MinValue;
                QueuetNo="";
                // Status starts at 0, and this class gives no meaning to any value.
                Status=0;
                CreateTime=DateTime.MinValue;
        }

        public string GetDescription()
        {
            // Uses the same "[Name]value" plus CRLF layout as the other models, so a fresh object
            // yields lines such as "[Status]0" and "[Mobile]" with nothing after it.
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queuereserverecord]\r\n");
            description.AppendFormat("[id]{0}\r\n", id.ToString()); 
            description.AppendFormat("[ReserveId]{0}\r\n", ReserveId.ToString()); 
            // Each string is dereferenced with ToString, so a property set to null after
            // construction makes this method throw NullReferenceException.
            description.AppendFormat("[AppId]{0}\r\n", AppId.ToString()); 
            description.AppendFormat("[UserId]{0}\r\n", UserId.ToString()); 
            description.AppendFormat("[CardNo]{0}\r\n", CardNo.ToString()); 
            description.AppendFormat("[Mobile]{0}\r\n", Mobile.ToString()); 
            description.AppendFormat("[QueueId]{0}\r\n", QueueId.ToString()); 
            description.AppendFormat("[QueueTime]{0}\r\n", QueueTime.ToString()); 
            description.AppendFormat("[QueuetNo]{0}\r\n", QueuetNo.ToString()); 
            description.AppendFormat("[Status]{0}\r\n", Status.ToString()); 
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[End][queuereserverecord]\r\n");
            return description.ToString();
        }
    }
}
