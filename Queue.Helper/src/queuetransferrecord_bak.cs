/*
 * Holds one record as plain properties: an ID, an integer RecordType, a creation time, a QueueID,
 * and three string, three decimal and three date columns named C1 to C3, N1 to N3 and T1 to T3.
 * Nothing is validated, and no property depends on another. The constructor gives every field a
 * value, and GetDescription turns those values into "[name]value" lines in declaration order,
 * framed by Begin and End markers.
 */
using System;
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queuetransferrecord_bak
	public class queuetransferrecord_bak
	{
        public queuetransferrecord_bak()
		{
            // Every string starts as empty text, every decimal as 0.0M and every date as
            // DateTime.MinValue, so that GetDescription can run on a freshly built record.
            this.ID = "";
            // RecordType starts at 0, and any int, negatives included, can be assigned later
            // because the setter does no range check.
            this.RecordType = 0;
            this.CreatedTime = DateTime.MinValue;
            this.QueueID = "";
            this.C1 = "";
            this.C2 = "";
            this.C3 = "";
            // 0.0M keeps a scale of one decimal place, so a fresh N1 prints as 0.0 rather than 0
            // under a culture that uses a full stop; 0M would print as 0.
            this.N1 = 0.0M;
            this.N2 = 0.0M;
            this.N3 = 0.0M;
            // T1 to T3 share the MinValue default with CreatedTime, so an unset generic date and
            // an unset creation time look the same in a dump.
            this.T1 = DateTime.MinValue;
            this.T2 = DateTime.MinValue;
            this.T3 = DateTime.MinValue;
		}
		#region Model
		
        private string _id;
        /// <summary>
        /// ID is a free string; nothing in this class generates or checks it, so a new record's ID
        /// stays empty until a caller assigns one.
        /// </summary>
        public string ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        private int _recordtype;
        public int RecordType
        {
            set{ _recordtype=value;}
            get{return _recordtype;}
        }
        private DateTime _createdtime;
        public DateTime CreatedTime
        {
            set{ _createdtime=value;}
            get{return _createdtime;}
        }
        private string _queueid;
        public string QueueID
        {
            set{ _queueid=value;}
            get{return _queueid;}
        }
        private string _c1;
        public string C1
        {
            set{ _c1=value;}
            get{return _c1;}
        }
        private string _c2;
        public string C2
        {
            set{ _c2=value;}
            get{return _c2;}
        }
        private string _c3;
        public string C3
        {
            set{ _c3=value;}
            get{return _c3;}
        }
        private decimal _n1;
        public decimal N1
        {
            set{ _n1=value;}
            get{return _n1;}
        }
        private decimal _n2;
        public decimal N2
        {
            set{ _n2=value;}
            get{return _n2;}
        }
        private decimal _n3;
        public decimal N3
        {
            set{ _n3=value;}
            get{return _n3;}
        }
        private DateTime _t1;
        public DateTime T1
        {
            set{ _t1=value;}
            get{return _t1;}
        }
        private DateTime _t2;
        public DateTime T2
        {
            set{ _t2=value;}
            get{return _t2;}
        }
        private DateTime _t3;
        public DateTime T3
        {
            set{ _t3=value;}
            get{return _t3;}
        }
        public string GetDescription()
        {
            // ToString() is called on every string field, so a null in ID, QueueID or any of C1 to
            // C3 throws here instead of printing an empty value.
            StringBuilder description = new StringBuilder();
            // The Begin and End marker lines bracket each dump, so several records written to one
            // log can be told apart.
            description.AppendFormat("[Begin][queuetransferrecord_bak]\r\n");
			description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
			description.AppendFormat("[RecordType]{0}\r\n",this.RecordType.ToString());
			// CreatedTime and T1 to T3 print with the current culture's general date and time
			// pattern, so the dump is not reliably parsed back on a machine with other regional
			// settings.
			description.AppendFormat("[CreatedTime]{0}\r\n",this.CreatedTime.ToString());
			description.AppendFormat("[QueueID]{0}\r\n",this.QueueID.ToString());
			description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
			description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
			description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
			description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
			description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
			description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
			description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
			description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
			description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
			description.AppendFormat("[End][queuetransferrecord_bak]\r\n");
            // Only the text is returned; writing it to a log is left to the caller.
            return description.ToString();
        }
		#endregion
	}
}
