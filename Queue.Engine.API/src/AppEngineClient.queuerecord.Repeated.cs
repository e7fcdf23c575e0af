/*
 * Wraps remote queuerecord queries as typed methods on AppEngineClient. Each Get method serializes
 * one filter value with XmlHelper.GetOuterXml, sends it to this.Exec under the operation's literal
 * name, and deserializes the reply as List<queuerecord>. Searchqueuerecord instead sends a
 * complete Search_queuerecord object and reads back a SearchModel<queuerecord>. No state is kept
 * between calls, and no argument is checked or altered before serialization.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Collections;
using System.ServiceModel;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// The queue identifier string is sent as given, in the single argument slot.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByQueue(string input_Queue)
        {
            // This literal selects the operation. It must stay as is for the call to reach the
            // same operation, whatever the C# method is called.
            string svcName = "GetqueuerecordsByQueue";
            string[] svcArgs = new string[1];
            // The string reaches Exec only after GetOuterXml has turned it into XML.
            svcArgs[0] = XmlHelper.GetOuterXml(input_Queue);
            // The reply text is deserialized as a list of queuerecord. Whether it may be empty is
            // decided by the reply, not by this method.
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByWinNumber(string input_WinNumber)
        {
            string svcName = "GetqueuerecordsByWinNumber";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_WinNumber);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByTypeID(string input_TypeID)
        {
            string svcName = "GetqueuerecordsByTypeID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_TypeID);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByTypeName(string input_TypeName)
        {
            string svcName = "GetqueuerecordsByTypeName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_TypeName);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The DateTime filter is serialized without rounding or time-zone conversion. CheckTime,
        /// T1, T2 and T3 below follow the same rule.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            string svcName = "GetqueuerecordsByCreateTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByCustomID(string input_CustomID)
        {
            string svcName = "GetqueuerecordsByCustomID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomID);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The customer-related filters are all plain strings, each serialized unchanged before the
        /// call. CustomIDCard, CustomName and CustomPhone follow the same path.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByCustomIDCard(string input_CustomIDCard)
        {
            string svcName = "GetqueuerecordsByCustomIDCard";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomIDCard);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByCustomName(string input_CustomName)
        {
            string svcName = "GetqueuerecordsByCustomName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomName);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByCustomPhone(string input_CustomPhone)
        {
            string svcName = "GetqueuerecordsByCustomPhone";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CustomPhone);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsYY is a byte flag, and the value is sent as given with no range check. Check and IsAdd
        /// below take a byte the same way.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByIsYY(byte input_IsYY)
        {
            string svcName = "GetqueuerecordsByIsYY";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsYY);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByYYNumber(string input_YYNumber)
        {
            string svcName = "GetqueuerecordsByYYNumber";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_YYNumber);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByCheck(byte input_Check)
        {
            string svcName = "GetqueuerecordsByCheck";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Check);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// CheckTime uses the same DateTime path as CreateTime. Only the operation name differs.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            string svcName = "GetqueuerecordsByCheckTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CheckTime);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// QueueLevel is an int, so any value in the int range can be passed through.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByQueueLevel(int input_QueueLevel)
        {
            string svcName = "GetqueuerecordsByQueueLevel";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_QueueLevel);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByIsAdd(byte input_IsAdd)
        {
            string svcName = "GetqueuerecordsByIsAdd";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsAdd);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsCall is declared as an int, unlike the byte flags IsYY, IsAdd and Check. Any int value
        /// is therefore serialized and sent.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByIsCall(int input_IsCall)
        {
            string svcName = "GetqueuerecordsByIsCall";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsCall);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByRemark(string input_Remark)
        {
            string svcName = "GetqueuerecordsByRemark";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Remark);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The C1, C2 and C3 filters take strings and are otherwise identical apart from their
        /// operation names.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByC1(string input_C1)
        {
            string svcName = "GetqueuerecordsByC1";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_C1);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByC2(string input_C2)
        {
            string svcName = "GetqueuerecordsByC2";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_C2);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByC3(string input_C3)
        {
            string svcName = "GetqueuerecordsByC3";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_C3);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The N1, N2 and N3 filters take decimals, so the value keeps its scale as held in the
        /// decimal when GetOuterXml serializes it.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByN1(decimal input_N1)
        {
            string svcName = "GetqueuerecordsByN1";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_N1);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByN2(decimal input_N2)
        {
            string svcName = "GetqueuerecordsByN2";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_N2);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByN3(decimal input_N3)
        {
            string svcName = "GetqueuerecordsByN3";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_N3);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The T1, T2 and T3 filters take DateTime values and follow the same path as CreateTime.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByT1(DateTime input_T1)
        {
            string svcName = "GetqueuerecordsByT1";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_T1);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByT2(DateTime input_T2)
        {
            string svcName = "GetqueuerecordsByT2";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_T2);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        public List<queuerecord> GetqueuerecordsByT3(DateTime input_T3)
        {
            string svcName = "GetqueuerecordsByT3";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_T3);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// OpenId is the last single-field filter and is sent as a plain string argument.
        /// </summary>
        public List<queuerecord> GetqueuerecordsByOpenId(string input_OpenId)
        {
            string svcName = "GetqueuerecordsByOpenId";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_OpenId);
            return XmlHelper.FromOuterXml<List<queuerecord>>(this.Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Search bundles all criteria into one Search_queuerecord object, instead of the single
        /// field each Get method above uses.
        /// </summary>
        public SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args)
        {
            string svcName = "Searchqueuerecord";
            string[] svcArgs = new string[1];
            // The whole args object becomes the one XML string in svcArgs[0].
            svcArgs[0] = XmlHelper.GetOuterXml(args);
            // The reply is deserialized into SearchModel<queuerecord>. That type, not this method,
            // defines what the result holds.
            return XmlHelper.FromOuterXml<SearchModel<queuerecord>>(this.Exec(svcName, svcArgs));
        }
    }
}
