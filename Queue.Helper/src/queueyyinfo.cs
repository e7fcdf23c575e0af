/*
 * Holds one record with YYID and YYNumber, a creation time, TypeID and TimeID, start and end
 * DateTimes, the IdCardNo, Phone, Name, OpenID and UserId strings, two byte state fields, three
 * generic columns each of text, decimal and date, and a TypeName. Every property stores its value
 * in a private field with no validation, and none is computed from another. The constructor gives
 * each field a non-null default: empty text, zero, 0.0M or DateTime.MinValue. GetDescription walks
 * the same properties in declaration order and emits one "[name]value" line for each, framed by
 * Begin and End markers.
 */
using System;
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queueyyinfo
	public class queueyyinfo
	{
        /// <summary>
        /// No field is left null here, and an object initializer runs after the constructor, so
        /// only the properties an initializer names differ from these defaults.
        /// </summary>
        public queueyyinfo()
		{
            this.YYID = "";
            this.YYNumber = "";
            this.CreateTime = DateTime.MinValue;
            this.TypeID = "";
            this.TimeID = "";
            // The booking's start and end are full DateTime values, unlike the string times in
            // queuereservetime, and both default to DateTime.MinValue until set.
            this.YYStartTime = DateTime.MinValue;
            // Nothing relates YYStartTime to YYEndTime, so an end earlier than the start is stored
            // exactly as given.
            this.YYEndTime = DateTime.MinValue;
            this.IdCardNo = "";
            this.Phone = "";
            this.Name = "";
            this.OpenID = "";
            this.UserId = "";
            // PushState and Record are bytes, so each is limited to 0 to 255; both start at zero.
            this.PushState = 0;
            this.Record = 0;
            this.C1 = "";
            this.C2 = "";
            this.C3 = "";
            // The generic C, N and T columns start as empty text, zero and MinValue, so every
            // field has a printable value.
            this.N1 = 0.0M;
            this.N2 = 0.0M;
            this.N3 = 0.0M;
            this.T1 = DateTime.MinValue;
            this.T2 = DateTime.MinValue;
            this.T3 = DateTime.MinValue;
            // TypeName has an empty default like the other strings, so that GetDescription's
            // ToString() call on it does not fail.
            this.TypeName = "";
		}
		#region Model
		
        /// <summary>
        /// YYID and YYNumber are separate strings with no link enforced between them, and either
        /// may stay empty.
        /// </summary>
        private string _yyid;
        public string YYID
        {
            set{ _yyid=value;}
            get{return _yyid;}
        }
        private string _yynumber;
        public string YYNumber
        {
            set{ _yynumber=value;}
            get{return _yynumber;}
        }
        private DateTime _createtime;
        public DateTime CreateTime
        {
            set{ _createtime=value;}
            get{return _createtime;}
        }
        private string _typeid;
        public string TypeID
        {
            set{ _typeid=value;}
            get{return _typeid;}
        }
        private string _timeid;
        public string TimeID
        {
            set{ _timeid=value;}
            get{return _timeid;}
        }
        private DateTime _yystarttime;
        public DateTime YYStartTime
        {
            set{ _yystarttime=value;}
            get{return _yystarttime;}
        }
        private DateTime _yyendtime;
        public DateTime YYEndTime
        {
            set{ _yyendtime=value;}
            get{return _yyendtime;}
        }
        private string _idcardno;
        public string IdCardNo
        {
            set{ _idcardno=value;}
            get{return _idcardno;}
        }
        private string _phone;
        public string Phone
        {
            set{ _phone=value;}
            get{return _phone;}
        }
        private string _name;
        public string Name
        {
            set{ _name=value;}
            get{return _name;}
        }
        private string _openid;
        public string OpenID
        {
            set{ _openid=value;}
            get{return _openid;}
        }
        private string _userid;
        public string UserId
        {
            set{ _userid=value;}
            get{return _userid;}
        }
        private byte _pushstate;
        /// <summary>
        /// PushState is a byte, so an int value needs a cast; in an unchecked context 256 becomes
        /// 0.
        /// </summary>
        public byte PushState
        {
            set{ _pushstate=value;}
            get{return _pushstate;}
        }
        private byte _record;
        public byte Record
        {
            set{ _record=value;}
            get{return _record;}
        }
        private string _c1;
        /// <summary>
        /// C1 to C3 only store and return text; within this class only GetDescription reads them.
        /// </summary>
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
        /// <summary>
        /// Because the default is 0.0M rather than 0M, N1 has a scale of one and prints as 0.0
        /// until it is reassigned.
        /// </summary>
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
        private string _typename;
        /// <summary>
        /// TypeName is declared last and is also printed last, after T3.
        /// </summary>
        public string TypeName
        {
            set{ _typename=value;}
            get{return _typename;}
        }
        public string GetDescription()
        {
            // All twenty-four fields are printed in declaration order; any string set to null,
            // such as Phone, OpenID or TypeName, throws a NullReferenceException.
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueyyinfo]\r\n");
			description.AppendFormat("[YYID]{0}\r\n",this.YYID.ToString());
			description.AppendFormat("[YYNumber]{0}\r\n",this.YYNumber.ToString());
			description.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
			description.AppendFormat("[TypeID]{0}\r\n",this.TypeID.ToString());
			description.AppendFormat("[TimeID]{0}\r\n",this.TimeID.ToString());
			// DateTime.ToString() follows the current culture, so the same booking can print
			// differently on machines with different regional settings.
			description.AppendFormat("[YYStartTime]{0}\r\n",this.YYStartTime.ToString());
			description.AppendFormat("[YYEndTime]{0}\r\n",this.YYEndTime.ToString());
			description.AppendFormat("[IdCardNo]{0}\r\n",this.IdCardNo.ToString());
			description.AppendFormat("[Phone]{0}\r\n",this.Phone.ToString());
			description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
			description.AppendFormat("[OpenID]{0}\r\n",this.OpenID.ToString());
			description.AppendFormat("[UserId]{0}\r\n",this.UserId.ToString());
			// PushState and Record print as plain digits, for example "[PushState]0" for a fresh
			// record.
			description.AppendFormat("[PushState]{0}\r\n",this.PushState.ToString());
			description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
			description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
			description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
			description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
			description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
			description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
			description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
			// An unset T1 to T3 prints the culture's rendering of DateTime.MinValue, which under
			// en-US is 1/1/0001 12:00:00 AM.
			description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
			description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
			description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
			description.AppendFormat("[TypeName]{0}\r\n",this.TypeName.ToString());
			description.AppendFormat("[End][queueyyinfo]\r\n");
            // The returned text ends with the End marker's \r\n, so several dumps joined together
            // stay one field per line.
            return description.ToString();
        }
		#endregion
	}
}
