/*
 * Exposes queueservergroup search and queueservertype lookups, writes, deletes, counts and lists,
 * where each public method turns its arguments into one call by a fixed operation name. Every
 * method takes the same path: it names the operation in a string literal, serializes each argument
 * with XmlHelper.GetOuterXml into a string array, hands both to Exec, and converts the returned
 * XML with XmlHelper.FromOuterXml into its declared return type. None of these methods reads or
 * writes fields, so calls share no state here and need no set order among themselves. None of them
 * catches exceptions, so anything thrown by serialization, Exec or deserialization reaches the
 * caller unchanged.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Runs a search over queueservergroup records described by a Search_queueservergroup
        /// object and returns them wrapped in SearchModel rather than as a bare list. The whole
        /// args object is serialized as one XML element, so every field it carries travels together
        /// in a single argument.
        /// </summary>
        public Queue.Helper.SearchModel<Queue.Helper.queueservergroup> Searchqueueservergroup(Queue.Helper.Search_queueservergroup args)
        {
            // The operation name is a literal, not derived from the method name, so renaming this
            // method leaves the call unchanged, while editing this string changes which operation
            // Exec is asked to run.
            string svcName = "Searchqueueservergroup";
            // Exec receives arguments only by position in this array, with no parameter names, so
            // adding a parameter means appending another serialized element in the order the named
            // operation takes them.
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(args)};
            // The call is synchronous and its string result is used as it comes back; there is no
            // retry or fallback in this method.
            string returnXml = Exec(svcName, svcArgs);
            // The type argument must match what the operation returns; naming the full generic
            // SearchModel<queueservergroup> means a mismatch shows up when the XML is converted,
            // not at compile time.
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueservergroup>>(returnXml);
        }

        /// <summary>
        /// Looks up one queueservertype by its TypeID string. On this side it differs from
        /// GetqueueservertypeByTypeID only in the operation name sent, so whether an unknown ID
        /// yields an empty result or an error is decided by whatever handles that name, not by this
        /// code.
        /// </summary>
        public Queue.Helper.queueservertype TryGetqueueservertypeByTypeID(System.String input_TypeID)
        {
            // The TryGet prefix in this literal is the only thing that separates this call from
            // the plain Get path below; argument and result handling are identical.
            string svcName = "TryGetqueueservertypeByTypeID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeID)};
            string returnXml = Exec(svcName, svcArgs);
            // The reply is converted straight into queueservertype with no further check, so
            // whatever FromOuterXml yields for an absent record is exactly what the caller
            // receives.
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(returnXml);
        }

        /// <summary>
        /// Same lookup as the TryGet form above, sent under the plain Get name; because both
        /// methods pass and parse data identically, callers choosing between them must rely on how
        /// each named operation behaves.
        /// </summary>
        public Queue.Helper.queueservertype GetqueueservertypeByTypeID(System.String input_TypeID)
        {
            string svcName = "GetqueueservertypeByTypeID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(returnXml);
        }

        /// <summary>
        /// Keyed by TypeCode instead of TypeID, with the same single-string argument and
        /// single-object result as the TypeID lookups; the Try and plain forms again differ only in
        /// the operation name.
        /// </summary>
        public Queue.Helper.queueservertype TryGetqueueservertypeByTypeCode(System.String input_TypeCode)
        {
            string svcName = "TryGetqueueservertypeByTypeCode";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeCode)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(returnXml);
        }

        /// <summary>
        /// Plain Get form of the TypeCode lookup; the code string goes through GetOuterXml as
        /// passed, with no trimming or case change in this method.
        /// </summary>
        public Queue.Helper.queueservertype GetqueueservertypeByTypeCode(System.String input_TypeCode)
        {
            string svcName = "GetqueueservertypeByTypeCode";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeCode)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(returnXml);
        }

        /// <summary>
        /// Keyed by TypeName; like the other lookups it returns a single queueservertype, so if the
        /// name matches more than one record, which one comes back is settled by the named
        /// operation.
        /// </summary>
        public Queue.Helper.queueservertype TryGetqueueservertypeByTypeName(System.String input_TypeName)
        {
            string svcName = "TryGetqueueservertypeByTypeName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeName)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(returnXml);
        }

        /// <summary>
        /// Plain Get form of the TypeName lookup, built exactly like its TryGet counterpart except
        /// for the literal.
        /// </summary>
        public Queue.Helper.queueservertype GetqueueservertypeByTypeName(System.String input_TypeName)
        {
            string svcName = "GetqueueservertypeByTypeName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeName)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(returnXml);
        }

        /// <summary>
        /// Sends a whole queueservertype object for insertion and returns an Int32 parsed from the
        /// reply. This method attaches no meaning to the number and rejects no value, so zero or
        /// negative results are passed to the caller as they are.
        /// </summary>
        public System.Int32 Insertqueueservertype(Queue.Helper.queueservertype obj)
        {
            string svcName = "Insertqueueservertype";
            // The object is serialized in full, including TypeID, TypeCode and TypeName, so
            // whatever values the caller left in those properties are sent along too.
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            // Int32 is a value type, so the caller never receives null from this method; any
            // outcome of the insert has to be expressed as a number.
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Save keyed by TypeID. The By-suffix travels only in the operation name; this method does
        /// not read TypeID or any other property of obj before sending it, so an empty or wrong key
        /// goes out unchanged.
        /// </summary>
        public System.Int32 SavequeueservertypeByTypeID(Queue.Helper.queueservertype obj)
        {
            string svcName = "SavequeueservertypeByTypeID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Save keyed by TypeCode; the body matches SavequeueservertypeByTypeID apart from the
        /// literal, so the same full object is sent and the key choice lives only in the name.
        /// </summary>
        public System.Int32 SavequeueservertypeByTypeCode(Queue.Helper.queueservertype obj)
        {
            string svcName = "SavequeueservertypeByTypeCode";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Save keyed by TypeName, again sending the entire object and returning the Int32 reply
        /// unexamined.
        /// </summary>
        public System.Int32 SavequeueservertypeByTypeName(Queue.Helper.queueservertype obj)
        {
            string svcName = "SavequeueservertypeByTypeName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Update keyed by TypeID. Client-side it is indistinguishable from the matching Save
        /// method except for the operation name, so the difference between saving and updating is
        /// defined by the named operations.
        /// </summary>
        public System.Int32 UpdatequeueservertypeByTypeID(Queue.Helper.queueservertype obj)
        {
            string svcName = "UpdatequeueservertypeByTypeID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Update keyed by TypeCode; as with the other writes, a change to the object's shape
        /// changes what GetOuterXml produces and therefore what every write method sends.
        /// </summary>
        public System.Int32 UpdatequeueservertypeByTypeCode(Queue.Helper.queueservertype obj)
        {
            string svcName = "UpdatequeueservertypeByTypeCode";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Update keyed by TypeName, same single-object argument and Int32 result as the other
        /// writes.
        /// </summary>
        public System.Int32 UpdatequeueservertypeByTypeName(Queue.Helper.queueservertype obj)
        {
            string svcName = "UpdatequeueservertypeByTypeName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(obj)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Delete sends only the key string, not the whole object. For example,
        /// DeletequeueservertypeByTypeID("7") builds one argument from GetOuterXml("7"), sends it
        /// under "DeletequeueservertypeByTypeID", and parses the reply as Int32.
        /// </summary>
        public System.Int32 DeletequeueservertypeByTypeID(System.String input_TypeID)
        {
            string svcName = "DeletequeueservertypeByTypeID";
            // The key is serialized as a string even when it holds digits, so it must match the
            // stored value in the form the named operation compares.
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Delete keyed by TypeCode, built exactly like the TypeID delete apart from the literal.
        /// </summary>
        public System.Int32 DeletequeueservertypeByTypeCode(System.String input_TypeCode)
        {
            string svcName = "DeletequeueservertypeByTypeCode";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeCode)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Delete keyed by TypeName; the Int32 result is returned without a check, so a caller
        /// wanting to know whether anything was removed must inspect it.
        /// </summary>
        public System.Int32 DeletequeueservertypeByTypeName(System.String input_TypeName)
        {
            string svcName = "DeletequeueservertypeByTypeName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeName)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Int32>(returnXml);
        }

        /// <summary>
        /// Counts all queueservertype records with no filter.
        /// </summary>
        public System.Decimal Countqueueservertypes()
        {
            string svcName = "Countqueueservertypes";
            // An empty array rather than null is passed, so Exec gets an array for argument-less
            // operations too.
            string[] svcArgs = new string[] {};
            string returnXml = Exec(svcName, svcArgs);
            // Counts are read as Decimal, not Int32, so callers that need an integer must convert
            // explicitly; the same holds for every Count method below.
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Filtered counts take one value and send it under an operation name ending in the
        /// filtered property. For example, CountqueueservertypesByGroupID("G1") sends
        /// GetOuterXml("G1") under "CountqueueservertypesByGroupID" and parses the reply as
        /// Decimal.
        /// </summary>
        public System.Decimal CountqueueservertypesByGroupID(System.String input_GroupID)
        {
            string svcName = "CountqueueservertypesByGroupID";
            // The single filter value is the only element, so a count over two properties at once
            // cannot be expressed through these methods.
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_GroupID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Filters by GroupName rather than GroupID, with the same string argument and Decimal
        /// result.
        /// </summary>
        public System.Decimal CountqueueservertypesByGroupName(System.String input_GroupName)
        {
            string svcName = "CountqueueservertypesByGroupName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_GroupName)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by CallPrev; the string is sent as passed, with no trimming or normalizing in this
        /// method.
        /// </summary>
        public System.Decimal CountqueueservertypesByCallPrev(System.String input_CallPrev)
        {
            string svcName = "CountqueueservertypesByCallPrev";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_CallPrev)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Counts by CallNumS and by CallNumE below are separate calls, each matching on one
        /// property; combining them into a range would take two calls and caller-side logic.
        /// </summary>
        public System.Decimal CountqueueservertypesByCallNumS(System.String input_CallNumS)
        {
            string svcName = "CountqueueservertypesByCallNumS";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_CallNumS)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByCallNumE(System.String input_CallNumE)
        {
            string svcName = "CountqueueservertypesByCallNumE";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_CallNumE)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// The YY-prefixed count methods follow the same one-string pattern as the Call ones above.
        /// </summary>
        public System.Decimal CountqueueservertypesByYYType(System.String input_YYType)
        {
            string svcName = "CountqueueservertypesByYYType";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYType)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByYYPrev(System.String input_YYPrev)
        {
            string svcName = "CountqueueservertypesByYYPrev";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYPrev)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by YYNumS; like CallNumS, the value is a string, so any numeric meaning it has is
        /// not applied here.
        /// </summary>
        public System.Decimal CountqueueservertypesByYYNumS(System.String input_YYNumS)
        {
            string svcName = "CountqueueservertypesByYYNumS";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYNumS)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByYYNumE(System.String input_YYNumE)
        {
            string svcName = "CountqueueservertypesByYYNumE";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYNumE)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by PlayerID, a string filter sent unchanged.
        /// </summary>
        public System.Decimal CountqueueservertypesByPlayerID(System.String input_PlayerID)
        {
            string svcName = "CountqueueservertypesByPlayerID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_PlayerID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// First count filtered by an Int32; the integer goes through GetOuterXml like the strings
        /// do, so this method does no number formatting of its own.
        /// </summary>
        public System.Decimal CountqueueservertypesByProcessTimeout(System.Int32 input_ProcessTimeout)
        {
            string svcName = "CountqueueservertypesByProcessTimeout";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_ProcessTimeout)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by NextTypeID; the value is not checked against any existing TypeID before
        /// sending.
        /// </summary>
        public System.Decimal CountqueueservertypesByNextTypeID(System.String input_NextTypeID)
        {
            string svcName = "CountqueueservertypesByNextTypeID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_NextTypeID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by TypeLevel, an Int32 filter; negative or zero values are sent as they are.
        /// </summary>
        public System.Decimal CountqueueservertypesByTypeLevel(System.Int32 input_TypeLevel)
        {
            string svcName = "CountqueueservertypesByTypeLevel";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TypeLevel)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// TakeTicketTime is taken as a string, not a DateTime, so its format is whatever the
        /// caller supplies.
        /// </summary>
        public System.Decimal CountqueueservertypesByTakeTicketTime(System.String input_TakeTicketTime)
        {
            string svcName = "CountqueueservertypesByTakeTicketTime";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TakeTicketTime)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// The MonMorningCount through SunAfternoonCount count methods each take one Int32 and
        /// differ only in the property named in the operation literal; callers pick the method, not
        /// a parameter, to choose the slot.
        /// </summary>
        public System.Decimal CountqueueservertypesByMonMorningCount(System.Int32 input_MonMorningCount)
        {
            string svcName = "CountqueueservertypesByMonMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_MonMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByMonAfternoonCount(System.Int32 input_MonAfternoonCount)
        {
            string svcName = "CountqueueservertypesByMonAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_MonAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByTueMorningCount(System.Int32 input_TueMorningCount)
        {
            string svcName = "CountqueueservertypesByTueMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TueMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByTueAfternoonCount(System.Int32 input_TueAfternoonCount)
        {
            string svcName = "CountqueueservertypesByTueAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_TueAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Same Int32 pattern as the other MorningCount and AfternoonCount methods, sent under its
        /// own operation name.
        /// </summary>
        public System.Decimal CountqueueservertypesByWedMorningCount(System.Int32 input_WedMorningCount)
        {
            string svcName = "CountqueueservertypesByWedMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_WedMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByWedAfternoonCount(System.Int32 input_WedAfternoonCount)
        {
            string svcName = "CountqueueservertypesByWedAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_WedAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByThuMorningCount(System.Int32 input_ThuMorningCount)
        {
            string svcName = "CountqueueservertypesByThuMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_ThuMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByThuAfternoonCount(System.Int32 input_ThuAfternoonCount)
        {
            string svcName = "CountqueueservertypesByThuAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_ThuAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// As with the slots above, the value is matched by the named operation; this method sends
        /// the integer without a range check.
        /// </summary>
        public System.Decimal CountqueueservertypesByFriMorningCount(System.Int32 input_FriMorningCount)
        {
            string svcName = "CountqueueservertypesByFriMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_FriMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByFriAfternoonCount(System.Int32 input_FriAfternoonCount)
        {
            string svcName = "CountqueueservertypesByFriAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_FriAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesBySatMorningCount(System.Int32 input_SatMorningCount)
        {
            string svcName = "CountqueueservertypesBySatMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_SatMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesBySatAfternoonCount(System.Int32 input_SatAfternoonCount)
        {
            string svcName = "CountqueueservertypesBySatAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_SatAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Last pair of the MorningCount and AfternoonCount set, built identically to the rest.
        /// </summary>
        public System.Decimal CountqueueservertypesBySunMorningCount(System.Int32 input_SunMorningCount)
        {
            string svcName = "CountqueueservertypesBySunMorningCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_SunMorningCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesBySunAfternoonCount(System.Int32 input_SunAfternoonCount)
        {
            string svcName = "CountqueueservertypesBySunAfternoonCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_SunAfternoonCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// First byte-typed flag filter; the caller passes a byte, not a bool, and this method does
        /// not restrict it to particular values.
        /// </summary>
        public System.Decimal CountqueueservertypesByIsPassword(System.Byte input_IsPassword)
        {
            string svcName = "CountqueueservertypesByIsPassword";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsPassword)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByIsID(System.Byte input_IsID)
        {
            string svcName = "CountqueueservertypesByIsID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by IsIC, byte filter with the same unrestricted value as the other Is-prefixed
        /// methods.
        /// </summary>
        public System.Decimal CountqueueservertypesByIsIC(System.Byte input_IsIC)
        {
            string svcName = "CountqueueservertypesByIsIC";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsIC)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByIsCard(System.Byte input_IsCard)
        {
            string svcName = "CountqueueservertypesByIsCard";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsCard)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by IsTerminated; like every Is-prefixed count here, it sends the byte unchanged.
        /// </summary>
        public System.Decimal CountqueueservertypesByIsTerminated(System.Byte input_IsTerminated)
        {
            string svcName = "CountqueueservertypesByIsTerminated";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsTerminated)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Counts by AllowCallCount and RecallCount take Int32 values and send them without bounds
        /// checks.
        /// </summary>
        public System.Decimal CountqueueservertypesByAllowCallCount(System.Int32 input_AllowCallCount)
        {
            string svcName = "CountqueueservertypesByAllowCallCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_AllowCallCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByRecallCount(System.Int32 input_RecallCount)
        {
            string svcName = "CountqueueservertypesByRecallCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_RecallCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by Remark, a free string; the match rules belong to the named operation.
        /// </summary>
        public System.Decimal CountqueueservertypesByRemark(System.String input_Remark)
        {
            string svcName = "CountqueueservertypesByRemark";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_Remark)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by PrintConfigId, a string filter sent unchanged.
        /// </summary>
        public System.Decimal CountqueueservertypesByPrintConfigId(System.String input_PrintConfigId)
        {
            string svcName = "CountqueueservertypesByPrintConfigId";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_PrintConfigId)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// C1, C2 and C3 counts take strings; the N-suffixed methods take Decimal and the
        /// T-suffixed ones DateTime, so the argument type follows the property.
        /// </summary>
        public System.Decimal CountqueueservertypesByC1(System.String input_C1)
        {
            string svcName = "CountqueueservertypesByC1";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_C1)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByC2(System.String input_C2)
        {
            string svcName = "CountqueueservertypesByC2";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_C2)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByC3(System.String input_C3)
        {
            string svcName = "CountqueueservertypesByC3";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_C3)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// The filter value is Decimal, the same type as the returned count, but the two are
        /// unrelated values.
        /// </summary>
        public System.Decimal CountqueueservertypesByN1(System.Decimal input_N1)
        {
            string svcName = "CountqueueservertypesByN1";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_N1)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByN2(System.Decimal input_N2)
        {
            string svcName = "CountqueueservertypesByN2";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_N2)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByN3(System.Decimal input_N3)
        {
            string svcName = "CountqueueservertypesByN3";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_N3)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// The DateTime is handed to GetOuterXml unchanged; this method neither truncates it to a
        /// date nor converts its time zone, so an exact match depends on what the caller passes.
        /// </summary>
        public System.Decimal CountqueueservertypesByT1(System.DateTime input_T1)
        {
            string svcName = "CountqueueservertypesByT1";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_T1)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByT2(System.DateTime input_T2)
        {
            string svcName = "CountqueueservertypesByT2";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_T2)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByT3(System.DateTime input_T3)
        {
            string svcName = "CountqueueservertypesByT3";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_T3)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by IsAutoYY, another byte flag with no value restriction.
        /// </summary>
        public System.Decimal CountqueueservertypesByIsAutoYY(System.Byte input_IsAutoYY)
        {
            string svcName = "CountqueueservertypesByIsAutoYY";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsAutoYY)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Counts by YYDay and AutoYYCount take Int32 values, sent unchanged.
        /// </summary>
        public System.Decimal CountqueueservertypesByYYDay(System.Int32 input_YYDay)
        {
            string svcName = "CountqueueservertypesByYYDay";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYDay)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by IsbwUser, byte filter like the other Is-prefixed methods.
        /// </summary>
        public System.Decimal CountqueueservertypesByIsbwUser(System.Byte input_IsbwUser)
        {
            string svcName = "CountqueueservertypesByIsbwUser";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_IsbwUser)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        public System.Decimal CountqueueservertypesByAutoYYCount(System.Int32 input_AutoYYCount)
        {
            string svcName = "CountqueueservertypesByAutoYYCount";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_AutoYYCount)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Count by VoiceConfiguration; the last Count method, still returning Decimal.
        /// </summary>
        public System.Decimal CountqueueservertypesByVoiceConfiguration(System.String input_VoiceConfiguration)
        {
            string svcName = "CountqueueservertypesByVoiceConfiguration";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_VoiceConfiguration)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Decimal>(returnXml);
        }

        /// <summary>
        /// Returns every queueservertype record as a List. Nothing is cached in this class, so each
        /// call repeats the round trip through Exec.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> Getqueueservertypes()
        {
            string svcName = "Getqueueservertypes";
            // No filter, so an empty argument array is sent, matching Countqueueservertypes.
            string[] svcArgs = new string[] {};
            string returnXml = Exec(svcName, svcArgs);
            // The reply is converted into List<queueservertype>; whether no records arrive as an
            // empty list is determined by FromOuterXml and the reply, not by this method.
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// List counterpart of CountqueueservertypesByGroupID: same argument, Get in place of Count
        /// in the operation name, and records instead of a Decimal. For example,
        /// GetqueueservertypesByGroupID("G1") sends GetOuterXml("G1") under
        /// "GetqueueservertypesByGroupID".
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByGroupID(System.String input_GroupID)
        {
            string svcName = "GetqueueservertypesByGroupID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_GroupID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by GroupName; pairs with CountqueueservertypesByGroupName, so a count and a list
        /// for the same name are two separate calls.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByGroupName(System.String input_GroupName)
        {
            string svcName = "GetqueueservertypesByGroupName";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_GroupName)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by CallPrev, string filter sent unchanged.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByCallPrev(System.String input_CallPrev)
        {
            string svcName = "GetqueueservertypesByCallPrev";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_CallPrev)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by CallNumS and, below, CallNumE, each matching one property only.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByCallNumS(System.String input_CallNumS)
        {
            string svcName = "GetqueueservertypesByCallNumS";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_CallNumS)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByCallNumE(System.String input_CallNumE)
        {
            string svcName = "GetqueueservertypesByCallNumE";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_CallNumE)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by YYType; the YY-prefixed list methods mirror the YY-prefixed counts.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYType(System.String input_YYType)
        {
            string svcName = "GetqueueservertypesByYYType";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYType)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYPrev(System.String input_YYPrev)
        {
            string svcName = "GetqueueservertypesByYYPrev";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYPrev)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by YYNumS, a string value with no numeric handling here.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYNumS(System.String input_YYNumS)
        {
            string svcName = "GetqueueservertypesByYYNumS";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYNumS)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYNumE(System.String input_YYNumE)
        {
            string svcName = "GetqueueservertypesByYYNumE";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_YYNumE)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by PlayerID, string filter sent as passed.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByPlayerID(System.String input_PlayerID)
        {
            string svcName = "GetqueueservertypesByPlayerID";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_PlayerID)};
            string returnXml = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }

        /// <summary>
        /// Lists by ProcessTimeout, an Int32 filter; the integer is serialized like the other
        /// arguments and not range-checked.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByProcessTimeout(System.Int32 input_ProcessTimeout)
        {
            string svcName = "GetqueueservertypesByProcessTimeout";
            string[] svcArgs = new string[] {XmlHelper.GetOuterXml(input_ProcessTimeout)};
            string returnXml = Exec(svcName, svcArgs);
            // Same List<queueservertype> conversion as the other list methods, so a change to the
            // record type affects every Get method that returns a list.
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(returnXml);
        }
    }
}
