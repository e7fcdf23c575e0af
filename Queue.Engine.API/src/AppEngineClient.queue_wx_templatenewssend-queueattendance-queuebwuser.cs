/*
 * Turns typed C# calls for three record types, queue_wx_templatenewssend, queueattendance and
 * queuebwuser, into named remote operations on AppEngineClient. Every method takes the same three
 * steps: it names the operation with a string literal equal to its own method name, turns each
 * argument into an XML string with XmlHelper.GetOuterXml, and hands both to this.Exec. The XML
 * text that Exec returns is then read back by XmlHelper.FromOuterXml as the method's declared
 * return type. So on the client side, that return type is the only statement of what the operation
 * yields. None of these methods keeps state of its own; all of them go through the same instance's
 * Exec, and no call depends on another having run first.
 */
namespace Queue.Engine.API
{
    using Queue.Helper;
    using System;
    using System.Collections.Generic;


    public abstract partial class AppEngineClient : IDisposable
    {
        
        /// <summary>
        /// Asks the remote count operation for queue_wx_templatenewssend keyed on creater_id,
        /// sending that string as the only argument and reading the reply as a decimal.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBycreater_id(string input_creater_id)
        {
			// Exec dispatches on this literal, which equals the method name. Renaming the method
			// leaves the call unchanged, but editing the string sends the call to a different
			// remote operation with no compile-time check.
			var svcName = "Countqueue_wx_templatenewssendsBycreater_id";
			// One array slot per parameter, in parameter order, because Exec accepts only strings.
			// A null creater_id is passed to GetOuterXml as is, and the text produced then is up
			// to that helper.
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_creater_id)};
            // The method has no try/catch or retry, so any exception raised by Exec, or by either
            // XML step, reaches the caller unchanged.
            var outputXml=this.Exec(svcName, svcArgs);
			// The count is typed decimal rather than an integer type. The reply XML must therefore
			// hold a value FromOuterXml can read as a decimal.
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Same count pattern, but keyed on a DateTime. GetOuterXml produces the date's text form,
        /// so details such as its Kind or fractional seconds reach the remote side exactly as that
        /// helper writes them.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time)
        {
			var svcName = "Countqueue_wx_templatenewssendsBycreate_time";
			// DateTime is a value type, so this slot always holds a serialized date. The null case
			// of the string-keyed variants cannot arise here.
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_create_time)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Count keyed on send_id, a string sent through the same single-slot array as creater_id.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBysend_id(string input_send_id)
        {
			var svcName = "Countqueue_wx_templatenewssendsBysend_id";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_send_id)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Second DateTime-keyed count. The remarks on create_time's serialization apply equally to
        /// send_time.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBysend_time(DateTime input_send_time)
        {
			var svcName = "Countqueue_wx_templatenewssendsBysend_time";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_send_time)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// isSend is typed string, not bool. The caller must pass the exact text form the remote
        /// operation compares against; passing true or false needs a conversion first.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByisSend(string input_isSend)
        {
			var svcName = "Countqueue_wx_templatenewssendsByisSend";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_isSend)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Count keyed on templateId. Like every count here, it returns the decimal the operation
        /// reports, with no local filtering.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBytemplateId(string input_templateId)
        {
			var svcName = "Countqueue_wx_templatenewssendsBytemplateId";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_templateId)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Count keyed on touserOpenid, passed as a plain string.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid)
        {
			var svcName = "Countqueue_wx_templatenewssendsBytouserOpenid";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_touserOpenid)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Count keyed on url. The string is embedded through GetOuterXml, so characters that are
        /// special in XML are handled there, not here.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByurl(string input_url)
        {
			var svcName = "Countqueue_wx_templatenewssendsByurl";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_url)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// firstValue and firstColor, and the keyword1 to keyword3 and remark pairs after them,
        /// follow one shape. Each Value and each Color has its own count operation with its own
        /// name string.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByfirstValue(string input_firstValue)
        {
			var svcName = "Countqueue_wx_templatenewssendsByfirstValue";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_firstValue)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Color counterpart of the firstValue count. Only the operation name and the argument
        /// differ.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByfirstColor(string input_firstColor)
        {
			var svcName = "Countqueue_wx_templatenewssendsByfirstColor";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_firstColor)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// keyword1Value count. The value is matched remotely as whatever string is sent.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value)
        {
			var svcName = "Countqueue_wx_templatenewssendsBykeyword1Value";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword1Value)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// keyword1Color count, paired with the keyword1Value count above.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color)
        {
			var svcName = "Countqueue_wx_templatenewssendsBykeyword1Color";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword1Color)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// keyword2Value count, same single-string argument.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value)
        {
			var svcName = "Countqueue_wx_templatenewssendsBykeyword2Value";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword2Value)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// keyword2Color count.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color)
        {
			var svcName = "Countqueue_wx_templatenewssendsBykeyword2Color";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword2Color)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// keyword3Value count.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value)
        {
			var svcName = "Countqueue_wx_templatenewssendsBykeyword3Value";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword3Value)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// keyword3Color count.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color)
        {
			var svcName = "Countqueue_wx_templatenewssendsBykeyword3Color";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword3Color)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// remarkValue count.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByremarkValue(string input_remarkValue)
        {
			var svcName = "Countqueue_wx_templatenewssendsByremarkValue";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_remarkValue)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// remarkColor count, the last of the Value/Color pairs.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByremarkColor(string input_remarkColor)
        {
			var svcName = "Countqueue_wx_templatenewssendsByremarkColor";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_remarkColor)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// errcode is typed string, so a numeric-looking code must be sent in the same text form
        /// the remote side holds. For example, passing the string 0 rather than the number 0.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByerrcode(string input_errcode)
        {
			var svcName = "Countqueue_wx_templatenewssendsByerrcode";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_errcode)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Count keyed on errmsg text.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByerrmsg(string input_errmsg)
        {
			var svcName = "Countqueue_wx_templatenewssendsByerrmsg";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_errmsg)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Count keyed on msgid, the last of the queue_wx_templatenewssend counts.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBymsgid(string input_msgid)
        {
			var svcName = "Countqueue_wx_templatenewssendsBymsgid";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_msgid)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        		
        
        /// <summary>
        /// Returns the whole list the remote operation yields, with no key or filter argument.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssends()
        {
			var svcName = "Getqueue_wx_templatenewssends";
			// An empty array, not null, tells Exec that this operation takes no arguments.
			var svcArgs = new string[] {};
            var outputXml=this.Exec(svcName, svcArgs);
			// The reply is read as a List. Whether an empty result comes back as an empty list or
			// as null depends on the returned XML and on FromOuterXml.
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List counterpart of the creater_id count. It sends the same argument to a separately
        /// named operation, so the count and the list can change independently on the remote side.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBycreater_id(string input_creater_id)
        {
			var svcName = "Getqueue_wx_templatenewssendsBycreater_id";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_creater_id)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on create_time. The DateTime is serialized as in the matching count.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time)
        {
			var svcName = "Getqueue_wx_templatenewssendsBycreate_time";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_create_time)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on send_id.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBysend_id(string input_send_id)
        {
			var svcName = "Getqueue_wx_templatenewssendsBysend_id";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_send_id)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on send_time, a DateTime slot that is never null.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBysend_time(DateTime input_send_time)
        {
			var svcName = "Getqueue_wx_templatenewssendsBysend_time";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_send_time)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on isSend, still a string rather than a bool.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByisSend(string input_isSend)
        {
			var svcName = "Getqueue_wx_templatenewssendsByisSend";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_isSend)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on templateId.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBytemplateId(string input_templateId)
        {
			var svcName = "Getqueue_wx_templatenewssendsBytemplateId";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_templateId)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on touserOpenid.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid)
        {
			var svcName = "Getqueue_wx_templatenewssendsBytouserOpenid";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_touserOpenid)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on url.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByurl(string input_url)
        {
			var svcName = "Getqueue_wx_templatenewssendsByurl";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_url)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on firstValue. It starts the Value/Color list pairs that mirror the counts
        /// above.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByfirstValue(string input_firstValue)
        {
			var svcName = "Getqueue_wx_templatenewssendsByfirstValue";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_firstValue)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on firstColor.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByfirstColor(string input_firstColor)
        {
			var svcName = "Getqueue_wx_templatenewssendsByfirstColor";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_firstColor)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on keyword1Value.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value)
        {
			var svcName = "Getqueue_wx_templatenewssendsBykeyword1Value";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword1Value)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on keyword1Color.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color)
        {
			var svcName = "Getqueue_wx_templatenewssendsBykeyword1Color";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword1Color)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on keyword2Value.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value)
        {
			var svcName = "Getqueue_wx_templatenewssendsBykeyword2Value";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword2Value)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on keyword2Color.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color)
        {
			var svcName = "Getqueue_wx_templatenewssendsBykeyword2Color";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword2Color)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on keyword3Value.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value)
        {
			var svcName = "Getqueue_wx_templatenewssendsBykeyword3Value";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword3Value)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on keyword3Color.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color)
        {
			var svcName = "Getqueue_wx_templatenewssendsBykeyword3Color";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_keyword3Color)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on remarkValue.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByremarkValue(string input_remarkValue)
        {
			var svcName = "Getqueue_wx_templatenewssendsByremarkValue";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_remarkValue)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on remarkColor.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByremarkColor(string input_remarkColor)
        {
			var svcName = "Getqueue_wx_templatenewssendsByremarkColor";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_remarkColor)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on errcode, passed in its string form.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByerrcode(string input_errcode)
        {
			var svcName = "Getqueue_wx_templatenewssendsByerrcode";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_errcode)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on errmsg.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByerrmsg(string input_errmsg)
        {
			var svcName = "Getqueue_wx_templatenewssendsByerrmsg";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_errmsg)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        
        
        /// <summary>
        /// List keyed on msgid, the last keyed list for this record type.
        /// </summary>
        public List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBymsgid(string input_msgid)
        {
			var svcName = "Getqueue_wx_templatenewssendsBymsgid";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_msgid)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queue_wx_templatenewssend>>(outputXml);
        }        		
        
        /// <summary>
        /// Search sends one Search_queue_wx_templatenewssend criteria object and gets back a
        /// SearchModel wrapping queue_wx_templatenewssend, not a bare List, so callers reach the
        /// items through that wrapper.
        /// </summary>
        public SearchModel<queue_wx_templatenewssend> Searchqueue_wx_templatenewssend(Search_queue_wx_templatenewssend args)
        {
			var svcName = "Searchqueue_wx_templatenewssend";
			// The entire criteria object goes into a single XML slot. Its properties are not split
			// into separate arguments.
			var svcArgs = new string[] {XmlHelper.GetOuterXml(args)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queue_wx_templatenewssend>>(outputXml);
        }        		
        
        /// <summary>
        /// TryGet and Get by KQID send an identical argument and expect the same queueattendance
        /// type. They differ only in the operation name, so any difference in how a missing KQID is
        /// reported is decided remotely.
        /// </summary>
        public queueattendance TryGetqueueattendanceByKQID(string input_KQID)
        {
			var svcName = "TryGetqueueattendanceByKQID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_KQID)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueattendance>(outputXml);
        }        
        
        /// <summary>
        /// Get by KQID. Locally it is the same as the TryGet above except for the name string.
        /// </summary>
        public queueattendance GetqueueattendanceByKQID(string input_KQID)
        {
			var svcName = "GetqueueattendanceByKQID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_KQID)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queueattendance>(outputXml);
        }        
        
        /// <summary>
        /// Insert serializes the whole queueattendance into one slot and reads back an Int32. What
        /// that number means is set by the remote operation.
        /// </summary>
        public Int32 Insertqueueattendance(queueattendance obj)
        {
			var svcName = "Insertqueueattendance";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<Int32>(outputXml);
        }        
        
        /// <summary>
        /// Save, Update and Insert all send a full serialized queueattendance. Here they differ
        /// only in the operation name, so the choice between them rests on the remote semantics.
        /// </summary>
        public Int32 SavequeueattendanceByKQID(queueattendance obj)
        {
			var svcName = "SavequeueattendanceByKQID";
			// KQID is not sent as a separate argument. Any key the ByKQID operation uses must come
			// from inside obj, since obj is the only slot.
			var svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<Int32>(outputXml);
        }        
        
        /// <summary>
        /// Update by KQID. As with Save, obj must carry the key of the record meant.
        /// </summary>
        public Int32 UpdatequeueattendanceByKQID(queueattendance obj)
        {
			var svcName = "UpdatequeueattendanceByKQID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<Int32>(outputXml);
        }        
        
        /// <summary>
        /// Delete sends only the key string, not the object, and returns an Int32 like the other
        /// writes.
        /// </summary>
        public Int32 DeletequeueattendanceByKQID(string input_KQID)
        {
			var svcName = "DeletequeueattendanceByKQID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_KQID)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<Int32>(outputXml);
        }        
        
        /// <summary>
        /// Parameterless count. For example, the call sends svcName Countqueueattendances with a
        /// zero-length svcArgs and reads a decimal from the reply.
        /// </summary>
        public decimal Countqueueattendances()
        {
			var svcName = "Countqueueattendances";
			var svcArgs = new string[] {};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Attendance count keyed on Name.
        /// </summary>
        public decimal CountqueueattendancesByName(string input_Name)
        {
			var svcName = "CountqueueattendancesByName";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_Name)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Attendance count keyed on Code.
        /// </summary>
        public decimal CountqueueattendancesByCode(string input_Code)
        {
			var svcName = "CountqueueattendancesByCode";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_Code)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// WinNumber is typed string, so window numbers travel as text, not integers.
        /// </summary>
        public decimal CountqueueattendancesByWinNumber(string input_WinNumber)
        {
			var svcName = "CountqueueattendancesByWinNumber";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_WinNumber)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Attendance count keyed on Remark.
        /// </summary>
        public decimal CountqueueattendancesByRemark(string input_Remark)
        {
			var svcName = "CountqueueattendancesByRemark";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_Remark)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// State is a byte, so only 0 to 255 can be sent. A caller holding an int must cast it, and
        /// an unchecked cast of 256 would arrive as 0.
        /// </summary>
        public decimal CountqueueattendancesByState(byte input_State)
        {
			var svcName = "CountqueueattendancesByState";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_State)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Attendance count keyed on the InWorkTime DateTime.
        /// </summary>
        public decimal CountqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
			var svcName = "CountqueueattendancesByInWorkTime";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_InWorkTime)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Attendance count keyed on the AfterWorkTime DateTime.
        /// </summary>
        public decimal CountqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
			var svcName = "CountqueueattendancesByAfterWorkTime";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_AfterWorkTime)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<decimal>(outputXml);
        }        
        
        /// <summary>
        /// Full attendance list, sent with an empty argument array like
        /// Getqueue_wx_templatenewssends.
        /// </summary>
        public List<queueattendance> Getqueueattendances()
        {
			var svcName = "Getqueueattendances";
			var svcArgs = new string[] {};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on Name.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByName(string input_Name)
        {
			var svcName = "GetqueueattendancesByName";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_Name)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on Code.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByCode(string input_Code)
        {
			var svcName = "GetqueueattendancesByCode";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_Code)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on WinNumber as text.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByWinNumber(string input_WinNumber)
        {
			var svcName = "GetqueueattendancesByWinNumber";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_WinNumber)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on Remark.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByRemark(string input_Remark)
        {
			var svcName = "GetqueueattendancesByRemark";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_Remark)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on the byte State, with the same 0 to 255 range as its count.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByState(byte input_State)
        {
			var svcName = "GetqueueattendancesByState";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_State)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on InWorkTime.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByInWorkTime(DateTime input_InWorkTime)
        {
			var svcName = "GetqueueattendancesByInWorkTime";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_InWorkTime)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        
        
        /// <summary>
        /// Attendance list keyed on AfterWorkTime.
        /// </summary>
        public List<queueattendance> GetqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime)
        {
			var svcName = "GetqueueattendancesByAfterWorkTime";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_AfterWorkTime)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<List<queueattendance>>(outputXml);
        }        		
        
        /// <summary>
        /// Attendance search. One Search_queueattendance object is sent whole, and a SearchModel of
        /// queueattendance comes back.
        /// </summary>
        public SearchModel<queueattendance> Searchqueueattendance(Search_queueattendance args)
        {
			var svcName = "Searchqueueattendance";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(args)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<SearchModel<queueattendance>>(outputXml);
        }        		
        
        /// <summary>
        /// TryGet for queuebwuser by ID. It has the same shape as the KQID pair and differs from
        /// the Get below only in the name string.
        /// </summary>
        public queuebwuser TryGetqueuebwuserByID(string input_ID)
        {
			var svcName = "TryGetqueuebwuserByID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_ID)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuebwuser>(outputXml);
        }        
        
        /// <summary>
        /// Get for queuebwuser by ID.
        /// </summary>
        public queuebwuser GetqueuebwuserByID(string input_ID)
        {
			var svcName = "GetqueuebwuserByID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(input_ID)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<queuebwuser>(outputXml);
        }        
        
        /// <summary>
        /// Insert for queuebwuser. The whole object is sent, and an Int32 whose meaning is set
        /// remotely comes back.
        /// </summary>
        public Int32 Insertqueuebwuser(queuebwuser obj)
        {
			var svcName = "Insertqueuebwuser";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<Int32>(outputXml);
        }        
        
        /// <summary>
        /// Save by ID. The ID travels inside obj, which is the only argument sent.
        /// </summary>
        public Int32 SavequeuebwuserByID(queuebwuser obj)
        {
			var svcName = "SavequeuebwuserByID";
			var svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            var outputXml=this.Exec(svcName, svcArgs);
			return XmlHelper.FromOuterXml<Int32>(outputXml);
        }        
	}
}
