/*
 * Exposes named remote-style operations for two record types, queueprintconfig and queuerecord, as
 * typed methods on the abstract AppEngineClient. Every method takes the same path: it serializes
 * its zero or one argument with XmlHelper.GetOuterXml into a string array in parameter order,
 * hands that array together with a function-name literal to this.Exec, and turns what Exec returns
 * into the declared return type with XmlHelper.FromOuterXml. The methods share no fields and need
 * no call order. The string literal, not the C# method name, selects the operation, so the two
 * must be kept in step by hand.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient
    {
        /// <summary>
        /// Sends the ID exactly as given. The int result is whatever the response deserializes to,
        /// and nothing here maps it to success or failure, so a caller that branches on it relies
        /// on the receiver's convention.
        /// </summary>
        public int DeletequeueprintconfigByID(string input_ID)
        {
            var funcName = "DeletequeueprintconfigByID";
            // The array length must equal the number of arguments the named operation expects. For
            // every single-parameter method in this class it is one, and the value sits at index
            // 0.
            string[] args = new string[1];
            // There is no null or empty check here, so a null ID goes straight to GetOuterXml and
            // its handling is left to XmlHelper.
            args[0] = XmlHelper.GetOuterXml(input_ID);
            var result = this.Exec(funcName, args);
            // System.Int32 is the same type as int. Deserialization fails in XmlHelper, not here,
            // if the response does not hold an integer.
            return XmlHelper.FromOuterXml<System.Int32>(result);
        }
        /// <summary>
        /// All count methods return decimal rather than int. A caller needing an int must cast
        /// explicitly, and a decimal-to-int cast throws OverflowException above Int32.MaxValue
        /// instead of wrapping.
        /// </summary>
        public decimal Countqueueprintconfigs()
        {
            var funcName = "Countqueueprintconfigs";
            // A parameterless operation still gets a real zero-length array, not null, so Exec can
            // read args.Length without a guard.
            string[] args = new string[0];
            var result = this.Exec(funcName, args);
            // A response holding 42 comes back as 42m. Any fractional part the response might
            // carry survives, because nothing here rounds it.
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByContent(string input_Content)
        {
            // The literal is the only thing that tells this call apart from the other
            // single-string counts. If the method is copied to add a filter and the literal is
            // left unchanged, the new method silently runs the old operation.
            var funcName = "CountqueueprintconfigsByContent";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Content);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByC1(string input_C1)
        {
            // The literal differs from its neighbours only in its final suffix, so a typo here
            // changes which operation runs without any compiler error.
            var funcName = "CountqueueprintconfigsByC1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByC2(string input_C2)
        {
            // This method has the same shape as the other string-filtered counts, and only the
            // literal suffix differs.
            var funcName = "CountqueueprintconfigsByC2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByC3(string input_C3)
        {
            // The string filter is sent verbatim, with no trimming or case change, so "abc " and
            // "abc" reach Exec as different values.
            var funcName = "CountqueueprintconfigsByC3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByN1(decimal input_N1)
        {
            // The decimal filter is handed to GetOuterXml unchanged, with no rounding or
            // conversion to double, so precision is lost only if the serializer or the receiver
            // drops it.
            var funcName = "CountqueueprintconfigsByN1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByN2(decimal input_N2)
        {
            // This method has the same decimal-filter path as its neighbours, and only the literal
            // suffix selects a different operation.
            var funcName = "CountqueueprintconfigsByN2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByN3(decimal input_N3)
        {
            // The argument type matches the parameter, so passing an int such as 3 is widened
            // implicitly to 3m before serialization.
            var funcName = "CountqueueprintconfigsByN3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByT1(DateTime input_T1)
        {
            // The DateTime is serialized with whatever Kind and time-of-day it holds. No
            // truncation to a date and no time-zone conversion happens here, so a caller who wants
            // a whole-day match must normalize the value first.
            var funcName = "CountqueueprintconfigsByT1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByT2(DateTime input_T2)
        {
            // This method follows the same DateTime path as the other time-filtered counts, and
            // only the literal suffix changes.
            var funcName = "CountqueueprintconfigsByT2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueueprintconfigsByT3(DateTime input_T3)
        {
            // DateTime is a value type and can never be null here. A default(DateTime) is still
            // serialized and sent as a real filter value.
            var funcName = "CountqueueprintconfigsByT3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        /// <summary>
        /// This method asks for every queueprintconfig with no filter. The array is empty, and the
        /// whole result is materialized into one List in memory.
        /// </summary>
        public List<queueprintconfig> Getqueueprintconfigs()
        {
            var funcName = "Getqueueprintconfigs";
            string[] args = new string[0];
            var result = this.Exec(funcName, args);
            // Deserialization targets List<queueprintconfig>. Whether an empty response yields an
            // empty list or null depends on XmlHelper, so callers should not assume either without
            // checking.
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByContent(string input_Content)
        {
            // This is the list counterpart of CountqueueprintconfigsByContent and takes the same
            // argument. The count and the list come from separate Exec calls and may disagree if
            // the data changes between them.
            var funcName = "GetqueueprintconfigsByContent";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Content);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByC1(string input_C1)
        {
            // The string filter is serialized at index 0 exactly as for the matching count method.
            // Only the literal and the result type differ.
            var funcName = "GetqueueprintconfigsByC1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByC2(string input_C2)
        {
            var funcName = "GetqueueprintconfigsByC2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByC3(string input_C3)
        {
            // The result list holds freshly deserialized objects. Changing them has no effect
            // until they are sent back through an operation that accepts a queueprintconfig, and
            // no such operation appears in this class.
            var funcName = "GetqueueprintconfigsByC3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByN1(decimal input_N1)
        {
            // The decimal filter goes through the same unrounded path as in the count variant.
            var funcName = "GetqueueprintconfigsByN1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByN2(decimal input_N2)
        {
            var funcName = "GetqueueprintconfigsByN2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByN3(decimal input_N3)
        {
            // This method has the same shape as its siblings, and only the literal suffix selects
            // the operation.
            var funcName = "GetqueueprintconfigsByN3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByT1(DateTime input_T1)
        {
            // Matching on a DateTime depends on the exact value sent. Two calls with 09:00:00 and
            // 09:00:00.001 pass different filters.
            var funcName = "GetqueueprintconfigsByT1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByT2(DateTime input_T2)
        {
            var funcName = "GetqueueprintconfigsByT2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public List<queueprintconfig> GetqueueprintconfigsByT3(DateTime input_T3)
        {
            // This is the last per-field list query for queueprintconfig. It follows the same
            // serialize-Exec-deserialize steps with a DateTime filter.
            var funcName = "GetqueueprintconfigsByT3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        public SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args)
        {

            var funcName = "Searchqueueprintconfig";
            // The whole search object becomes a single XML argument built with an array
            // initializer. Adding fields to Search_queueprintconfig changes that XML, but the
            // array still holds exactly one element.
            string[] xmlInputs = new string[] { XmlHelper.GetOuterXml(args) };
            var result = this.Exec(funcName, xmlInputs);
            // The result is wrapped in SearchModel<queueprintconfig> rather than a bare list, so
            // the response must carry that wrapper's shape for FromOuterXml to succeed.
            return XmlHelper.FromOuterXml<SearchModel<queueprintconfig>>(result);
        }
        public queuerecord TryGetqueuerecordByID(string input_ID)
        {
            // The body is identical to GetqueuerecordByID, and only the literal differs. Any
            // difference in how a missing ID is reported comes from the receiver, not from this
            // code.
            var funcName = "TryGetqueuerecordByID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_ID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<queuerecord>(result);
        }
        public queuerecord GetqueuerecordByID(string input_ID)
        {
            // The ID is a string, not a number, so leading zeros or casing in the ID reach Exec
            // unchanged.
            var funcName = "GetqueuerecordByID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_ID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<queuerecord>(result);
        }
        public int Insertqueuerecord(queuerecord obj)
        {
            var funcName = "Insertqueuerecord";
            string[] args = new string[1];
            // The entire queuerecord, including any ID field it holds, is serialized as one
            // argument. Nothing here assigns or clears an ID before sending.
            args[0] = XmlHelper.GetOuterXml(obj);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<System.Int32>(result);
        }
        public int SavequeuerecordByID(queuerecord obj)
        {
            // The client-side code for Save and Update is identical. They send the same
            // whole-object XML and differ only in the literal.
            var funcName = "SavequeuerecordByID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(obj);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<System.Int32>(result);
        }
        public int UpdatequeuerecordByID(queuerecord obj)
        {
            var funcName = "UpdatequeuerecordByID";
            string[] args = new string[1];
            // Fields left at their defaults on obj are still serialized and sent. This method has
            // no way to update only some fields.
            args[0] = XmlHelper.GetOuterXml(obj);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<System.Int32>(result);
        }
        public int DeletequeuerecordByID(string input_ID)
        {
            // This method deletes queuerecord by string ID with the same single-argument layout as
            // DeletequeueprintconfigByID, and the int result is passed through unchanged.
            var funcName = "DeletequeuerecordByID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_ID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<System.Int32>(result);
        }
        public decimal Countqueuerecords()
        {
            // This is the unfiltered count for queuerecord. It sends a zero-length array and
            // returns decimal, like Countqueueprintconfigs.
            var funcName = "Countqueuerecords";
            string[] args = new string[0];
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByQueue(string input_Queue)
        {
            // The queue filter is a string, so a value such as "A01" is sent as text, not parsed.
            var funcName = "CountqueuerecordsByQueue";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Queue);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByWinNumber(string input_WinNumber)
        {
            var funcName = "CountqueuerecordsByWinNumber";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_WinNumber);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByTypeID(string input_TypeID)
        {
            // TypeID is a string parameter here, so an ID passed as a number must be converted by
            // the caller first.
            var funcName = "CountqueuerecordsByTypeID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_TypeID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByTypeName(string input_TypeName)
        {
            var funcName = "CountqueuerecordsByTypeName";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_TypeName);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            // The CreateTime filter is sent with its full time-of-day, so counting a whole day
            // needs a value that matches what the receiver stores.
            var funcName = "CountqueuerecordsByCreateTime";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CreateTime);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCustomID(string input_CustomID)
        {
            var funcName = "CountqueuerecordsByCustomID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCustomIDCard(string input_CustomIDCard)
        {
            // This method has the same string-filter path, and the value is sent exactly as
            // passed.
            var funcName = "CountqueuerecordsByCustomIDCard";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomIDCard);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCustomName(string input_CustomName)
        {
            var funcName = "CountqueuerecordsByCustomName";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomName);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCustomPhone(string input_CustomPhone)
        {
            var funcName = "CountqueuerecordsByCustomPhone";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomPhone);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByIsYY(byte input_IsYY)
        {
            // IsYY is a byte, so any value from 0 to 255 is accepted and sent. Nothing here
            // restricts it to 0 or 1.
            var funcName = "CountqueuerecordsByIsYY";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_IsYY);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByYYNumber(string input_YYNumber)
        {
            var funcName = "CountqueuerecordsByYYNumber";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_YYNumber);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCheck(byte input_Check)
        {
            // Check is also a byte with no range check. A value of 2 is serialized just like 0 or
            // 1.
            var funcName = "CountqueuerecordsByCheck";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Check);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            var funcName = "CountqueuerecordsByCheckTime";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CheckTime);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByQueueLevel(System.Int32 input_QueueLevel)
        {
            // QueueLevel is an Int32, so negative levels are accepted and sent as they are.
            var funcName = "CountqueuerecordsByQueueLevel";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_QueueLevel);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByIsAdd(byte input_IsAdd)
        {
            var funcName = "CountqueuerecordsByIsAdd";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_IsAdd);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByIsCall(System.Int32 input_IsCall)
        {
            // IsCall is an Int32 while IsAdd above is a byte. Callers must pass the matching type,
            // because the two flags are not interchangeable at compile time.
            var funcName = "CountqueuerecordsByIsCall";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_IsCall);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByRemark(string input_Remark)
        {
            // Remark is sent verbatim as a filter value. Any partial-match behaviour belongs to
            // the receiver, not to this code.
            var funcName = "CountqueuerecordsByRemark";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Remark);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByC1(string input_C1)
        {
            var funcName = "CountqueuerecordsByC1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByC2(string input_C2)
        {
            var funcName = "CountqueuerecordsByC2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByC3(string input_C3)
        {
            var funcName = "CountqueuerecordsByC3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByN1(decimal input_N1)
        {
            // This method uses the same unrounded decimal path as the queueprintconfig N-variants.
            var funcName = "CountqueuerecordsByN1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByN2(decimal input_N2)
        {
            var funcName = "CountqueuerecordsByN2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByN3(decimal input_N3)
        {
            var funcName = "CountqueuerecordsByN3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_N3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByT1(DateTime input_T1)
        {
            // This method uses the same DateTime path, and its Kind and ticks go to GetOuterXml
            // unchanged.
            var funcName = "CountqueuerecordsByT1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByT2(DateTime input_T2)
        {
            var funcName = "CountqueuerecordsByT2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByT3(DateTime input_T3)
        {
            var funcName = "CountqueuerecordsByT3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_T3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public decimal CountqueuerecordsByOpenId(string input_OpenId)
        {
            // OpenId is a string filter following the common single-argument layout.
            var funcName = "CountqueuerecordsByOpenId";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_OpenId);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<decimal>(result);
        }
        public List<queuerecord> Getqueuerecords()
        {
            // This method fetches every queuerecord in one call, and the full list is deserialized
            // into memory at once.
            var funcName = "Getqueuerecords";
            string[] args = new string[0];
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByQueue(string input_Queue)
        {
            // This is the list counterpart of CountqueuerecordsByQueue. Calling both gives two
            // independent Exec calls, not one consistent snapshot.
            var funcName = "GetqueuerecordsByQueue";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Queue);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByWinNumber(string input_WinNumber)
        {
            var funcName = "GetqueuerecordsByWinNumber";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_WinNumber);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByTypeID(string input_TypeID)
        {
            var funcName = "GetqueuerecordsByTypeID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_TypeID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByTypeName(string input_TypeName)
        {
            var funcName = "GetqueuerecordsByTypeName";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_TypeName);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCreateTime(DateTime input_CreateTime)
        {
            // This method matches the exact DateTime passed, as in the count variant.
            var funcName = "GetqueuerecordsByCreateTime";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CreateTime);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCustomID(string input_CustomID)
        {
            var funcName = "GetqueuerecordsByCustomID";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomID);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCustomIDCard(string input_CustomIDCard)
        {
            var funcName = "GetqueuerecordsByCustomIDCard";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomIDCard);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCustomName(string input_CustomName)
        {
            var funcName = "GetqueuerecordsByCustomName";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomName);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCustomPhone(string input_CustomPhone)
        {
            var funcName = "GetqueuerecordsByCustomPhone";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CustomPhone);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByIsYY(byte input_IsYY)
        {
            // The byte filter is sent as is. The caller must pass the same byte value the receiver
            // stores to get matches.
            var funcName = "GetqueuerecordsByIsYY";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_IsYY);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByYYNumber(string input_YYNumber)
        {
            var funcName = "GetqueuerecordsByYYNumber";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_YYNumber);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCheck(byte input_Check)
        {
            var funcName = "GetqueuerecordsByCheck";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Check);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            var funcName = "GetqueuerecordsByCheckTime";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_CheckTime);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByQueueLevel(System.Int32 input_QueueLevel)
        {
            // This method passes the Int32 level unchanged, and negative values are not rejected
            // here.
            var funcName = "GetqueuerecordsByQueueLevel";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_QueueLevel);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByIsAdd(byte input_IsAdd)
        {
            var funcName = "GetqueuerecordsByIsAdd";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_IsAdd);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByIsCall(System.Int32 input_IsCall)
        {
            // The Int32 flag is serialized like any other integer argument at index 0.
            var funcName = "GetqueuerecordsByIsCall";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_IsCall);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByRemark(string input_Remark)
        {
            var funcName = "GetqueuerecordsByRemark";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_Remark);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByC1(string input_C1)
        {
            var funcName = "GetqueuerecordsByC1";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C1);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByC2(string input_C2)
        {
            var funcName = "GetqueuerecordsByC2";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C2);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        public List<queuerecord> GetqueuerecordsByC3(string input_C3)
        {
            // This is the final per-field list query for queuerecord. It serializes the string
            // filter, calls Exec with its own literal, and deserializes the result into
            // List<queuerecord>.
            var funcName = "GetqueuerecordsByC3";
            string[] args = new string[1];
            args[0] = XmlHelper.GetOuterXml(input_C3);
            var result = this.Exec(funcName, args);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
    }
}
