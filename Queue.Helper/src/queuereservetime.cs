/*
 * Plain data holder with string id and type id, four clock times kept as strings, a maximum count,
 * a status code and a creation time, plus GetDescription for a readable text dump. The constructor
 * fills every member with a non-null default: empty strings, "00:00:00" for the time strings,
 * zeros, and DateTime.MinValue. GetDescription therefore works on a fresh instance without a null
 * check.
 */
using System;
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queuereservetime
	public class queuereservetime
	{
        public queuereservetime()
		{
            this.id = "";
            this.TypeId = "";
            // The four time fields are strings, not TimeSpan, so no parsing or range check happens
            // on assignment. "00:00:00" is only the default text.
            this.StartTime = "00:00:00";
            this.EndTime = "00:00:00";
            this.TicketStartTime = "00:00:00";
            this.TicketEndTime = "00:00:00";
            this.MaxCount = 0;
            this.Status = 0;
            // CreateTime is a non-nullable DateTime, so it starts at DateTime.MinValue instead of
            // null.
            this.CreateTime = DateTime.MinValue;
		}
		#region Model
		
        private string _id;
        public string id
        {
            set{ _id=value;}
            get{return _id;}
        }
        private string _typeid;
        public string TypeId
        {
            set{ _typeid=value;}
            get{return _typeid;}
        }
        private string _starttime;
        public string StartTime
        {
            set{ _starttime=value;}
            get{return _starttime;}
        }
        private string _endtime;
        public string EndTime
        {
            set{ _endtime=value;}
            get{return _endtime;}
        }
        private string _ticketstarttime;
        public string TicketStartTime
        {
            set{ _ticketstarttime=value;}
            get{return _ticketstarttime;}
        }
        private string _ticketendtime;
        public string TicketEndTime
        {
            set{ _ticketendtime=value;}
            get{return _ticketendtime;}
        }
        private int _maxcount;
        public int MaxCount
        {
            set{ _maxcount=value;}
            get{return _maxcount;}
        }
        private int _status;
        public int Status
        {
            set{ _status=value;}
            get{return _status;}
        }
        private DateTime _createtime;
        public DateTime CreateTime
        {
            set{ _createtime=value;}
            get{return _createtime;}
        }
        /// <summary>
        /// Builds multi-line text in which each member appears as [Name]value followed by \r\n, in
        /// declaration order, framed by [Begin][queuereservetime] and [End][queuereservetime]
        /// lines. For a fresh instance this gives lines such as [EndTime]00:00:00 and [MaxCount]0.
        /// Calling ToString on a string member that was set to null throws NullReferenceException,
        /// so the string properties must stay non-null before this is called.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            // AppendFormat with no format item appends the text as is, but a literal brace in it
            // would be parsed as a format item and throw FormatException.
            description.AppendFormat("[Begin][queuereservetime]\r\n");
			description.AppendFormat("[id]{0}\r\n",this.id.ToString());
			description.AppendFormat("[TypeId]{0}\r\n",this.TypeId.ToString());
			description.AppendFormat("[StartTime]{0}\r\n",this.StartTime.ToString());
			description.AppendFormat("[EndTime]{0}\r\n",this.EndTime.ToString());
			description.AppendFormat("[TicketStartTime]{0}\r\n",this.TicketStartTime.ToString());
			description.AppendFormat("[TicketEndTime]{0}\r\n",this.TicketEndTime.ToString());
			description.AppendFormat("[MaxCount]{0}\r\n",this.MaxCount.ToString());
			description.AppendFormat("[Status]{0}\r\n",this.Status.ToString());
			// CreateTime.ToString() uses the current culture's format, so this line's text depends
			// on machine settings; at default it shows DateTime.MinValue.
			description.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
			description.AppendFormat("[End][queuereservetime]\r\n");
            return description.ToString();
        }
		#endregion
	}
}
