/*
 * Wraps remote queueperformance operations for single-record access, insert, save, update, delete
 * and counting. Each method sends its operation name and XML-serialized arguments to this.Exec and
 * reads the string reply back with XmlHelper.FromOuterXml. The write operations return an int, and
 * the count operations return a decimal.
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
        /// TryGet and Get send the same Id argument and deserialize to the same type. The only
        /// difference in this method is the operation name, so any difference in behaviour for an
        /// unknown Id comes from the operation Exec runs.
        /// </summary>
        public queueperformance TryGetqueueperformanceById(string input_Id)
        {
            string svcName = "TryGetqueueperformanceById";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Id);
            return XmlHelper.FromOuterXml<queueperformance>(this.Exec(svcName, svcArgs));
        }
        public queueperformance GetqueueperformanceById(string input_Id)
        {
            string svcName = "GetqueueperformanceById";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Id);
            return XmlHelper.FromOuterXml<queueperformance>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The whole queueperformance object is serialized as the single argument. The int reply is
        /// returned as read, without interpretation here.
        /// </summary>
        public int Insertqueueperformance(queueperformance obj)
        {
            string svcName = "Insertqueueperformance";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Save and Update have the same shape and send the same serialized object. They differ
        /// only in the operation name string.
        /// </summary>
        public int SavequeueperformanceById(queueperformance obj)
        {
            string svcName = "SavequeueperformanceById";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        public int UpdatequeueperformanceById(queueperformance obj)
        {
            string svcName = "UpdatequeueperformanceById";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(obj);
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Delete takes only the Id string, not the whole object, unlike the insert, save and
        /// update calls above.
        /// </summary>
        public int DeletequeueperformanceById(string input_Id)
        {
            string svcName = "DeletequeueperformanceById";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Id);
            return XmlHelper.FromOuterXml<int>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The count with no filter passes a zero-length array. That array is required even though
        /// there are no arguments.
        /// </summary>
        public decimal Countqueueperformances()
        {
            string svcName = "Countqueueperformances";
            string[] svcArgs = new string[0];
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Month is passed as a string. This method does no parsing or formatting, so the text
        /// reaches Exec exactly as the caller wrote it.
        /// </summary>
        public decimal CountqueueperformancesByMonth(string input_Month)
        {
            string svcName = "CountqueueperformancesByMonth";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Month);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueperformancesByAccount(string input_Account)
        {
            string svcName = "CountqueueperformancesByAccount";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Account);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueperformancesByName(string input_Name)
        {
            string svcName = "CountqueueperformancesByName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Name);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueperformancesByCallCount(int input_CallCount)
        {
            string svcName = "CountqueueperformancesByCallCount";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CallCount);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume)
        {
            string svcName = "CountqueueperformancesByNoBusinessVolume";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_NoBusinessVolume);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The filter value is a decimal, and so is the count returned. Only the argument is
        /// serialized before the call.
        /// </summary>
        public decimal CountqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore)
        {
            string svcName = "CountqueueperformancesByNoBusinessScore";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_NoBusinessScore);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueperformancesByBusinessVolume(int input_BusinessVolume)
        {
            string svcName = "CountqueueperformancesByBusinessVolume";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_BusinessVolume);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
    }
}
