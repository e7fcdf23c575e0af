/*
 * Gives typed client calls for remote operations on queueyy, queueyyinfo and
 * queuetransferrecord_bak records, and every method here is built the same way. The method's own
 * name becomes the service name, and each parameter is turned into an XML string by
 * XmlHelper.GetOuterXml. Both go to this instance's Exec. The string Exec returns is turned back
 * into the declared return type by XmlHelper.FromOuterXml. The methods keep no state of their own
 * and need no call order among themselves. Counts come back as decimal, lookups as lists or single
 * objects, and writes as int.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography;
namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Counts queueyy records matching an N2 value. The count is decoded as decimal, not int,
        /// so callers must convert it before using it as an index or collection size.
        /// </summary>
        public decimal CountqueueyysByN2(decimal input_N2)
        {
            // Exec is keyed by this string, so renaming the method without also changing this
            // literal leaves the client calling the old operation name. The @ prefix has no effect
            // because the literal holds no escapes.
            string svcName = @"CountqueueyysByN2";
            // Arguments are positional: the array holds one XML string per parameter, in parameter
            // order. A method with one parameter always sends an array of length one.
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N2)
            };


            // The whole remote round trip happens inside Exec; this method only prepares its
            // inputs and decodes its output.
            var rv = this.Exec(svcName, svcArgs);
            // Decoding is typed by the generic argument, so the reply has to describe a decimal. A
            // reply in any other shape does not become a decimal here.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Same path as CountqueueyysByN2, with the N3 value as the only argument and the operation
        /// name changed to match.
        /// </summary>
        public decimal CountqueueyysByN3(decimal input_N3)
        {
            string svcName = @"CountqueueyysByN3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// A DateTime argument goes through the same GetOuterXml call as the numeric ones, so
        /// whatever time format that helper writes is what the operation receives.
        /// </summary>
        public decimal CountqueueyysByT1(DateTime input_T1)
        {
            string svcName = @"CountqueueyysByT1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts queueyy records by a T2 timestamp. It is built exactly like CountqueueyysByT1 and
        /// differs only in the operation name.
        /// </summary>
        public decimal CountqueueyysByT2(DateTime input_T2)
        {
            string svcName = @"CountqueueyysByT2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// The T3 variant of the timestamp counts. Of the three, only the operation name string
        /// changes.
        /// </summary>
        public decimal CountqueueyysByT3(DateTime input_T3)
        {
            string svcName = @"CountqueueyysByT3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Fetches queueyy records with no filter. The argument array is empty, not null, so Exec
        /// always receives a valid zero-length array.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> Getqueueyys()
        {
            string svcName = @"Getqueueyys";
            // An empty initializer gives a zero-length string array. Calls that take no parameters
            // rely on this rather than passing null.
            string[] svcArgs = new string[]{
            };


            // The reply is decoded as a whole List of queueyy in one step, so list shape and
            // element type both come from the single FromOuterXml call that follows.
            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// Filters queueyy records by creation time. The DateTime is serialized as the single
        /// argument, so any matching rule (exact value or range) is decided by the operation, not
        /// here.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByCreateTime(DateTime input_CreateTime)
        {
            string svcName = @"GetqueueyysByCreateTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_CreateTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// TypeID is a string. Whatever GetOuterXml produces for it, including for null or empty
        /// input, is passed on unchanged.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByTypeID(string input_TypeID)
        {
            string svcName = @"GetqueueyysByTypeID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TypeID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// The TimeID lookup mirrors GetqueueyysByTypeID: a single string argument and a list of
        /// queueyy back.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByTimeID(string input_TimeID)
        {
            string svcName = @"GetqueueyysByTimeID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TimeID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// AllMax is an int, unlike the decimal N-fields. For example, GetqueueyysByAllMax(5) sends
        /// a one-element array holding the XML form of 5 and decodes the reply as a List of
        /// queueyy.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByAllMax(int input_AllMax)
        {
            string svcName = @"GetqueueyysByAllMax";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_AllMax)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// The HasCount filter uses the same int-argument path as AllMax, with only the operation
        /// name changed.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByHasCount(int input_HasCount)
        {
            string svcName = @"GetqueueyysByHasCount";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_HasCount)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// The YYTimeout filter also takes an int. The value is sent as given, with no range check
        /// on this side, so zero or negative values reach the service unchanged.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByYYTimeout(int input_YYTimeout)
        {
            string svcName = @"GetqueueyysByYYTimeout";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYTimeout)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// C1, C2 and C3 are three parallel string filters. Each method sends its single string and
        /// expects a queueyy list back.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByC1(string input_C1)
        {
            string svcName = @"GetqueueyysByC1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// C2 lookup. It matches GetqueueyysByC1 except for the operation name literal.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByC2(string input_C2)
        {
            string svcName = @"GetqueueyysByC2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// C3 lookup. Same single-string path as the C1 and C2 variants.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByC3(string input_C3)
        {
            string svcName = @"GetqueueyysByC3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// N1, N2 and N3 lookups take decimal values. They pair with the Count methods above, which
        /// return decimal counts for the same fields.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByN1(decimal input_N1)
        {
            string svcName = @"GetqueueyysByN1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// N2 lookup. It pairs with CountqueueyysByN2, which takes the same argument and returns
        /// only the number of matches.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByN2(decimal input_N2)
        {
            string svcName = @"GetqueueyysByN2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// N3 lookup. It pairs with CountqueueyysByN3 in the same way.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByN3(decimal input_N3)
        {
            string svcName = @"GetqueueyysByN3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// T1 lookup by DateTime. It pairs with CountqueueyysByT1, which takes the same argument.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByT1(DateTime input_T1)
        {
            string svcName = @"GetqueueyysByT1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// T2 lookup. The argument and return shapes are identical to the T1 variant.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByT2(DateTime input_T2)
        {
            string svcName = @"GetqueueyysByT2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// T3 lookup. It completes the set of timestamp-filtered list calls for queueyy.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyy> GetqueueyysByT3(DateTime input_T3)
        {
            string svcName = @"GetqueueyysByT3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// Passes a whole Search_queueyy object as one argument, so all of its criteria travel
        /// inside a single XML string. The reply is decoded as a SearchModel of queueyy, not a
        /// plain list.
        /// </summary>
        public Queue.Helper.SearchModel<Queue.Helper.queueyy> Searchqueueyy(Queue.Helper.Search_queueyy args)
        {
            string svcName = @"Searchqueueyy";
            // The search object is serialized as is. Any field set on it, or left at its default,
            // is included in whatever GetOuterXml writes.
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( args)
            };


            var rv = this.Exec(svcName, svcArgs);
            // Decoding targets SearchModel of queueyy. If the service reply shape changes, this
            // generic argument is the one place on this side that must change with it.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueyy>>(rv);
        }

        /// <summary>
        /// On the client side this is the same call as GetqueueyyinfoByYYID. Any difference in how
        /// a missing YYID is handled comes only from the operation selected by the name string.
        /// </summary>
        public Queue.Helper.queueyyinfo TryGetqueueyyinfoByYYID(string input_YYID)
        {
            string svcName = @"TryGetqueueyyinfoByYYID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueyyinfo>(rv);
        }

        /// <summary>
        /// Fetches a single queueyyinfo by its YYID, so the reply is decoded as one object, not as
        /// a list.
        /// </summary>
        public Queue.Helper.queueyyinfo GetqueueyyinfoByYYID(string input_YYID)
        {
            string svcName = @"GetqueueyyinfoByYYID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueyyinfo>(rv);
        }

        /// <summary>
        /// Sends the whole queueyyinfo object as one XML argument. The int result is decoded and
        /// returned without being checked, so interpreting it is left to the caller.
        /// </summary>
        public int Insertqueueyyinfo(Queue.Helper.queueyyinfo obj)
        {
            string svcName = @"Insertqueueyyinfo";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( obj)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<int>(rv);
        }

        /// <summary>
        /// The Save variant also serializes the whole object. The YYID used to match a record is
        /// expected to travel inside that object, since no separate key argument is sent.
        /// </summary>
        public int SavequeueyyinfoByYYID(Queue.Helper.queueyyinfo obj)
        {
            string svcName = @"SavequeueyyinfoByYYID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( obj)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<int>(rv);
        }

        /// <summary>
        /// The Update variant uses the same object-in, int-out path as Save. Only the operation
        /// name tells the two apart on this side.
        /// </summary>
        public int UpdatequeueyyinfoByYYID(Queue.Helper.queueyyinfo obj)
        {
            string svcName = @"UpdatequeueyyinfoByYYID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( obj)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<int>(rv);
        }

        /// <summary>
        /// Delete sends only the key string, not the object, and returns the decoded int unchanged.
        /// </summary>
        public int DeletequeueyyinfoByYYID(string input_YYID)
        {
            string svcName = @"DeletequeueyyinfoByYYID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<int>(rv);
        }

        /// <summary>
        /// Counts queueyyinfo records with no filter. It sends an empty argument array, like the
        /// other parameterless calls.
        /// </summary>
        public decimal Countqueueyyinfos()
        {
            string svcName = @"Countqueueyyinfos";
            // A zero-length array, not null, is what the parameterless calls hand to Exec.
            string[] svcArgs = new string[]{
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// YYNumber count. Each queueyyinfo count method below has the same shape: one argument, a
        /// decimal back, and an operation name equal to the method name.
        /// </summary>
        public decimal CountqueueyyinfosByYYNumber(string input_YYNumber)
        {
            string svcName = @"CountqueueyyinfosByYYNumber";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYNumber)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Creation-time count for queueyyinfo. The DateTime is sent through the same serializer as
        /// every other argument.
        /// </summary>
        public decimal CountqueueyyinfosByCreateTime(DateTime input_CreateTime)
        {
            string svcName = @"CountqueueyyinfosByCreateTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_CreateTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// TypeID count for queueyyinfo. Compare CountqueueyysByTypeID's absence: only the
        /// queueyyinfo set has this count here, so callers needing a queueyy TypeID count must use
        /// the list call and count locally.
        /// </summary>
        public decimal CountqueueyyinfosByTypeID(string input_TypeID)
        {
            string svcName = @"CountqueueyyinfosByTypeID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TypeID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// TimeID count. String argument, decimal result.
        /// </summary>
        public decimal CountqueueyyinfosByTimeID(string input_TimeID)
        {
            string svcName = @"CountqueueyyinfosByTimeID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TimeID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by YYStartTime. It pairs with GetqueueyyinfosByYYStartTime, which returns the
        /// matching records themselves.
        /// </summary>
        public decimal CountqueueyyinfosByYYStartTime(DateTime input_YYStartTime)
        {
            string svcName = @"CountqueueyyinfosByYYStartTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYStartTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by YYEndTime. Same shape as the YYStartTime count.
        /// </summary>
        public decimal CountqueueyyinfosByYYEndTime(DateTime input_YYEndTime)
        {
            string svcName = @"CountqueueyyinfosByYYEndTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYEndTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by IdCardNo. The value is sent as given; this side does no trimming or format
        /// check.
        /// </summary>
        public decimal CountqueueyyinfosByIdCardNo(string input_IdCardNo)
        {
            string svcName = @"CountqueueyyinfosByIdCardNo";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_IdCardNo)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by Phone. As with the other string filters, no normalization happens before
        /// serialization.
        /// </summary>
        public decimal CountqueueyyinfosByPhone(string input_Phone)
        {
            string svcName = @"CountqueueyyinfosByPhone";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_Phone)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by Name. Same single-string path.
        /// </summary>
        public decimal CountqueueyyinfosByName(string input_Name)
        {
            string svcName = @"CountqueueyyinfosByName";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_Name)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by OpenID. Same single-string path.
        /// </summary>
        public decimal CountqueueyyinfosByOpenID(string input_OpenID)
        {
            string svcName = @"CountqueueyyinfosByOpenID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_OpenID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Counts by UserId. Same single-string path.
        /// </summary>
        public decimal CountqueueyyinfosByUserId(string input_UserId)
        {
            string svcName = @"CountqueueyyinfosByUserId";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_UserId)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// PushState is a byte, so callers can only pass values from 0 to 255. Anything outside
        /// that range fails at compile time or on conversion before this method runs.
        /// </summary>
        public decimal CountqueueyyinfosByPushState(byte input_PushState)
        {
            string svcName = @"CountqueueyyinfosByPushState";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_PushState)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Record is also a byte filter. It is serialized the same way as PushState.
        /// </summary>
        public decimal CountqueueyyinfosByRecord(byte input_Record)
        {
            string svcName = @"CountqueueyyinfosByRecord";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_Record)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// C1 count for queueyyinfo. It pairs with GetqueueyyinfosByC1.
        /// </summary>
        public decimal CountqueueyyinfosByC1(string input_C1)
        {
            string svcName = @"CountqueueyyinfosByC1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// C2 count. Identical path to C1.
        /// </summary>
        public decimal CountqueueyyinfosByC2(string input_C2)
        {
            string svcName = @"CountqueueyyinfosByC2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// C3 count. Identical path to C1.
        /// </summary>
        public decimal CountqueueyyinfosByC3(string input_C3)
        {
            string svcName = @"CountqueueyyinfosByC3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// N1 count with a decimal argument. The decimal result type matches the one used by the
        /// queueyy counts.
        /// </summary>
        public decimal CountqueueyyinfosByN1(decimal input_N1)
        {
            string svcName = @"CountqueueyyinfosByN1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// N2 count for queueyyinfo.
        /// </summary>
        public decimal CountqueueyyinfosByN2(decimal input_N2)
        {
            string svcName = @"CountqueueyyinfosByN2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// N3 count for queueyyinfo.
        /// </summary>
        public decimal CountqueueyyinfosByN3(decimal input_N3)
        {
            string svcName = @"CountqueueyyinfosByN3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// T1 count by DateTime for queueyyinfo.
        /// </summary>
        public decimal CountqueueyyinfosByT1(DateTime input_T1)
        {
            string svcName = @"CountqueueyyinfosByT1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// T2 count by DateTime.
        /// </summary>
        public decimal CountqueueyyinfosByT2(DateTime input_T2)
        {
            string svcName = @"CountqueueyyinfosByT2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// T3 count by DateTime.
        /// </summary>
        public decimal CountqueueyyinfosByT3(DateTime input_T3)
        {
            string svcName = @"CountqueueyyinfosByT3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// TypeName count. A string filter distinct from TypeID, though it goes through the same
        /// serialization.
        /// </summary>
        public decimal CountqueueyyinfosByTypeName(string input_TypeName)
        {
            string svcName = @"CountqueueyyinfosByTypeName";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TypeName)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(rv);
        }

        /// <summary>
        /// Fetches all queueyyinfo records with no filter. The whole result is decoded in one
        /// FromOuterXml call, so its size is whatever the service returns.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> Getqueueyyinfos()
        {
            string svcName = @"Getqueueyyinfos";
            string[] svcArgs = new string[]{
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// YYNumber lookup returning a list. It pairs with CountqueueyyinfosByYYNumber.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByYYNumber(string input_YYNumber)
        {
            string svcName = @"GetqueueyyinfosByYYNumber";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYNumber)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// Creation-time lookup returning queueyyinfo records.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByCreateTime(DateTime input_CreateTime)
        {
            string svcName = @"GetqueueyyinfosByCreateTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_CreateTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// TypeID lookup returning a list of queueyyinfo.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByTypeID(string input_TypeID)
        {
            string svcName = @"GetqueueyyinfosByTypeID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TypeID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// TimeID lookup returning a list of queueyyinfo.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByTimeID(string input_TimeID)
        {
            string svcName = @"GetqueueyyinfosByTimeID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_TimeID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// YYStartTime lookup. The DateTime is sent unchanged, so any time-zone handling is
        /// whatever the serializer and the service apply.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByYYStartTime(DateTime input_YYStartTime)
        {
            string svcName = @"GetqueueyyinfosByYYStartTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYStartTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// YYEndTime lookup. It mirrors the YYStartTime variant.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByYYEndTime(DateTime input_YYEndTime)
        {
            string svcName = @"GetqueueyyinfosByYYEndTime";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_YYEndTime)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// IdCardNo lookup returning every matching record as a list, even when at most one is
        /// expected.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByIdCardNo(string input_IdCardNo)
        {
            string svcName = @"GetqueueyyinfosByIdCardNo";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_IdCardNo)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// Phone lookup. String in, list of queueyyinfo out.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByPhone(string input_Phone)
        {
            string svcName = @"GetqueueyyinfosByPhone";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_Phone)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// Name lookup. String in, list of queueyyinfo out.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByName(string input_Name)
        {
            string svcName = @"GetqueueyyinfosByName";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_Name)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// OpenID lookup. String in, list of queueyyinfo out.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByOpenID(string input_OpenID)
        {
            string svcName = @"GetqueueyyinfosByOpenID";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_OpenID)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// UserId lookup. String in, list of queueyyinfo out.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByUserId(string input_UserId)
        {
            string svcName = @"GetqueueyyinfosByUserId";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_UserId)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// PushState lookup with a byte argument. It pairs with CountqueueyyinfosByPushState.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByPushState(byte input_PushState)
        {
            string svcName = @"GetqueueyyinfosByPushState";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_PushState)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// Record lookup with a byte argument. It pairs with CountqueueyyinfosByRecord.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByRecord(byte input_Record)
        {
            string svcName = @"GetqueueyyinfosByRecord";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_Record)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// C1 lookup returning queueyyinfo records.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByC1(string input_C1)
        {
            string svcName = @"GetqueueyyinfosByC1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// C2 lookup returning queueyyinfo records.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByC2(string input_C2)
        {
            string svcName = @"GetqueueyyinfosByC2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// C3 lookup returning queueyyinfo records.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByC3(string input_C3)
        {
            string svcName = @"GetqueueyyinfosByC3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_C3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// N1 lookup with a decimal argument.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByN1(decimal input_N1)
        {
            string svcName = @"GetqueueyyinfosByN1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// N2 lookup with a decimal argument.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByN2(decimal input_N2)
        {
            string svcName = @"GetqueueyyinfosByN2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// N3 lookup with a decimal argument.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByN3(decimal input_N3)
        {
            string svcName = @"GetqueueyyinfosByN3";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_N3)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// T1 lookup with a DateTime argument.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByT1(DateTime input_T1)
        {
            string svcName = @"GetqueueyyinfosByT1";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T1)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// T2 lookup with a DateTime argument.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueyyinfo> GetqueueyyinfosByT2(DateTime input_T2)
        {
            string svcName = @"GetqueueyyinfosByT2";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_T2)
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueyyinfo>>(rv);
        }

        /// <summary>
        /// Fetches all queuetransferrecord_bak records. It sends an empty argument array and
        /// decodes the reply as a list of that type.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queuetransferrecord_bak> Getqueuetransferrecord_baks()
        {
            string svcName = @"Getqueuetransferrecord_baks";
            string[] svcArgs = new string[]{
            };


            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord_bak>>(rv);
        }

        /// <summary>
        /// RecordType is an int filter. For example, passing 2 sends a one-element array holding
        /// the XML form of 2 and returns the decoded list.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queuetransferrecord_bak> Getqueuetransferrecord_baksByRecordType(int input_RecordType)
        {
            string svcName = @"Getqueuetransferrecord_baksByRecordType";
            string[] svcArgs = new string[]{
              Queue.Helper.XmlHelper.GetOuterXml( input_RecordType)
            };


            // As everywhere in this file, the operation name and the serialized arguments are the
            // only inputs Exec receives from this method.
            var rv = this.Exec(svcName, svcArgs);
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuetransferrecord_bak>>(rv);
        }
    }
}
