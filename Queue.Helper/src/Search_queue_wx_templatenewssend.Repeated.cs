/*
 * Carries optional search criteria for WeChat template message records. Plain columns are single
 * strings, and the create and send times are each split into a pair of nullable DateTime bounds.
 * The constructor clears every criterion to null and gives the instance its own SearchPageInfo,
 * built from the arguments 1 and 20. There are no methods and no checks, so a caller can set any
 * mix of values, including a From that is later than its To.
 */
using System;
namespace Queue.Helper
{
    /// <summary>
    /// 微信模板消息记录表
    /// </summary>		
    public class Search_queue_wx_templatenewssend
    {
        /// <summary>
        /// Every property is a string or a nullable value type, so these explicit nulls match the
        /// defaults the language already gives. Listing them here keeps every criterion visibly
        /// unset in one place.
        /// </summary>
        public Search_queue_wx_templatenewssend()
        {
            this.id = null;
            this.creater_id = null;
            this.create_timeFrom = null;
            this.create_timeTo = null;
            this.send_id = null;
            this.send_timeFrom = null;
            this.send_timeTo = null;
            // This is typed as string, so the codes 0 to 3 from its summary are held as text such
            // as "2". Nothing here limits it to those four codes.
            this.isSend = null;
            this.templateId = null;
            this.touserOpenid = null;
            this.url = null;
            this.firstValue = null;
            this.firstColor = null;
            this.keyword1Value = null;
            this.keyword1Color = null;
            this.keyword2Value = null;
            this.keyword2Color = null;
            this.keyword3Value = null;
            this.keyword3Color = null;
            this.remarkValue = null;
            this.remarkColor = null;
            // The errcode, errmsg and msgid criteria are single strings with no range pair, so
            // each holds at most one value.
            this.errcode = null;
            this.errmsg = null;
            this.msgid = null;
            // Info is created with new for each instance, so two criteria objects built by this
            // constructor never share one SearchPageInfo.
            Info = new SearchPageInfo(1, 20);
        }

        #region Model
        /// <summary>
        /// id
        /// </summary>		
        public string id { get; set; }

        /// <summary>
        /// 创建用户id
        /// </summary>		
        public string creater_id { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>		
        public DateTime? create_timeFrom { get; set; }
        /// <summary>
        /// This pairs with create_timeFrom. Both are nullable, so either bound can be left null on
        /// its own.
        /// </summary>
        public DateTime? create_timeTo { get; set; }

        /// <summary>
        /// 发送用户id
        /// </summary>		
        public string send_id { get; set; }

        /// <summary>
        /// 发送日期
        /// </summary>		
        public DateTime? send_timeFrom { get; set; }
        /// <summary>
        /// This is the second bound for send_timeFrom and has the same DateTime? type. No order
        /// between the two is enforced.
        /// </summary>
        public DateTime? send_timeTo { get; set; }

        /// <summary>
        /// 是否发送[0未发送，1发送，2发送成功，3发送失败]
        /// </summary>		
        public string isSend { get; set; }

        /// <summary>
        /// 模板消息id
        /// </summary>		
        public string templateId { get; set; }

        /// <summary>
        /// 接收者（用户）的openid
        /// </summary>		
        public string touserOpenid { get; set; }

        /// <summary>
        /// URL置空，则在发送后，点击模板消息会进入一个空白页面（ios），或无法点击（android）。
        /// </summary>		
        public string url { get; set; }

        /// <summary>
        /// 标题
        /// </summary>		
        public string firstValue { get; set; }

        /// <summary>
        /// 标题色彩
        /// </summary>		
        public string firstColor { get; set; }

        /// <summary>
        /// 预约类型
        /// </summary>		
        public string keyword1Value { get; set; }

        /// <summary>
        /// 字体色彩
        /// </summary>		
        public string keyword1Color { get; set; }

        /// <summary>
        /// 预约时间
        /// </summary>		
        public string keyword2Value { get; set; }

        /// <summary>
        /// 字体色彩
        /// </summary>		
        public string keyword2Color { get; set; }

        /// <summary>
        /// 预约号码
        /// </summary>		
        public string keyword3Value { get; set; }

        /// <summary>
        /// 字体色彩
        /// </summary>		
        public string keyword3Color { get; set; }

        /// <summary>
        /// 排队详情
        /// </summary>		
        public string remarkValue { get; set; }

        /// <summary>
        /// 字体色彩
        /// </summary>		
        public string remarkColor { get; set; }

        /// <summary>
        /// 错误状态码
        /// </summary>		
        public string errcode { get; set; }

        /// <summary>
        /// 错误状态说明
        /// </summary>		
        public string errmsg { get; set; }

        /// <summary>
        /// 消息id
        /// </summary>		
        public string msgid { get; set; }
        #endregion Model

        /// <summary>
        /// Info sits outside the Model region, apart from the column criteria. It is the only
        /// property the constructor sets to something other than null.
        /// </summary>
        public SearchPageInfo Info { get; set; }

    }
}
