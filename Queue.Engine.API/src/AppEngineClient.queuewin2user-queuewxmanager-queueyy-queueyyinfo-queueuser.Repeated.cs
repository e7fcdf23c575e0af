/*
 * Wraps named operations as typed methods for five record kinds: queuewin2user, queuewxmanager,
 * queueyy, queueyyinfo and queueuser. Every method follows the same three steps. It serializes
 * each argument with XmlHelper.GetOuterXml into a string array, passes a fixed operation name and
 * that array to Exec, and turns the returned string into its declared return type with
 * XmlHelper.FromOuterXml. The methods keep no fields, no cache and no shared state besides Exec,
 * so they can be called in any order. Nothing here catches exceptions, so a failure in Exec or in
 * XmlHelper reaches the caller unchanged.
 */
using Queue.Helper;
using System;
using System.Collections.Generic;

namespace Queue.Engine.API
{
	public abstract partial class AppEngineClient
    {
        /// <summary>
        /// Sends the whole queuewin2user object as one serialized argument. Which of its fields
        /// pick the record to change is settled by the operation Exec runs, not by this method. The
        /// reply is read back as an Int32.
        /// </summary>
        public int Updatequeuewin2userByWinID_UserID(queuewin2user obj)
        {
            // This literal is the only thing that tells Exec which operation to run, because every
            // method builds its arguments the same way. It must stay identical to the operation
            // name Exec expects. A copied method that keeps the old literal would run the old
            // operation with the new arguments.
            string op = @"Updatequeuewin2userByWinID_UserID";
            // A single argument still goes into an array, because Exec takes a string array. The
            // array holds one serialized string per parameter, in parameter order.
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            // The reply is kept as raw text first. Its shape depends on the operation, and only
            // the next line gives it a type.
            string retval_str = Exec(op, args);
            // The reply is read as an Int32. If the returned text does not hold an integer, any
            // error comes from XmlHelper.FromOuterXml, because nothing here checks it first.
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Removes the queuewin2user rows matching one WinID. No null or empty check is made on
        /// input_WinID before it is serialized, so whatever GetOuterXml yields for that value is
        /// what the operation receives.
        /// </summary>
        public int Deletequeuewin2usersByWinID(string input_WinID)
        {
            string op = @"Deletequeuewin2usersByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Mirrors Deletequeuewin2usersByWinID, keyed on UserID instead. Only the operation name
        /// and the meaning of the single argument differ.
        /// </summary>
        public int Deletequeuewin2usersByUserID(string input_UserID)
        {
            string op = @"Deletequeuewin2usersByUserID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Needs both keys. Example: calling it with "W1" and "U7" builds the operation name
        /// Deletequeuewin2userByWinID_UserID and a two-element array holding the serialized "W1" at
        /// index 0 and the serialized "U7" at index 1.
        /// </summary>
        public int Deletequeuewin2userByWinID_UserID(string input_WinID, string input_UserID)
        {
            string op = @"Deletequeuewin2userByWinID_UserID";
            // The order of the array is part of the contract with the operation: WinID first,
            // UserID second. Swapping the two entries would pass each value in the other's
            // position without any error here.
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID), XmlHelper.GetOuterXml(input_UserID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Counts every queuewin2user. The result type is decimal, not int, because the reply is
        /// deserialized as Decimal.
        /// </summary>
        public decimal Countqueuewin2users()
        {
            string op = @"Countqueuewin2users";
            // An empty array, not null, is passed when the operation takes no arguments, so Exec
            // always receives an array.
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            // The reply is read as Decimal. For example, a reply that holds the count 3 returns 3m
            // to the caller.
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts the rows for one WinID. It uses the same single-argument pattern as the delete
        /// methods and returns decimal like the other counts.
        /// </summary>
        public decimal Countqueuewin2usersByWinID(string input_WinID)
        {
            string op = @"Countqueuewin2usersByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts the rows for one UserID, using the same pattern as Countqueuewin2usersByWinID.
        /// </summary>
        public decimal Countqueuewin2usersByUserID(string input_UserID)
        {
            string op = @"Countqueuewin2usersByUserID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Returns every queuewin2user as a list deserialized from one reply string. No paging or
        /// limit is applied here.
        /// </summary>
        public List<queuewin2user> Getqueuewin2users()
        {
            string op = @"Getqueuewin2users";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            // The entire reply is read at once as a List of queuewin2user. Whether an empty result
            // arrives as an empty list depends on what the reply holds and on how XmlHelper reads
            // it.
            return XmlHelper.FromOuterXml<List<queuewin2user>>(retval_str);
        }

        /// <summary>
        /// Same as Getqueuewin2users, filtered by WinID on the operation side.
        /// </summary>
        public List<queuewin2user> Getqueuewin2usersByWinID(string input_WinID)
        {
            string op = @"Getqueuewin2usersByWinID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_WinID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewin2user>>(retval_str);
        }

        /// <summary>
        /// Same as Getqueuewin2users, filtered by UserID on the operation side.
        /// </summary>
        public List<queuewin2user> Getqueuewin2usersByUserID(string input_UserID)
        {
            string op = @"Getqueuewin2usersByUserID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewin2user>>(retval_str);
        }

        /// <summary>
        /// Takes a Search_queuewin2user criteria object and returns a SearchModel that wraps
        /// queuewin2user. The criteria travel as one serialized argument.
        /// </summary>
        public SearchModel<queuewin2user> Searchqueuewin2user(Search_queuewin2user args)
        {
            string op = @"Searchqueuewin2user";
            // The local is named opargs because the parameter already uses the name args.
            string[] opargs = new string[] { XmlHelper.GetOuterXml(args) };
            string retval_str = Exec(op, opargs);
            return XmlHelper.FromOuterXml<SearchModel<queuewin2user>>(retval_str);
        }
		
		/// <summary>
		/// On this side it is identical to GetqueuewxmanagerById apart from the operation name. Any
		/// difference in behaviour when no record matches belongs to the operation, not to this
		/// code.
		/// </summary>
		public queuewxmanager TryGetqueuewxmanagerById(string input_Id)
        {
            string op = @"TryGetqueuewxmanagerById";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Id) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<queuewxmanager>(retval_str);
        }

        /// <summary>
        /// Fetches a single queuewxmanager by Id and deserializes the reply into one object.
        /// </summary>
        public queuewxmanager GetqueuewxmanagerById(string input_Id)
        {
            string op = @"GetqueuewxmanagerById";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Id) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<queuewxmanager>(retval_str);
        }

        /// <summary>
        /// Inserts a queuewxmanager sent as one serialized object. It returns the Int32 that the
        /// operation replies with.
        /// </summary>
        public int Insertqueuewxmanager(queuewxmanager obj)
        {
            string op = @"Insertqueuewxmanager";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Has the same shape as the insert and update methods, and only the operation name
        /// differs. Whether a save inserts or updates is decided by the operation.
        /// </summary>
        public int SavequeuewxmanagerById(queuewxmanager obj)
        {
            string op = @"SavequeuewxmanagerById";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Updates a queuewxmanager by Id. The object carries its own Id, because no separate key
        /// argument is passed.
        /// </summary>
        public int UpdatequeuewxmanagerById(queuewxmanager obj)
        {
            string op = @"UpdatequeuewxmanagerById";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Deletes by Id and returns the Int32 reply.
        /// </summary>
        public int DeletequeuewxmanagerById(string input_Id)
        {
            string op = @"DeletequeuewxmanagerById";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Id) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Counts every queuewxmanager as a decimal.
        /// </summary>
        public decimal Countqueuewxmanagers()
        {
            string op = @"Countqueuewxmanagers";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by Name. This is the first of four single-field counts for queuewxmanager: Name,
        /// Icon, Url and Record.
        /// </summary>
        public decimal CountqueuewxmanagersByName(string input_Name)
        {
            string op = @"CountqueuewxmanagersByName";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Name) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by Icon, using the same single-argument pattern as the Name count.
        /// </summary>
        public decimal CountqueuewxmanagersByIcon(string input_Icon)
        {
            string op = @"CountqueuewxmanagersByIcon";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Icon) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by Url. The string is serialized as given, and this method does no trimming or
        /// normalization.
        /// </summary>
        public decimal CountqueuewxmanagersByUrl(string input_Url)
        {
            string op = @"CountqueuewxmanagersByUrl";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Url) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// The byte goes through the same GetOuterXml call used for strings, so its XML form is
        /// whatever XmlHelper produces for a byte.
        /// </summary>
        public decimal CountqueuewxmanagersByRecord(byte input_Record)
        {
            string op = @"CountqueuewxmanagersByRecord";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Record) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Returns every queuewxmanager as a single list.
        /// </summary>
        public List<queuewxmanager> Getqueuewxmanagers()
        {
            string op = @"Getqueuewxmanagers";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(retval_str);
        }

        /// <summary>
        /// Lists queuewxmanager records filtered by Name. Each ByX list method here pairs with the
        /// ByX count method above and takes the same argument.
        /// </summary>
        public List<queuewxmanager> GetqueuewxmanagersByName(string input_Name)
        {
            string op = @"GetqueuewxmanagersByName";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Name) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(retval_str);
        }

        /// <summary>
        /// Lists queuewxmanager records filtered by Icon.
        /// </summary>
        public List<queuewxmanager> GetqueuewxmanagersByIcon(string input_Icon)
        {
            string op = @"GetqueuewxmanagersByIcon";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Icon) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(retval_str);
        }

        /// <summary>
        /// Lists queuewxmanager records filtered by Url.
        /// </summary>
        public List<queuewxmanager> GetqueuewxmanagersByUrl(string input_Url)
        {
            string op = @"GetqueuewxmanagersByUrl";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Url) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(retval_str);
        }

        /// <summary>
        /// Lists queuewxmanager records filtered by the byte Record value.
        /// </summary>
        public List<queuewxmanager> GetqueuewxmanagersByRecord(byte input_Record)
        {
            string op = @"GetqueuewxmanagersByRecord";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Record) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queuewxmanager>>(retval_str);
        }

        /// <summary>
        /// Search for queuewxmanager, built the same way as Searchqueuewin2user.
        /// </summary>
        public SearchModel<queuewxmanager> Searchqueuewxmanager(Search_queuewxmanager args)
        {
            string op = @"Searchqueuewxmanager";
            string[] opargs = new string[] { XmlHelper.GetOuterXml(args) };
            string retval_str = Exec(op, opargs);
            return XmlHelper.FromOuterXml<SearchModel<queuewxmanager>>(retval_str);
        }
		
		/// <summary>
		/// Starts the queueyy group, which is keyed by YYID. Like the other TryGet method, this one
		/// differs from GetqueueyyByYYID only in the operation name it sends.
		/// </summary>
		public queueyy TryGetqueueyyByYYID(string input_YYID)
        {
            string op = @"TryGetqueueyyByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<queueyy>(retval_str);
        }

        /// <summary>
        /// Fetches one queueyy by YYID.
        /// </summary>
        public queueyy GetqueueyyByYYID(string input_YYID)
        {
            string op = @"GetqueueyyByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<queueyy>(retval_str);
        }

        /// <summary>
        /// Inserts a queueyy and returns the Int32 reply.
        /// </summary>
        public int Insertqueueyy(queueyy obj)
        {
            string op = @"Insertqueueyy";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Saves a queueyy. As with queuewxmanager, the key travels inside the serialized object.
        /// </summary>
        public int SavequeueyyByYYID(queueyy obj)
        {
            string op = @"SavequeueyyByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Updates a queueyy by YYID.
        /// </summary>
        public int UpdatequeueyyByYYID(queueyy obj)
        {
            string op = @"UpdatequeueyyByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Deletes a queueyy by YYID.
        /// </summary>
        public int DeletequeueyyByYYID(string input_YYID)
        {
            string op = @"DeletequeueyyByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Counts every queueyy as a decimal.
        /// </summary>
        public decimal Countqueueyys()
        {
            string op = @"Countqueueyys";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// The full DateTime is serialized, time of day included. Any rounding or range matching
        /// would have to happen in the operation, because none is done here.
        /// </summary>
        public decimal CountqueueyysByCreateTime(DateTime input_CreateTime)
        {
            string op = @"CountqueueyysByCreateTime";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_CreateTime) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by TypeID.
        /// </summary>
        public decimal CountqueueyysByTypeID(string input_TypeID)
        {
            string op = @"CountqueueyysByTypeID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_TypeID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by TimeID.
        /// </summary>
        public decimal CountqueueyysByTimeID(string input_TimeID)
        {
            string op = @"CountqueueyysByTimeID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_TimeID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Takes an int filter. It still goes through the same serialize, Exec and deserialize path
        /// as the string filters.
        /// </summary>
        public decimal CountqueueyysByAllMax(int input_AllMax)
        {
            string op = @"CountqueueyysByAllMax";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_AllMax) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by HasCount, an int filter.
        /// </summary>
        public decimal CountqueueyysByHasCount(int input_HasCount)
        {
            string op = @"CountqueueyysByHasCount";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_HasCount) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts by YYTimeout, an int filter.
        /// </summary>
        public decimal CountqueueyysByYYTimeout(int input_YYTimeout)
        {
            string op = @"CountqueueyysByYYTimeout";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYTimeout) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// The C1 to C3 counts take strings, N1 to N3 take decimals and T1 to T3 take DateTimes.
        /// Each differs from the others only in its operation name and parameter type.
        /// </summary>
        public decimal CountqueueyysByC1(string input_C1)
        {
            string op = @"CountqueueyysByC1";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        public decimal CountqueueyysByC2(string input_C2)
        {
            string op = @"CountqueueyysByC2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        public decimal CountqueueyysByC3(string input_C3)
        {
            string op = @"CountqueueyysByC3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// A decimal filter. Here both the argument and the result are decimal.
        /// </summary>
        public decimal CountqueueyysByN1(decimal input_N1)
        {
            string op = @"CountqueueyysByN1";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        public decimal CountqueueyysByN2(decimal input_N2)
        {
            string op = @"CountqueueyysByN2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        public decimal CountqueueyysByN3(decimal input_N3)
        {
            string op = @"CountqueueyysByN3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// A DateTime filter. It is serialized the same way as in CountqueueyysByCreateTime.
        /// </summary>
        public decimal CountqueueyysByT1(DateTime input_T1)
        {
            string op = @"CountqueueyysByT1";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        public decimal CountqueueyysByT2(DateTime input_T2)
        {
            string op = @"CountqueueyysByT2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        public decimal CountqueueyysByT3(DateTime input_T3)
        {
            string op = @"CountqueueyysByT3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Returns every queueyy. The ByX list methods below mirror the ByX counts one for one.
        /// </summary>
        public List<queueyy> Getqueueyys()
        {
            string op = @"Getqueueyys";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        /// <summary>
        /// Lists queueyy by the exact CreateTime value passed in.
        /// </summary>
        public List<queueyy> GetqueueyysByCreateTime(DateTime input_CreateTime)
        {
            string op = @"GetqueueyysByCreateTime";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_CreateTime) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByTypeID(string input_TypeID)
        {
            string op = @"GetqueueyysByTypeID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_TypeID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByTimeID(string input_TimeID)
        {
            string op = @"GetqueueyysByTimeID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_TimeID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        /// <summary>
        /// Lists queueyy by AllMax, an int filter.
        /// </summary>
        public List<queueyy> GetqueueyysByAllMax(int input_AllMax)
        {
            string op = @"GetqueueyysByAllMax";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_AllMax) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByHasCount(int input_HasCount)
        {
            string op = @"GetqueueyysByHasCount";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_HasCount) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByYYTimeout(int input_YYTimeout)
        {
            string op = @"GetqueueyysByYYTimeout";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYTimeout) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        /// <summary>
        /// Lists queueyy by C1. The C2 and C3 methods below follow the same pattern.
        /// </summary>
        public List<queueyy> GetqueueyysByC1(string input_C1)
        {
            string op = @"GetqueueyysByC1";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C1) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByC2(string input_C2)
        {
            string op = @"GetqueueyysByC2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByC3(string input_C3)
        {
            string op = @"GetqueueyysByC3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_C3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        /// <summary>
        /// Lists queueyy by N1, a decimal. N2 and N3 follow the same pattern.
        /// </summary>
        public List<queueyy> GetqueueyysByN1(decimal input_N1)
        {
            string op = @"GetqueueyysByN1";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N1) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByN2(decimal input_N2)
        {
            string op = @"GetqueueyysByN2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByN3(decimal input_N3)
        {
            string op = @"GetqueueyysByN3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_N3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        /// <summary>
        /// Lists queueyy by T1, a DateTime. T2 and T3 follow the same pattern.
        /// </summary>
        public List<queueyy> GetqueueyysByT1(DateTime input_T1)
        {
            string op = @"GetqueueyysByT1";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T1) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByT2(DateTime input_T2)
        {
            string op = @"GetqueueyysByT2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        public List<queueyy> GetqueueyysByT3(DateTime input_T3)
        {
            string op = @"GetqueueyysByT3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueyy>>(retval_str);
        }

        /// <summary>
        /// Search for queueyy, which returns a SearchModel of queueyy.
        /// </summary>
        public SearchModel<queueyy> Searchqueueyy(Search_queueyy args)
        {
            string op = @"Searchqueueyy";
            string[] opargs = new string[] { XmlHelper.GetOuterXml(args) };
            string retval_str = Exec(op, opargs);
            return XmlHelper.FromOuterXml<SearchModel<queueyy>>(retval_str);
        }
		
		/// <summary>
		/// Starts the queueyyinfo group. It is keyed by YYID, the same key name the queueyy group
		/// uses, but it sends its own operation names.
		/// </summary>
		public queueyyinfo TryGetqueueyyinfoByYYID(string input_YYID)
        {
            string op = @"TryGetqueueyyinfoByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<queueyyinfo>(retval_str);
        }

        /// <summary>
        /// Fetches one queueyyinfo by YYID.
        /// </summary>
        public queueyyinfo GetqueueyyinfoByYYID(string input_YYID)
        {
            string op = @"GetqueueyyinfoByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<queueyyinfo>(retval_str);
        }

        /// <summary>
        /// Inserts a queueyyinfo and returns the Int32 reply.
        /// </summary>
        public int Insertqueueyyinfo(queueyyinfo obj)
        {
            string op = @"Insertqueueyyinfo";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Saves a queueyyinfo keyed by the YYID inside the object.
        /// </summary>
        public int SavequeueyyinfoByYYID(queueyyinfo obj)
        {
            string op = @"SavequeueyyinfoByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Updates a queueyyinfo by YYID.
        /// </summary>
        public int UpdatequeueyyinfoByYYID(queueyyinfo obj)
        {
            string op = @"UpdatequeueyyinfoByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(obj) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Deletes a queueyyinfo by YYID.
        /// </summary>
        public int DeletequeueyyinfoByYYID(string input_YYID)
        {
            string op = @"DeletequeueyyinfoByYYID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Int32>(retval_str);
        }

        /// <summary>
        /// Counts every queueyyinfo as a decimal.
        /// </summary>
        public decimal Countqueueyyinfos()
        {
            string op = @"Countqueueyyinfos";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts queueyyinfo by YYNumber, a string filter.
        /// </summary>
        public decimal CountqueueyyinfosByYYNumber(string input_YYNumber)
        {
            string op = @"CountqueueyyinfosByYYNumber";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_YYNumber) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts queueyyinfo by CreateTime, a DateTime filter.
        /// </summary>
        public decimal CountqueueyyinfosByCreateTime(DateTime input_CreateTime)
        {
            string op = @"CountqueueyyinfosByCreateTime";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_CreateTime) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }
		
		/// <summary>
		/// Starts the queueuser group. The queueuser methods here are the counts by T2 and T3 and
		/// the list methods that follow.
		/// </summary>
		public decimal CountqueueusersByT2(DateTime input_T2)
        {
            string op = @"CountqueueusersByT2";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T2) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Counts queueuser by T3, a DateTime filter.
        /// </summary>
        public decimal CountqueueusersByT3(DateTime input_T3)
        {
            string op = @"CountqueueusersByT3";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_T3) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<Decimal>(retval_str);
        }

        /// <summary>
        /// Returns every queueuser as a single list.
        /// </summary>
        public List<queueuser> Getqueueusers()
        {
            string op = @"Getqueueusers";
            string[] args = new string[] {  };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

        /// <summary>
        /// The password string is serialized and sent with the same call as every other argument.
        /// It is not transformed here.
        /// </summary>
        public List<queueuser> GetqueueusersByPassword(string input_Password)
        {
            string op = @"GetqueueusersByPassword";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Password) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

        /// <summary>
        /// Lists queueuser by UserName.
        /// </summary>
        public List<queueuser> GetqueueusersByUserName(string input_UserName)
        {
            string op = @"GetqueueusersByUserName";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_UserName) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

        /// <summary>
        /// Lists queueuser by Sex, a string filter.
        /// </summary>
        public List<queueuser> GetqueueusersBySex(string input_Sex)
        {
            string op = @"GetqueueusersBySex";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Sex) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

        /// <summary>
        /// Lists queueuser by GroupID.
        /// </summary>
        public List<queueuser> GetqueueusersByGroupID(string input_GroupID)
        {
            string op = @"GetqueueusersByGroupID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_GroupID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

        /// <summary>
        /// Lists queueuser by Job.
        /// </summary>
        public List<queueuser> GetqueueusersByJob(string input_Job)
        {
            string op = @"GetqueueusersByJob";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_Job) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

        /// <summary>
        /// Lists queueuser by PowerID. Like every method in this class, it returns whatever
        /// FromOuterXml produces from the reply.
        /// </summary>
        public List<queueuser> GetqueueusersByPowerID(string input_PowerID)
        {
            string op = @"GetqueueusersByPowerID";
            string[] args = new string[] { XmlHelper.GetOuterXml(input_PowerID) };
            string retval_str = Exec(op, args);
            return XmlHelper.FromOuterXml<List<queueuser>>(retval_str);
        }

    }
}
