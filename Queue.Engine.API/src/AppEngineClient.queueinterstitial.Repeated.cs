/*
 * Exposes remote queueinterstitial operations as typed methods on AppEngineClient. Each method
 * puts the operation name in a string literal and turns every argument into an XML string with
 * XmlHelper.GetOuterXml. It passes both to this.Exec and deserializes Exec's string reply with
 * XmlHelper.FromOuterXml into the declared return type. Count methods yield a decimal, Get methods
 * a List<queueinterstitial>, and Searchqueueinterstitial a SearchModel<queueinterstitial>. No
 * fields are read or written here, so calls can be made in any order and each depends only on the
 * shared Exec member and the two XmlHelper calls.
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
        /// Runs the CountqueueinterstitialsByIsTransparent operation with the byte as its only
        /// argument and returns the reply read as a decimal. This method does not check the byte's
        /// value, so any value from 0 to 255 is sent as given.
        /// </summary>
        public decimal CountqueueinterstitialsByIsTransparent(byte input_IsTransparent)
        {
            // The operation is chosen by this literal, not by the C# method name. Renaming the
            // method leaves the request unchanged, but editing the string changes which operation
            // Exec is asked to run.
            string svcName = "CountqueueinterstitialsByIsTransparent";
            // The array has exactly one slot because the operation takes one argument. The array's
            // length and order are the argument list Exec receives.
            string[] svcArgs = new string[1];
            // The typed value is turned into an XML fragment before the call, so Exec only ever
            // receives strings, never the byte itself.
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsTransparent);
            // The reply comes back as a decimal even though it is a count. A caller that needs an
            // int must convert it; for example, a reply that decodes to 12 arrives as 12m.
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same shape as the IsTransparent count, with the colour sent as a string. GetOuterXml
        /// receives it exactly as the caller passed it, because this method does no trimming or
        /// case change.
        /// </summary>
        public decimal CountqueueinterstitialsByFontColor(string input_FontColor)
        {
            string svcName = "CountqueueinterstitialsByFontColor";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_FontColor);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueinterstitialsByBackColor(string input_BackColor)
        {
            string svcName = "CountqueueinterstitialsByBackColor";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_BackColor);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Integer filters such as FontSize, Direction, Speed and Position follow the same path.
        /// Only the parameter type handed to GetOuterXml differs.
        /// </summary>
        public decimal CountqueueinterstitialsByFontSize(int input_FontSize)
        {
            string svcName = "CountqueueinterstitialsByFontSize";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_FontSize);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueinterstitialsByDirection(int input_Direction)
        {
            string svcName = "CountqueueinterstitialsByDirection";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Direction);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueinterstitialsBySpeed(int input_Speed)
        {
            string svcName = "CountqueueinterstitialsBySpeed";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Speed);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueinterstitialsByPosition(int input_Position)
        {
            string svcName = "CountqueueinterstitialsByPosition";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Position);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The DateTime goes to GetOuterXml unchanged. This method applies no rounding and no
        /// time-zone conversion, so the instant sent is the one the caller built.
        /// </summary>
        public decimal CountqueueinterstitialsByStartTime(DateTime input_StartTime)
        {
            string svcName = "CountqueueinterstitialsByStartTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_StartTime);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueinterstitialsByEndTime(DateTime input_EndTime)
        {
            string svcName = "CountqueueinterstitialsByEndTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_EndTime);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        public decimal CountqueueinterstitialsByCreateTime(DateTime input_CreateTime)
        {
            string svcName = "CountqueueinterstitialsByCreateTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Record is a byte filter like IsTransparent. It is serialized and counted the same way,
        /// with no range check in this method.
        /// </summary>
        public decimal CountqueueinterstitialsByRecord(byte input_Record)
        {
            string svcName = "CountqueueinterstitialsByRecord";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Record);
            return XmlHelper.FromOuterXml<decimal>(this.Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The Get methods repeat the Count pattern but deserialize the reply as
        /// List&lt;queueinterstitial&gt; instead of decimal.
        /// </summary>
        public List<queueinterstitial> Getqueueinterstitials()
        {
            string svcName = "Getqueueinterstitials";
            // The array is zero-length rather than null because this operation takes no arguments,
            // yet Exec still expects an array.
            string[] svcArgs = new string[0];
            // With no filter argument, what the list holds is decided entirely by the
            // Getqueueinterstitials operation that Exec runs.
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The DeviceId string is passed through unchanged as the single serialized argument.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByDeviceId(string input_DeviceId)
        {
            string svcName = "GetqueueinterstitialsByDeviceId";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_DeviceId);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByDeviceName(string input_DeviceName)
        {
            string svcName = "GetqueueinterstitialsByDeviceName";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_DeviceName);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByContent(string input_Content)
        {
            string svcName = "GetqueueinterstitialsByContent";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Content);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsBold, IsItalic, IsUnderline and IsDeleteline are all byte parameters. Each is
        /// serialized separately, and one call filters on one flag only.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByIsBold(byte input_IsBold)
        {
            string svcName = "GetqueueinterstitialsByIsBold";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsBold);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByIsItalic(byte input_IsItalic)
        {
            string svcName = "GetqueueinterstitialsByIsItalic";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsItalic);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByIsUnderline(byte input_IsUnderline)
        {
            string svcName = "GetqueueinterstitialsByIsUnderline";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsUnderline);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByIsDeleteline(byte input_IsDeleteline)
        {
            string svcName = "GetqueueinterstitialsByIsDeleteline";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsDeleteline);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsTransparent exists as both a Count and a Get operation, and both encode the byte
        /// argument identically. The two differ only in the operation name string and in the type
        /// FromOuterXml produces.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByIsTransparent(byte input_IsTransparent)
        {
            string svcName = "GetqueueinterstitialsByIsTransparent";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_IsTransparent);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByFontColor(string input_FontColor)
        {
            string svcName = "GetqueueinterstitialsByFontColor";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_FontColor);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByBackColor(string input_BackColor)
        {
            string svcName = "GetqueueinterstitialsByBackColor";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_BackColor);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The int filters below follow the same one-argument path as the matching Count methods.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByFontSize(int input_FontSize)
        {
            string svcName = "GetqueueinterstitialsByFontSize";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_FontSize);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByDirection(int input_Direction)
        {
            string svcName = "GetqueueinterstitialsByDirection";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Direction);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsBySpeed(int input_Speed)
        {
            string svcName = "GetqueueinterstitialsBySpeed";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Speed);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByPosition(int input_Position)
        {
            string svcName = "GetqueueinterstitialsByPosition";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Position);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// As with the DateTime count, the value is serialized exactly as passed in. EndTime and
        /// CreateTime below behave the same way.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByStartTime(DateTime input_StartTime)
        {
            string svcName = "GetqueueinterstitialsByStartTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_StartTime);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByEndTime(DateTime input_EndTime)
        {
            string svcName = "GetqueueinterstitialsByEndTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_EndTime);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        public List<queueinterstitial> GetqueueinterstitialsByCreateTime(DateTime input_CreateTime)
        {
            string svcName = "GetqueueinterstitialsByCreateTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_CreateTime);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
        /// <summary>
        /// This is the last single-field filter. Its byte argument is handled like the other flag
        /// parameters.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByRecord(byte input_Record)
        {
            string svcName = "GetqueueinterstitialsByRecord";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(input_Record);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Search sends a whole Search_queueinterstitial object as its one argument, instead of a
        /// single field value.
        /// </summary>
        public SearchModel<queueinterstitial> Searchqueueinterstitial(Search_queueinterstitial args)
        {
            string svcName = "Searchqueueinterstitial";
            string[] svcArgs = new string[1];
            // The entire args object becomes one XML string. Every criterion it carries therefore
            // travels together in svcArgs[0].
            svcArgs[0] = XmlHelper.GetOuterXml(args);
            // The reply is deserialized into SearchModel<queueinterstitial>. Its shape comes from
            // that type, not from anything this method adds.
            return XmlHelper.FromOuterXml<SearchModel<queueinterstitial>>(this.Exec(svcName, svcArgs));
        }
    }
}
