/*
 * Holds one outgoing templated message as a flat record: who created it and when, a send id, send
 * time and isSend text, the template id, the recipient and a link, five value and colour pairs,
 * and the errcode, errmsg and msgid strings. Every property is a plain get/set over its own
 * private field with no checks, so any value, null included, can be stored. The constructor gives
 * every string empty text and both dates DateTime.MinValue. GetDescription reads those values back
 * as one "[name]value" line each, between Begin and End markers. A caller that sets a string to
 * null between the two calls makes the dump throw.
 */
using System;
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queue_wx_templatenewssend
	public class queue_wx_templatenewssend
	{
        /// <summary>
        /// This runs before any property can be read, so every field holds a non-null value from
        /// the start; an object initializer runs after it and overrides only the properties it
        /// names.
        /// </summary>
        public queue_wx_templatenewssend()
		{
            this.id = "";
            this.creater_id = "";
            // Both timestamps start at DateTime.MinValue, so an unsent record is marked by
            // send_time still being MinValue.
            this.create_time = DateTime.MinValue;
            this.send_id = "";
            this.send_time = DateTime.MinValue;
            // isSend is text rather than a bool, and its default is empty, not a false value.
            this.isSend = "";
            this.templateId = "";
            this.touserOpenid = "";
            this.url = "";
            this.firstValue = "";
            // Each template field is a value and colour pair, and both halves start as empty text.
            this.firstColor = "";
            this.keyword1Value = "";
            this.keyword1Color = "";
            this.keyword2Value = "";
            this.keyword2Color = "";
            this.keyword3Value = "";
            this.keyword3Color = "";
            this.remarkValue = "";
            this.remarkColor = "";
            // The reply fields errcode, errmsg and msgid start empty so that an unsent record can
            // still be described.
            this.errcode = "";
            this.errmsg = "";
            this.msgid = "";
		}
		#region Model
		
        private string _id;
        /// <summary>
        /// id, creater_id and send_id are free strings with no format enforced, so identifiers of
        /// any shape, or empty text, are accepted.
        /// </summary>
        public string id
        {
            set{ _id=value;}
            get{return _id;}
        }
        private string _creater_id;
        public string creater_id
        {
            set{ _creater_id=value;}
            get{return _creater_id;}
        }
        private DateTime _create_time;
        public DateTime create_time
        {
            set{ _create_time=value;}
            get{return _create_time;}
        }
        private string _send_id;
        public string send_id
        {
            set{ _send_id=value;}
            get{return _send_id;}
        }
        private DateTime _send_time;
        public DateTime send_time
        {
            set{ _send_time=value;}
            get{return _send_time;}
        }
        private string _issend;
        /// <summary>
        /// isSend stores whatever text it is given and nothing converts it, so the strings that
        /// mean sent and not sent are set by the callers, not here.
        /// </summary>
        public string isSend
        {
            set{ _issend=value;}
            get{return _issend;}
        }
        private string _templateid;
        public string templateId
        {
            set{ _templateid=value;}
            get{return _templateid;}
        }
        private string _touseropenid;
        public string touserOpenid
        {
            set{ _touseropenid=value;}
            get{return _touseropenid;}
        }
        private string _url;
        public string url
        {
            set{ _url=value;}
            get{return _url;}
        }
        private string _firstvalue;
        /// <summary>
        /// Each slot's value and colour are independent fields, so setting firstValue leaves
        /// firstColor empty unless it is set as well.
        /// </summary>
        public string firstValue
        {
            set{ _firstvalue=value;}
            get{return _firstvalue;}
        }
        private string _firstcolor;
        public string firstColor
        {
            set{ _firstcolor=value;}
            get{return _firstcolor;}
        }
        private string _keyword1value;
        public string keyword1Value
        {
            set{ _keyword1value=value;}
            get{return _keyword1value;}
        }
        private string _keyword1color;
        public string keyword1Color
        {
            set{ _keyword1color=value;}
            get{return _keyword1color;}
        }
        private string _keyword2value;
        public string keyword2Value
        {
            set{ _keyword2value=value;}
            get{return _keyword2value;}
        }
        private string _keyword2color;
        public string keyword2Color
        {
            set{ _keyword2color=value;}
            get{return _keyword2color;}
        }
        private string _keyword3value;
        public string keyword3Value
        {
            set{ _keyword3value=value;}
            get{return _keyword3value;}
        }
        private string _keyword3color;
        public string keyword3Color
        {
            set{ _keyword3color=value;}
            get{return _keyword3color;}
        }
        private string _remarkvalue;
        public string remarkValue
        {
            set{ _remarkvalue=value;}
            get{return _remarkvalue;}
        }
        private string _remarkcolor;
        public string remarkColor
        {
            set{ _remarkcolor=value;}
            get{return _remarkcolor;}
        }
        private string _errcode;
        /// <summary>
        /// errcode is kept as text, so a numeric code is stored and printed as a string and nothing
        /// here parses or compares it.
        /// </summary>
        public string errcode
        {
            set{ _errcode=value;}
            get{return _errcode;}
        }
        private string _errmsg;
        public string errmsg
        {
            set{ _errmsg=value;}
            get{return _errmsg;}
        }
        private string _msgid;
        public string msgid
        {
            set{ _msgid=value;}
            get{return _msgid;}
        }
        /// <summary>
        /// Builds the dump in declaration order, one line per property, and returns it without
        /// writing it anywhere; the result depends only on the current field values.
        /// </summary>
        public string GetDescription()
        {
            // Each of the twenty string fields is printed with ToString(), so one null value, such
            // as errcode or msgid before a reply has arrived, makes the whole dump throw.
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queue_wx_templatenewssend]\r\n");
			description.AppendFormat("[id]{0}\r\n",this.id.ToString());
			description.AppendFormat("[creater_id]{0}\r\n",this.creater_id.ToString());
			// DateTime.ToString() uses the current culture; under en-US the default
			// DateTime.MinValue prints as 1/1/0001 12:00:00 AM.
			description.AppendFormat("[create_time]{0}\r\n",this.create_time.ToString());
			description.AppendFormat("[send_id]{0}\r\n",this.send_id.ToString());
			description.AppendFormat("[send_time]{0}\r\n",this.send_time.ToString());
			// isSend is printed raw, so its empty default gives "[isSend]" with nothing after the
			// bracket.
			description.AppendFormat("[isSend]{0}\r\n",this.isSend.ToString());
			description.AppendFormat("[templateId]{0}\r\n",this.templateId.ToString());
			description.AppendFormat("[touserOpenid]{0}\r\n",this.touserOpenid.ToString());
			description.AppendFormat("[url]{0}\r\n",this.url.ToString());
			// Value and colour print on separate lines, firstValue and then firstColor, and the
			// same order repeats for each keyword and for the remark.
			description.AppendFormat("[firstValue]{0}\r\n",this.firstValue.ToString());
			description.AppendFormat("[firstColor]{0}\r\n",this.firstColor.ToString());
			description.AppendFormat("[keyword1Value]{0}\r\n",this.keyword1Value.ToString());
			description.AppendFormat("[keyword1Color]{0}\r\n",this.keyword1Color.ToString());
			description.AppendFormat("[keyword2Value]{0}\r\n",this.keyword2Value.ToString());
			description.AppendFormat("[keyword2Color]{0}\r\n",this.keyword2Color.ToString());
			description.AppendFormat("[keyword3Value]{0}\r\n",this.keyword3Value.ToString());
			description.AppendFormat("[keyword3Color]{0}\r\n",this.keyword3Color.ToString());
			description.AppendFormat("[remarkValue]{0}\r\n",this.remarkValue.ToString());
			description.AppendFormat("[remarkColor]{0}\r\n",this.remarkColor.ToString());
			description.AppendFormat("[errcode]{0}\r\n",this.errcode.ToString());
			description.AppendFormat("[errmsg]{0}\r\n",this.errmsg.ToString());
			description.AppendFormat("[msgid]{0}\r\n",this.msgid.ToString());
			description.AppendFormat("[End][queue_wx_templatenewssend]\r\n");
            // Every line, the End marker included, ends in \r\n, so dumps appended one after
            // another keep their line breaks.
            return description.ToString();
        }
		#endregion
	}
}
