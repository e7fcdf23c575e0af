/*
 * Exposes two single-record queuerecordhis lookups by ID. Each serializes the ID with
 * XmlHelper.GetOuterXml, runs the named operation through this.Exec, and deserializes the reply as
 * one queuerecordhis.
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
        /// TryGet and Get differ here only in the operation name sent to Exec. The argument and
        /// result type are the same.
        /// </summary>
        public queuerecordhis TryGetqueuerecordhisByID(string input_ID)
        {
            string svcName = "TryGetqueuerecordhisByID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            return XmlHelper.FromOuterXml<queuerecordhis>(this.Exec(svcName, svcArgs));
        }
        public queuerecordhis GetqueuerecordhisByID(string input_ID)
        {
            string svcName = "GetqueuerecordhisByID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_ID);
            return XmlHelper.FromOuterXml<queuerecordhis>(this.Exec(svcName, svcArgs));
        }
    }
}
