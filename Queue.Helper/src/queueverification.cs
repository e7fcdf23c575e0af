/*
 * Plain data holder with string Id, Code and PhoneNumber, three DateTime stamps and a byte Record,
 * plus GetDescription that renders them as tagged text lines. The constructor sets the strings to
 * empty, the dates to DateTime.MinValue and Record to 0, so no member is null on a new instance.
 */
using System;
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queueverification
	public class queueverification
	{
        public queueverification()
		{
            this.Id = "";
            this.Code = "";
            this.PhoneNumber = "";
            this.ReceiveTime = DateTime.MinValue;
            this.CreationTime = DateTime.MinValue;
            this.ModifyTime = DateTime.MinValue;
            // Record is a byte, so it holds 0 to 255; assigning an int value needs an explicit
            // cast.
            this.Record = 0;
		}
		#region Model
		
        private string _id;
        public string Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        private string _code;
        public string Code
        {
            set{ _code=value;}
            get{return _code;}
        }
        private string _phonenumber;
        public string PhoneNumber
        {
            set{ _phonenumber=value;}
            get{return _phonenumber;}
        }
        private DateTime _receivetime;
        public DateTime ReceiveTime
        {
            set{ _receivetime=value;}
            get{return _receivetime;}
        }
        private DateTime _creationtime;
        public DateTime CreationTime
        {
            set{ _creationtime=value;}
            get{return _creationtime;}
        }
        private DateTime _modifytime;
        public DateTime ModifyTime
        {
            set{ _modifytime=value;}
            get{return _modifytime;}
        }
        private byte _record;
        public byte Record
        {
            set{ _record=value;}
            get{return _record;}
        }
        /// <summary>
        /// Emits [Begin][queueverification], then one [Name]value\r\n line per member in
        /// declaration order, then [End][queueverification]. With defaults the last data line is
        /// [Record]0. A null Id, Code or PhoneNumber makes its ToString call throw
        /// NullReferenceException.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueverification]\r\n");
			description.AppendFormat("[Id]{0}\r\n",this.Id.ToString());
			description.AppendFormat("[Code]{0}\r\n",this.Code.ToString());
			description.AppendFormat("[PhoneNumber]{0}\r\n",this.PhoneNumber.ToString());
			// The three dates go through DateTime.ToString(), so their text follows the current
			// culture's format.
			description.AppendFormat("[ReceiveTime]{0}\r\n",this.ReceiveTime.ToString());
			description.AppendFormat("[CreationTime]{0}\r\n",this.CreationTime.ToString());
			description.AppendFormat("[ModifyTime]{0}\r\n",this.ModifyTime.ToString());
			description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
			description.AppendFormat("[End][queueverification]\r\n");
            return description.ToString();
        }
		#endregion
	}
}
