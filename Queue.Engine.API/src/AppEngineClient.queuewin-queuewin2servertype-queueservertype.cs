/*
 * Provides typed calls for queuewin, queuewin2servertype and queueservertype records, and every
 * method is built the same way. It puts its own name in a string and turns each argument into an
 * XML string with XmlHelper.GetOuterXml. It passes the name and the string array to Exec, then
 * turns the string Exec returns into the declared return type with XmlHelper.FromOuterXml. None of
 * these methods keeps state of its own, so Exec is the one point every call goes through. Counts
 * come back as decimal, writes as int, lookups as a single object or a List, and the search as a
 * SearchModel.
 */
using System;
using System.Collections.Generic;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Returns a count read from Exec's reply. The method follows the same four steps as every
        /// other method in this class: name the operation, serialize the arguments, call Exec,
        /// deserialize the reply.
        /// </summary>
        public decimal CountqueuewinsByShowNumID(string input_ShowNumID)
        {
            // The name string must match the method name exactly. GetqueuewinsByShowNumID builds
            // an identical one-element argument array, so this string is the only value that tells
            // Exec which of the two operations is wanted. A copy-paste slip here would compile and
            // silently run the other one.
            var name= "CountqueuewinsByShowNumID";
            // The array has exactly one element, the XML form of input_ShowNumID. No null check is
            // made, so a null string goes straight to GetOuterXml as it is.
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_ShowNumID) };
            var r= Exec(name, args);
            // The count is read as decimal, not int. A caller that needs an int must cast, for
            // example (int)CountqueuewinsByShowNumID(id) turns a reply of 3 into 3.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same pattern as the ShowNumID count. Only the operation name and the serialized string
        /// argument change.
        /// </summary>
        public decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            var name= "CountqueuewinsByEvaluatingID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_EvaluatingID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same pattern again. The argument is the string TackTicketID, and the name string is
        /// again the only difference from the matching GetqueuewinsByTackTicketID call.
        /// </summary>
        public decimal CountqueuewinsByTackTicketID(string input_TackTicketID)
        {
            var name= "CountqueuewinsByTackTicketID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_TackTicketID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// This is the only count in this run that takes an int. It goes through the same
        /// GetOuterXml call as the strings, so the parameter type is all that changes in the XML
        /// sent.
        /// </summary>
        public decimal CountqueuewinsByGroupID(int input_GroupID)
        {
            var name= "CountqueuewinsByGroupID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_GroupID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// This is a string-keyed count like the ShowNumID one, keyed on Voice.
        /// </summary>
        public decimal CountqueuewinsByVoice(string input_Voice)
        {
            var name= "CountqueuewinsByVoice";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_Voice) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// This is a string-keyed count keyed on Welcome. The one-element array and the decimal
        /// result are unchanged.
        /// </summary>
        public decimal CountqueuewinsByWelcome(string input_Welcome)
        {
            var name= "CountqueuewinsByWelcome";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_Welcome) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// C1 to C3 are string parameters, N1 to N3 are decimal and T1 to T3 are DateTime. In each
        /// method the name suffix matches the parameter it serializes.
        /// </summary>
        public decimal CountqueuewinsByC1(string input_C1)
        {
            var name= "CountqueuewinsByC1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same as CountqueuewinsByC1, with only the C2 name and value in place of C1.
        /// </summary>
        public decimal CountqueuewinsByC2(string input_C2)
        {
            var name= "CountqueuewinsByC2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same as the C1 and C2 counts, for C3.
        /// </summary>
        public decimal CountqueuewinsByC3(string input_C3)
        {
            var name= "CountqueuewinsByC3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// The decimal argument is serialized by the same helper. No rounding or scaling is applied
        /// here, so the value reaches Exec as the caller gave it.
        /// </summary>
        public decimal CountqueuewinsByN1(decimal input_N1)
        {
            var name= "CountqueuewinsByN1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_N1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same as the N1 count, with N2 as the name and value.
        /// </summary>
        public decimal CountqueuewinsByN2(decimal input_N2)
        {
            var name= "CountqueuewinsByN2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_N2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same as the N1 count, with N3 as the name and value.
        /// </summary>
        public decimal CountqueuewinsByN3(decimal input_N3)
        {
            var name= "CountqueuewinsByN3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_N3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// The DateTime goes to GetOuterXml unchanged. Its Kind and any time-zone handling are
        /// whatever that helper produces, since nothing here converts the value first.
        /// </summary>
        public decimal CountqueuewinsByT1(DateTime input_T1)
        {
            var name= "CountqueuewinsByT1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_T1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same as the T1 count, for T2.
        /// </summary>
        public decimal CountqueuewinsByT2(DateTime input_T2)
        {
            var name= "CountqueuewinsByT2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_T2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Same as the T1 count, for T3.
        /// </summary>
        public decimal CountqueuewinsByT3(DateTime input_T3)
        {
            var name= "CountqueuewinsByT3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_T3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Fetches a list with no arguments at all.
        /// </summary>
        public List<Queue.Helper.queuewin> Getqueuewins()
        {
            var name= "Getqueuewins";
            // An empty array, not null, is passed, so Exec gets an array of length 0 for this
            // call.
            var args = new string[] { };
            var r= Exec(name, args);
            // The reply is deserialized as a whole List of queuewin in one step, not element by
            // element.
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is the first of the keyed list lookups. Each one sends one serialized key and reads
        /// back a List of queuewin, matching the count method with the same suffix except for the
        /// name.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByWinName(string input_WinName)
        {
            var name= "GetqueuewinsByWinName";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WinName) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is a string-keyed list lookup on CallID.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByCallID(string input_CallID)
        {
            var name= "GetqueuewinsByCallID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_CallID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is a string-keyed list lookup on LEDID.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByLEDID(string input_LEDID)
        {
            var name= "GetqueuewinsByLEDID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_LEDID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Its argument array is identical to the one CountqueuewinsByShowNumID sends, so only the
        /// name string separates a list request from a count.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByShowNumID(string input_ShowNumID)
        {
            var name= "GetqueuewinsByShowNumID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_ShowNumID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is a string-keyed list lookup on EvaluatingID.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            var name= "GetqueuewinsByEvaluatingID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_EvaluatingID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is a string-keyed list lookup on TackTicketID.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByTackTicketID(string input_TackTicketID)
        {
            var name= "GetqueuewinsByTackTicketID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_TackTicketID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// It takes an int like its count counterpart, so both send the same XML for the same group
        /// value.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByGroupID(int input_GroupID)
        {
            var name= "GetqueuewinsByGroupID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_GroupID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is a string-keyed list lookup on Voice.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByVoice(string input_Voice)
        {
            var name= "GetqueuewinsByVoice";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_Voice) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is a string-keyed list lookup on Welcome.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByWelcome(string input_Welcome)
        {
            var name= "GetqueuewinsByWelcome";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_Welcome) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is the string-keyed lookup for C1. It pairs with CountqueuewinsByC1 the same way
        /// the other lookups pair with their counts.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByC1(string input_C1)
        {
            var name= "GetqueuewinsByC1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Same as the C1 lookup, for C2.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByC2(string input_C2)
        {
            var name= "GetqueuewinsByC2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Same as the C1 lookup, for C3.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByC3(string input_C3)
        {
            var name= "GetqueuewinsByC3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is the decimal-keyed lookup for N1, serialized as it is.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByN1(decimal input_N1)
        {
            var name= "GetqueuewinsByN1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_N1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Same as the N1 lookup, for N2.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByN2(decimal input_N2)
        {
            var name= "GetqueuewinsByN2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_N2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Same as the N1 lookup, for N3.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByN3(decimal input_N3)
        {
            var name= "GetqueuewinsByN3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_N3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This is the DateTime-keyed lookup for T1. The value goes to GetOuterXml without
        /// conversion.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByT1(DateTime input_T1)
        {
            var name= "GetqueuewinsByT1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_T1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Same as the T1 lookup, for T2.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByT2(DateTime input_T2)
        {
            var name= "GetqueuewinsByT2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_T2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Same as the T1 lookup, for T3.
        /// </summary>
        public List<Queue.Helper.queuewin> GetqueuewinsByT3(DateTime input_T3)
        {
            var name= "GetqueuewinsByT3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_T3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// Sends a whole Search_queuewin object and gets back a SearchModel of queuewin.
        /// </summary>
        public Queue.Helper.SearchModel<Queue.Helper.queuewin> Searchqueuewin(Queue.Helper.Search_queuewin args)
        {
            var name= "Searchqueuewin";
            // The local is named _args because the parameter already uses the name args. C# does
            // not allow a local with the same name as a parameter in the same method.
            var _args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(args) };
            var r= Exec(name, _args);
            // The reply is read as a SearchModel of queuewin, not a plain List. Callers get
            // whatever that model wraps around the matching rows.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queuewin>>(r);
        }
        /// <summary>
        /// This builds exactly the same two-element arguments as
        /// Getqueuewin2servertypeByWinID_TypeID. Whatever makes the two calls behave differently
        /// happens in Exec's handling of the name, not in this method.
        /// </summary>
        public Queue.Helper.queuewin2servertype TryGetqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            var name= "TryGetqueuewin2servertypeByWinID_TypeID";
            // WinID must come first and TypeID second. Both are strings, so swapping the two
            // parameters at a call site compiles and sends each value in the other's position.
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WinID), Queue.Helper.XmlHelper.GetOuterXml(input_TypeID) };
            var r= Exec(name, args);
            // The reply is read as a single queuewin2servertype, not a list.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queuewin2servertype>(r);
        }
        /// <summary>
        /// It has the same argument order and shape as the TryGet call above, and only the name
        /// string differs.
        /// </summary>
        public Queue.Helper.queuewin2servertype Getqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            var name= "Getqueuewin2servertypeByWinID_TypeID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WinID), Queue.Helper.XmlHelper.GetOuterXml(input_TypeID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queuewin2servertype>(r);
        }
        /// <summary>
        /// The whole object is serialized into one array element. Every field the object carries
        /// travels together in that one string.
        /// </summary>
        public int Insertqueuewin2servertype(Queue.Helper.queuewin2servertype obj)
        {
            var name= "Insertqueuewin2servertype";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(obj) };
            var r= Exec(name, args);
            // The int result is taken from Exec's reply as it is. This method does not check its
            // value.
            return Queue.Helper.XmlHelper.FromOuterXml<int>(r);
        }
        /// <summary>
        /// Insert, Save and Update each send the same one-element array built from the object. The
        /// name string is the only value that decides which of the three writes is asked for.
        /// </summary>
        public int Savequeuewin2servertypeByWinID_TypeID(Queue.Helper.queuewin2servertype obj)
        {
            var name= "Savequeuewin2servertypeByWinID_TypeID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(obj) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<int>(r);
        }
        /// <summary>
        /// It has the same payload as Insert and Save. Only the name string differs.
        /// </summary>
        public int Updatequeuewin2servertypeByWinID_TypeID(Queue.Helper.queuewin2servertype obj)
        {
            var name= "Updatequeuewin2servertypeByWinID_TypeID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(obj) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<int>(r);
        }
        /// <summary>
        /// Only the two key strings are sent, not an object, in the same WinID then TypeID order as
        /// the lookups.
        /// </summary>
        public int Deletequeuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            var name= "Deletequeuewin2servertypeByWinID_TypeID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WinID), Queue.Helper.XmlHelper.GetOuterXml(input_TypeID) };
            var r= Exec(name, args);
            // The result is read as int, like the other writes.
            return Queue.Helper.XmlHelper.FromOuterXml<int>(r);
        }
        /// <summary>
        /// Counts with no arguments, again passing an empty array of length 0.
        /// </summary>
        public decimal Countqueuewin2servertypes()
        {
            var name= "Countqueuewin2servertypes";
            var args = new string[] { };
            var r= Exec(name, args);
            // Like the queuewin counts, this total is read as decimal.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// This is a one-argument count keyed on WinID.
        /// </summary>
        public decimal Countqueuewin2servertypesByWinID(string input_WinID)
        {
            var name= "Countqueuewin2servertypesByWinID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WinID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// This is a one-argument count keyed on TypeID.
        /// </summary>
        public decimal Countqueuewin2servertypesByTypeID(string input_TypeID)
        {
            var name= "Countqueuewin2servertypesByTypeID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_TypeID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Priority is an int parameter, serialized by the same helper as the string keys.
        /// </summary>
        public decimal Countqueuewin2servertypesByPriority(int input_Priority)
        {
            var name= "Countqueuewin2servertypesByPriority";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_Priority) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(r);
        }
        /// <summary>
        /// Fetches the full list with an empty argument array, in the same shape as Getqueuewins.
        /// </summary>
        public List<Queue.Helper.queuewin2servertype> Getqueuewin2servertypes()
        {
            var name= "Getqueuewin2servertypes";
            var args = new string[] { };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin2servertype>>(r);
        }
        /// <summary>
        /// Sends one WinID string and reads back a List of queuewin2servertype.
        /// </summary>
        public List<Queue.Helper.queuewin2servertype> Getqueuewin2servertypesByWinID(string input_WinID)
        {
            var name= "Getqueuewin2servertypesByWinID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WinID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queuewin2servertype>>(r);
        }
        /// <summary>
        /// The queueservertype lookups from here down each take one value and return a List of
        /// queueservertype. The per-day counts are int, one method per day and half-day.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
        {
            var name= "GetqueueservertypesByMonAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_MonAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByTueMorningCount(int input_TueMorningCount)
        {
            var name= "GetqueueservertypesByTueMorningCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_TueMorningCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
        {
            var name= "GetqueueservertypesByTueAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_TueAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByWedMorningCount(int input_WedMorningCount)
        {
            var name= "GetqueueservertypesByWedMorningCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WedMorningCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
        {
            var name= "GetqueueservertypesByWedAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_WedAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByThuMorningCount(int input_ThuMorningCount)
        {
            var name= "GetqueueservertypesByThuMorningCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_ThuMorningCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
        {
            var name= "GetqueueservertypesByThuAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_ThuAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByFriMorningCount(int input_FriMorningCount)
        {
            var name= "GetqueueservertypesByFriMorningCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_FriMorningCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
        {
            var name= "GetqueueservertypesByFriAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_FriAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesBySatMorningCount(int input_SatMorningCount)
        {
            var name= "GetqueueservertypesBySatMorningCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_SatMorningCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
        {
            var name= "GetqueueservertypesBySatAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_SatAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same int-keyed shape as the MonAfternoonCount lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesBySunMorningCount(int input_SunMorningCount)
        {
            var name= "GetqueueservertypesBySunMorningCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_SunMorningCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// This is the last of the per-day lookups.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
        {
            var name= "GetqueueservertypesBySunAfternoonCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_SunAfternoonCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// The Is flags from here on are passed as byte, not bool. The caller supplies the exact
        /// byte to match, and it is serialized without any mapping.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByIsPassword(byte input_IsPassword)
        {
            var name= "GetqueueservertypesByIsPassword";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_IsPassword) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same byte-keyed shape as the IsPassword lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByIsID(byte input_IsID)
        {
            var name= "GetqueueservertypesByIsID";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_IsID) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same byte-keyed shape as the IsPassword lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByIsIC(byte input_IsIC)
        {
            var name= "GetqueueservertypesByIsIC";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_IsIC) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same byte-keyed shape as the IsPassword lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByIsCard(byte input_IsCard)
        {
            var name= "GetqueueservertypesByIsCard";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_IsCard) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// This is the last byte-keyed lookup.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByIsTerminated(byte input_IsTerminated)
        {
            var name= "GetqueueservertypesByIsTerminated";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_IsTerminated) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// This is an int-keyed lookup on AllowCallCount.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByAllowCallCount(int input_AllowCallCount)
        {
            var name= "GetqueueservertypesByAllowCallCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_AllowCallCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// This is an int-keyed lookup on RecallCount.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByRecallCount(int input_RecallCount)
        {
            var name= "GetqueueservertypesByRecallCount";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_RecallCount) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// This is a string-keyed lookup on Remark. No null check is made before serialization.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByRemark(string input_Remark)
        {
            var name= "GetqueueservertypesByRemark";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_Remark) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// This is a string-keyed lookup on PrintConfigId.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByPrintConfigId(string input_PrintConfigId)
        {
            var name= "GetqueueservertypesByPrintConfigId";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_PrintConfigId) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// It shares the C1 suffix with GetqueuewinsByC1 but uses a different name string and reads
        /// a List of queueservertype. The same input string can therefore return rows of a
        /// different type.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByC1(string input_C1)
        {
            var name= "GetqueueservertypesByC1";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C1) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same as the queueservertype C1 lookup, for C2.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByC2(string input_C2)
        {
            var name= "GetqueueservertypesByC2";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C2) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
        /// <summary>
        /// Same as the queueservertype C1 lookup, for C3.
        /// </summary>
        public List<Queue.Helper.queueservertype> GetqueueservertypesByC3(string input_C3)
        {
            var name= "GetqueueservertypesByC3";
            var args = new string[] { Queue.Helper.XmlHelper.GetOuterXml(input_C3) };
            var r= Exec(name, args);
            return Queue.Helper.XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(r);
        }
    }
}
