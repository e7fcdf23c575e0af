/*
 * Maps one reservation period for a business type: its date, a name, a service window and a ticket
 * window given as time-of-day strings, the maximum bookings per period, a status and a creation
 * time. The constructor sets the four time strings to "00:00:00" instead of empty. GetDescription
 * prints every field between Begin and End markers, one CRLF-terminated line each.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_reserve
    public class queuereserve
    {
        ///<summary>
        ///ID
        ///</summary>
        public string id { get; set; }
        ///<summary>
        ///预约日期
        ///</summary>
        public DateTime ReserveDate { get; set; }
        ///<summary>
        ///业务类别ID
        ///</summary>
        public string TypeId { get; set; }
        ///<summary>
        ///名称
        ///</summary>
        public string Name { get; set; }
        ///<summary>
        ///开始时间
        ///</summary>
        public string StartTime { get; set; }
        ///<summary>
        ///结束时间
        ///</summary>
        public string EndTime { get; set; }
        ///<summary>
        ///取票开始时间
        ///</summary>
        public string TicketStartTime { get; set; }
        ///<summary>
        ///取票结束时间
        ///</summary>
        public string TicketEndTime { get; set; }
        ///<summary>
        ///每期可预约数量
        ///</summary>
        public int MaxCount { get; set; }
        ///<summary>
        ///状态
        ///</summary>
        public int Status { get; set; }
        ///<summary>
        ///创建时间
        ///</summary>
        public DateTime CreateTime { get; set; }


        public queuereserve()
        {
                id="";
                ReserveDate=DateTime.MinValue;
                TypeId="";
                Name="";
                // The times are text in hours:minutes:seconds form, so any parsing or comparison
                // happens where they are read. A fresh object's service and ticket windows both
                // run from midnight to midnight.
                StartTime="00:00:00";
                EndTime="00:00:00";
                TicketStartTime="00:00:00";
                TicketEndTime="00:00:00";
                // MaxCount and Status both start at 0, and nothing here limits them to
                // non-negative values.
                MaxCount=0;
                Status=0;
                CreateTime=DateTime.MinValue;
        }

        public string GetDescription()
        {
            // Emits one "[Name]value" line per field in declaration order, for example
            // "[StartTime]00:00:00" on a fresh object.
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queuereserve]\r\n");
            // Strings are dereferenced with ToString, so a property set to null after construction
            // makes this method throw NullReferenceException.
            description.AppendFormat("[id]{0}\r\n", id.ToString()); 
            // ReserveDate prints in the current culture's date format, while the time strings
            // print exactly as stored.
            description.AppendFormat("[ReserveDate]{0}\r\n", ReserveDate.ToString()); 
            description.AppendFormat("[TypeId]{0}\r\n", TypeId.ToString()); 
            description.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            description.AppendFormat("[StartTime]{0}\r\n", StartTime.ToString()); 
            description.AppendFormat("[EndTime]{0}\r\n", EndTime.ToString()); 
            description.AppendFormat("[TicketStartTime]{0}\r\n", TicketStartTime.ToString()); 
            description.AppendFormat("[TicketEndTime]{0}\r\n", TicketEndTime.ToString()); 
            description.AppendFormat("[MaxCount]{0}\r\n", MaxCount.ToString()); 
            description.AppendFormat("[Status]{0}\r\n", Status.ToString()); 
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[End][queuereserve]\r\n");
            return description.ToString();
        }
    }
}
