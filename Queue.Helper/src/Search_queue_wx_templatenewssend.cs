/*
 * Holds search criteria for queue_wx_templatenewssend records as a plain settable object with no
 * filtering logic of its own. Each string property starts null, as do the DateTime? range pairs
 * create_timeFrom/create_timeTo and send_timeFrom/send_timeTo, while Info starts as a
 * SearchPageInfo constructed with 1 and 20, so a fresh instance sets no criteria but already
 * carries paging values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace Queue.Helper
{
	/// <summary>
	/// 模型类：Search_queue_wx_templatenewssend
	/// </summary>
    public class Search_queue_wx_templatenewssend
    {
        public Search_queue_wx_templatenewssend()
        {
            id = null;
            creater_id = null;
            create_timeFrom = null;
            create_timeTo = null;
            send_id = null;
            send_timeFrom = null;
            send_timeTo = null;
            isSend = null;
            templateId = null;
            touserOpenid = null;
            url = null;
            firstValue = null;
            firstColor = null;
            keyword1Value = null;
            keyword1Color = null;
            keyword2Value = null;
            keyword2Color = null;
            keyword3Value = null;
            keyword3Color = null;
            remarkValue = null;
            remarkColor = null;
            errcode = null;
            errmsg = null;
            msgid = null;
            // Info is the only member given a non-null starting value, so readers can use it
            // without a null check unless a caller sets it to null.
            Info = new SearchPageInfo(1, 20);
        }
        public string id { get; set; }
        public string creater_id { get; set; }
        /// <summary>
        /// Each end of a From/To pair is nullable on its own, so a range can be open on either
        /// side.
        /// </summary>
        public DateTime? create_timeFrom { get; set; }
        public DateTime? create_timeTo { get; set; }
        public string send_id { get; set; }
        public DateTime? send_timeFrom { get; set; }
        public DateTime? send_timeTo { get; set; }
        public string isSend { get; set; }
        public string templateId { get; set; }
        public string touserOpenid { get; set; }
        public string url { get; set; }
        public string firstValue { get; set; }
        public string firstColor { get; set; }
        public string keyword1Value { get; set; }
        public string keyword1Color { get; set; }
        public string keyword2Value { get; set; }
        public string keyword2Color { get; set; }
        public string keyword3Value { get; set; }
        public string keyword3Color { get; set; }
        public string remarkValue { get; set; }
        public string remarkColor { get; set; }
        public string errcode { get; set; }
        public string errmsg { get; set; }
        public string msgid { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
