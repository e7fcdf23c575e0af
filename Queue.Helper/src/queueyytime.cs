/*
 * Plain data holder with string Id and TypeId, a Date plus StartTime and EndTime as DateTime
 * values, MaxCount and HasCount counters, and a byte Record. GetDescription dumps these members as
 * text. The constructor gives each member a non-null default: empty strings, DateTime.MinValue for
 * the three dates, and zeros.
 */
using System;
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queueyytime
	public class queueyytime
	{
        public queueyytime()
		{
            this.Id = "";
            this.Date = DateTime.MinValue;
            // StartTime and EndTime here are full DateTime values, unlike the string times in
            // queuereservetime, so each carries a date part as well. At default all three dates
            // equal DateTime.MinValue.
            this.StartTime = DateTime.MinValue;
            this.EndTime = DateTime.MinValue;
            this.TypeId = "";
            // MaxCount and HasCount are independent ints, and no code here relates HasCount to
            // MaxCount.
            this.MaxCount = 0;
            this.HasCount = 0;
            // Record is a byte, so values outside 0 to 255 cannot be stored.
            this.Record = 0;
		}
		#region Model
		
        private string _id;
        public string Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        private DateTime _date;
        public DateTime Date
        {
            set{ _date=value;}
            get{return _date;}
        }
        private DateTime _starttime;
        public DateTime StartTime
        {
            set{ _starttime=value;}
            get{return _starttime;}
        }
        private DateTime _endtime;
        public DateTime EndTime
        {
            set{ _endtime=value;}
            get{return _endtime;}
        }
        private string _typeid;
        public string TypeId
        {
            set{ _typeid=value;}
            get{return _typeid;}
        }
        private int _maxcount;
        public int MaxCount
        {
            set{ _maxcount=value;}
            get{return _maxcount;}
        }
        private int _hascount;
        public int HasCount
        {
            set{ _hascount=value;}
            get{return _hascount;}
        }
        private byte _record;
        public byte Record
        {
            set{ _record=value;}
            get{return _record;}
        }
        /// <summary>
        /// Emits [Begin][queueyytime], one [Name]value\r\n line per member in declaration order,
        /// then [End][queueyytime]. A fresh instance yields lines such as [MaxCount]0 and
        /// [HasCount]0. A null Id or TypeId makes its ToString call throw NullReferenceException.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueyytime]\r\n");
			description.AppendFormat("[Id]{0}\r\n",this.Id.ToString());
			// The DateTime lines use the current culture's default format, so the same instance
			// can dump differently on different machines.
			description.AppendFormat("[Date]{0}\r\n",this.Date.ToString());
			description.AppendFormat("[StartTime]{0}\r\n",this.StartTime.ToString());
			description.AppendFormat("[EndTime]{0}\r\n",this.EndTime.ToString());
			description.AppendFormat("[TypeId]{0}\r\n",this.TypeId.ToString());
			description.AppendFormat("[MaxCount]{0}\r\n",this.MaxCount.ToString());
			description.AppendFormat("[HasCount]{0}\r\n",this.HasCount.ToString());
			description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
			description.AppendFormat("[End][queueyytime]\r\n");
            return description.ToString();
        }
		#endregion
	}
}
