/*
 * Static entry points that run database reads, counts, searches and writes for four record types:
 * queueclient, queueconfig, queuecustomer and queuecustomergroup. Each method builds a fresh
 * ObjectProxy from the class's shared DBProvider and DBConnStr settings inside a using block,
 * makes one or two proxy calls and returns the proxy's result. Dispose runs before the value
 * reaches the caller, so no proxy is shared across calls. Read, count and search methods build the
 * proxy with two arguments. Insert, save, update and delete methods pass a third argument of true
 * and call CommitTransaction after their proxy work. Save methods check for an existing record and
 * then insert or update through that same proxy, so both steps end in one commit.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        /// <summary>
        /// Returns the queueclient list that the proxy loads for the given IC value. The return
        /// sits inside the using block, so the list is produced first and the proxy is disposed
        /// before it reaches the caller.
        /// </summary>
        public static List<queueclient> GetqueueclientsByIC(string input_IC)
        {
            // Two-argument construction is the read form. No CommitTransaction follows on any read
            // path in this class.
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByIC(input_IC);
                
            }
        }

        /// <summary>
        /// Unlike the ID lookups for the other record types, this one yields a List rather than a
        /// single record, so callers must be ready for zero, one or many entries.
        /// </summary>
        public static List<queueclient> GetqueueclientsByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByID(input_ID);
                
            }
        }

        /// <summary>
        /// The card info string is forwarded unchanged. This wrapper does no trimming or null
        /// check, so any such handling belongs to LoadqueueclientsByCardInfo.
        /// </summary>
        public static List<queueclient> GetqueueclientsByCardInfo(string input_CardInfo)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByCardInfo(input_CardInfo);
                
            }
        }

        /// <summary>
        /// Each call opens its own short-lived proxy. Calling several of these Get methods in a row
        /// therefore opens one proxy per call rather than reusing one.
        /// </summary>
        public static List<queueclient> GetqueueclientsByPhone(string input_Phone)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByPhone(input_Phone);
                
            }
        }

        /// <summary>
        /// The filter is a byte, not a bool. The caller passes the numeric value, such as 0 or 1,
        /// and it reaches the loader without any conversion.
        /// </summary>
        public static List<queueclient> GetqueueclientsByIsBack(byte input_IsBack)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByIsBack(input_IsBack);
                
            }
        }

        /// <summary>
        /// The string key goes straight to the proxy loader, and its list comes back after the
        /// proxy is disposed.
        /// </summary>
        public static List<queueclient> GetqueueclientsByWXID(string input_WXID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByWXID(input_WXID);
                
            }
        }

        /// <summary>
        /// The C1, C2 and C3 lookups below share one shape: a string goes to the matching loader
        /// and its list is returned. Only the loader method differs between them.
        /// </summary>
        public static List<queueclient> GetqueueclientsByC1(string input_C1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByC1(input_C1);
                
            }
        }

        /// <summary>
        /// Identical to the C1 wrapper except that it calls LoadqueueclientsByC2.
        /// </summary>
        public static List<queueclient> GetqueueclientsByC2(string input_C2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByC2(input_C2);
                
            }
        }

        /// <summary>
        /// Identical to the C1 wrapper except that it calls LoadqueueclientsByC3.
        /// </summary>
        public static List<queueclient> GetqueueclientsByC3(string input_C3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByC3(input_C3);
                
            }
        }

        /// <summary>
        /// The N1, N2 and N3 filters take a decimal. The value, scale included, is passed through
        /// as given, for example 1.50m rather than 1.5m.
        /// </summary>
        public static List<queueclient> GetqueueclientsByN1(decimal input_N1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByN1(input_N1);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through, routed to LoadqueueclientsByN2.
        /// </summary>
        public static List<queueclient> GetqueueclientsByN2(decimal input_N2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByN2(input_N2);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through, routed to LoadqueueclientsByN3.
        /// </summary>
        public static List<queueclient> GetqueueclientsByN3(decimal input_N3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByN3(input_N3);
                
            }
        }

        /// <summary>
        /// The DateTime is forwarded as is, Kind and time-of-day included. Whether the loader
        /// matches the exact instant is up to LoadqueueclientsByT1.
        /// </summary>
        public static List<queueclient> GetqueueclientsByT1(DateTime input_T1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByT1(input_T1);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through as the T1 lookup, routed to LoadqueueclientsByT2.
        /// </summary>
        public static List<queueclient> GetqueueclientsByT2(DateTime input_T2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByT2(input_T2);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to LoadqueueclientsByT3.
        /// </summary>
        public static List<queueclient> GetqueueclientsByT3(DateTime input_T3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueclientsByT3(input_T3);
                
            }
        }

        /// <summary>
        /// Hands the whole Search_queueclient object to the proxy and returns its SearchModel. This
        /// wrapper adds no validation, so a null args reaches the proxy unchanged.
        /// </summary>
        public static SearchModel<queueclient> Searchqueueclient(Search_queueclient args)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Searchqueueclient(args);
            }
        }

        /// <summary>
        /// Single-record lookup. The Save methods below treat a null from the proxy's TryLoad call
        /// as "not found" when choosing between insert and update.
        /// </summary>
        public static queueconfig TryGetqueueconfigByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.TryLoadqueueconfigByID(input_ID);
                
            }
        }

        /// <summary>
        /// Counterpart of the Try form that calls LoadqueueconfigByID instead. The Save methods use
        /// only the Try form for their existence check.
        /// </summary>
        public static queueconfig GetqueueconfigByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigByID(input_ID);
                
            }
        }

        /// <summary>
        /// Write path: only the writing methods pass true as the third argument, and each of them
        /// calls CommitTransaction after its proxy work.
        /// </summary>
        public static int Insertqueueconfig(queueconfig obj)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                // The insert result is captured before the commit so it can be returned once
                // commit and disposal are done.
                int val = _ObjectProxy.Insertqueueconfig(obj);
                // The commit must run before the using block ends. If Insertqueueconfig throws,
                // this line is skipped and the exception leaves the method while Dispose still
                // runs.
                _ObjectProxy.CommitTransaction();
                return val;
            }
        }

        /// <summary>
        /// Upsert keyed on obj.ID: it inserts when the lookup finds nothing, otherwise it updates.
        /// Example: an ID with no stored record takes the insert branch and returns
        /// Insertqueueconfig's int, while an existing ID returns UpdatequeueconfigByID's int.
        /// </summary>
        public static int SavequeueconfigByID(queueconfig obj)
        {
            // This 0 is never returned, because one of the two branches always assigns val and an
            // exception skips the return.
            int val = 0;
            // The existence check and the write share this one proxy, so the transaction flag set
            // here covers both.
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // obj.ID is read before any proxy call, so a null obj throws
                // NullReferenceException here, before anything is written.
                if (_ObjectProxy.TryLoadqueueconfigByID(obj.ID) == null)
                {
                    val = _ObjectProxy.Insertqueueconfig(obj);
                }
                else
                {
                    val = _ObjectProxy.UpdatequeueconfigByID(obj);
                }
                // One commit covers whichever branch ran.
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Updates by ID without checking that the record exists and returns the proxy's int.
        /// Unlike SavequeueconfigByID, it never falls back to inserting.
        /// </summary>
        public static int UpdatequeueconfigByID(queueconfig obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Whatever int UpdatequeueconfigByID reports is passed back unchanged after the
                // commit.
                val = _ObjectProxy.UpdatequeueconfigByID(obj);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Deletes by ID inside a committed proxy. The int returned is the proxy's result, taken
        /// before the commit.
        /// </summary>
        public static int DeletequeueconfigByID(string input_ID)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                val = _ObjectProxy.DeletequeueconfigByID(input_ID);
                // Without this commit, the delete is not committed by this method before the proxy
                // is disposed.
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Counts come back as decimal, not int, so callers that need an integer must convert the
        /// value themselves.
        /// </summary>
        public static decimal Countqueueconfigs()
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Countqueueconfigs();
                
            }
        }

        /// <summary>
        /// Count counterpart of GetqueueconfigsByFlag, with the same string forwarded to the
        /// proxy's count method.
        /// </summary>
        public static decimal CountqueueconfigsByFlag(string input_Flag)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByFlag(input_Flag);
                
            }
        }

        /// <summary>
        /// String-filtered count, read-only, with no commit.
        /// </summary>
        public static decimal CountqueueconfigsBySysName(string input_SysName)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsBySysName(input_SysName);
                
            }
        }

        /// <summary>
        /// String-filtered count with the same read-only proxy pattern.
        /// </summary>
        public static decimal CountqueueconfigsByRemarks(string input_Remarks)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByRemarks(input_Remarks);
                
            }
        }

        /// <summary>
        /// The byte filter is forwarded without conversion, like the queueclient IsBack lookup.
        /// </summary>
        public static decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByIsDisabled(input_IsDisabled);
                
            }
        }

        /// <summary>
        /// String-filtered count. The result is returned before the proxy is disposed.
        /// </summary>
        public static decimal CountqueueconfigsByMoreInfo(string input_MoreInfo)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByMoreInfo(input_MoreInfo);
                
            }
        }

        /// <summary>
        /// The C1 to C3 count wrappers differ only in which proxy count method they call.
        /// </summary>
        public static decimal CountqueueconfigsByC1(string input_C1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByC1(input_C1);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 count, routed to CountqueueconfigsByC2.
        /// </summary>
        public static decimal CountqueueconfigsByC2(string input_C2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByC2(input_C2);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 count, routed to CountqueueconfigsByC3.
        /// </summary>
        public static decimal CountqueueconfigsByC3(string input_C3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByC3(input_C3);
                
            }
        }

        /// <summary>
        /// Decimal filter passed through as given, and the count is also returned as a decimal.
        /// </summary>
        public static decimal CountqueueconfigsByN1(decimal input_N1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByN1(input_N1);
                
            }
        }

        /// <summary>
        /// Same decimal-in, decimal-out pattern as the N1 count.
        /// </summary>
        public static decimal CountqueueconfigsByN2(decimal input_N2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByN2(input_N2);
                
            }
        }

        /// <summary>
        /// Same decimal-in, decimal-out pattern as the N1 count.
        /// </summary>
        public static decimal CountqueueconfigsByN3(decimal input_N3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByN3(input_N3);
                
            }
        }

        /// <summary>
        /// DateTime filter forwarded with its Kind and time part intact.
        /// </summary>
        public static decimal CountqueueconfigsByT1(DateTime input_T1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByT1(input_T1);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to CountqueueconfigsByT2.
        /// </summary>
        public static decimal CountqueueconfigsByT2(DateTime input_T2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByT2(input_T2);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to CountqueueconfigsByT3.
        /// </summary>
        public static decimal CountqueueconfigsByT3(DateTime input_T3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueueconfigsByT3(input_T3);
                
            }
        }

        /// <summary>
        /// Unfiltered load of every queueconfig the proxy returns. It takes no argument, so there
        /// is nothing to validate.
        /// </summary>
        public static List<queueconfig> Getqueueconfigs()
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Loadqueueconfigs();
                
            }
        }

        /// <summary>
        /// The List counterpart of CountqueueconfigsByFlag, with the same string filter.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByFlag(string input_Flag)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByFlag(input_Flag);
                
            }
        }

        /// <summary>
        /// String filter forwarded unchanged. The list is returned after the proxy is disposed.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsBySysName(string input_SysName)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsBySysName(input_SysName);
                
            }
        }

        /// <summary>
        /// String filter forwarded unchanged to the proxy loader.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByRemarks(string input_Remarks)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByRemarks(input_Remarks);
                
            }
        }

        /// <summary>
        /// The byte filter passes through as its raw numeric value.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByIsDisabled(byte input_IsDisabled)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByIsDisabled(input_IsDisabled);
                
            }
        }

        /// <summary>
        /// String-keyed list load on a read-only proxy.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByMoreInfo(string input_MoreInfo)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByMoreInfo(input_MoreInfo);
                
            }
        }

        /// <summary>
        /// The C1 to C3 loaders below differ only in the proxy method they call.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByC1(string input_C1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByC1(input_C1);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 loader, routed to LoadqueueconfigsByC2.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByC2(string input_C2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByC2(input_C2);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 loader, routed to LoadqueueconfigsByC3.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByC3(string input_C3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByC3(input_C3);
                
            }
        }

        /// <summary>
        /// Decimal filter handed to the proxy without rounding.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByN1(decimal input_N1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByN1(input_N1);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through as the N1 loader.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByN2(decimal input_N2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByN2(input_N2);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through as the N1 loader.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByN3(decimal input_N3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByN3(input_N3);
                
            }
        }

        /// <summary>
        /// DateTime filter forwarded as is. Any matching rule is up to the proxy loader.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByT1(DateTime input_T1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByT1(input_T1);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to LoadqueueconfigsByT2.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByT2(DateTime input_T2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByT2(input_T2);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to LoadqueueconfigsByT3.
        /// </summary>
        public static List<queueconfig> GetqueueconfigsByT3(DateTime input_T3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueueconfigsByT3(input_T3);
                
            }
        }

        /// <summary>
        /// Passes the whole Search_queueconfig object to the proxy and returns its SearchModel
        /// without inspecting it.
        /// </summary>
        public static SearchModel<queueconfig> Searchqueueconfig(Search_queueconfig args)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Searchqueueconfig(args);
            }
        }

        /// <summary>
        /// Customers have two single-record keys, ID and CardId. This is the ID form used by
        /// SavequeuecustomerByID for its existence check.
        /// </summary>
        public static queuecustomer TryGetqueuecustomerByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.TryLoadqueuecustomerByID(input_ID);
                
            }
        }

        /// <summary>
        /// Calls LoadqueuecustomerByID rather than the Try loader. The Save methods rely only on
        /// the Try loader's null result.
        /// </summary>
        public static queuecustomer GetqueuecustomerByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomerByID(input_ID);
                
            }
        }

         /// <summary>
         /// CardId counterpart of the Try lookup. SavequeuecustomerByCardId uses the same proxy
         /// call to choose between insert and update.
         /// </summary>
         public static queuecustomer TryGetqueuecustomerByCardId(string input_CardId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.TryLoadqueuecustomerByCardId(input_CardId);
                
            }
        }

        /// <summary>
        /// CardId counterpart of GetqueuecustomerByID, going through LoadqueuecustomerByCardId.
        /// </summary>
        public static queuecustomer GetqueuecustomerByCardId(string input_CardId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomerByCardId(input_CardId);
                
            }
        }

        /// <summary>
        /// A single insert under a committed proxy. Both Save methods call the same proxy
        /// Insertqueuecustomer on their insert branch.
        /// </summary>
        public static int Insertqueuecustomer(queuecustomer obj)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                int val = _ObjectProxy.Insertqueuecustomer(obj);
                // The commit runs after the insert result is stored, so a throwing insert never
                // reaches it.
                _ObjectProxy.CommitTransaction();
                return val;
            }
        }

        /// <summary>
        /// Upsert keyed on obj.ID: it inserts when TryLoadqueuecustomerByID gives null and
        /// otherwise updates by ID, and the one proxy covers the lookup, the write and the commit.
        /// </summary>
        public static int SavequeuecustomerByID(queuecustomer obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj throws here on the ID read, before the proxy has written anything.
                if (_ObjectProxy.TryLoadqueuecustomerByID(obj.ID) == null)
                {
                    val = _ObjectProxy.Insertqueuecustomer(obj);
                }
                else
                {
                    val = _ObjectProxy.UpdatequeuecustomerByID(obj);
                }
                // A single commit closes whichever branch ran.
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

   
        /// <summary>
        /// Upsert keyed on obj.CardId instead of obj.ID. A missing CardId inserts the whole object,
        /// while an existing one updates through UpdatequeuecustomerByCardId. Choosing this method
        /// over SavequeuecustomerByID changes which field decides between insert and update.
        /// </summary>
        public static int SavequeuecustomerByCardId(queuecustomer obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Only CardId is looked up here, so an object whose ID already exists but whose
                // CardId is new still takes the insert branch.
                if (_ObjectProxy.TryLoadqueuecustomerByCardId(obj.CardId) == null)
                {
                    val = _ObjectProxy.Insertqueuecustomer(obj);
                }
                else
                {
                    // The update goes through the CardId form, matching the key that was just
                    // checked.
                    val = _ObjectProxy.UpdatequeuecustomerByCardId(obj);
                }
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Updates by ID and returns the proxy's int. There is no existence check and no fallback
        /// insert.
        /// </summary>
        public static int UpdatequeuecustomerByID(queuecustomer obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                val = _ObjectProxy.UpdatequeuecustomerByID(obj);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

         /// <summary>
         /// Same as UpdatequeuecustomerByID, but it calls the CardId form of the proxy update.
         /// </summary>
         public static int UpdatequeuecustomerByCardId(queuecustomer obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                val = _ObjectProxy.UpdatequeuecustomerByCardId(obj);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }


        /// <summary>
        /// Deletes by ID under a committed proxy and returns the proxy's int.
        /// </summary>
        public static int DeletequeuecustomerByID(string input_ID)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                val = _ObjectProxy.DeletequeuecustomerByID(input_ID);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// CardId form of the delete, with the same commit-then-dispose order.
        /// </summary>
        public static int DeletequeuecustomerByCardId(string input_CardId)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                val = _ObjectProxy.DeletequeuecustomerByCardId(input_CardId);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Unfiltered customer count, returned as a decimal.
        /// </summary>
        public static decimal Countqueuecustomers()
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Countqueuecustomers();
                
            }
        }

        /// <summary>
        /// String-filtered count on a read-only proxy.
        /// </summary>
        public static decimal CountqueuecustomersByName(string input_Name)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByName(input_Name);
                
            }
        }

        /// <summary>
        /// Count counterpart of GetqueuecustomersByCardInfo.
        /// </summary>
        public static decimal CountqueuecustomersByCardInfo(string input_CardInfo)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByCardInfo(input_CardInfo);
                
            }
        }

        /// <summary>
        /// String filter forwarded to the proxy count without change.
        /// </summary>
        public static decimal CountqueuecustomersByPhone(string input_Phone)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByPhone(input_Phone);
                
            }
        }

        /// <summary>
        /// The byte filter is passed as its numeric value, for example 0 or 1.
        /// </summary>
        public static decimal CountqueuecustomersByIsBlack(byte input_IsBlack)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByIsBlack(input_IsBlack);
                
            }
        }

        /// <summary>
        /// String-filtered count, read-only, with no commit.
        /// </summary>
        public static decimal CountqueuecustomersByWXID(string input_WXID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByWXID(input_WXID);
                
            }
        }

        /// <summary>
        /// Counts by GroupId. The GroupId is passed as a string, the same type the group methods
        /// below take for their ID.
        /// </summary>
        public static decimal CountqueuecustomersByGroupId(string input_GroupId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByGroupId(input_GroupId);
                
            }
        }

        /// <summary>
        /// The only int-typed filter among the customer counts. The int is forwarded unchanged.
        /// </summary>
        public static decimal CountqueuecustomersByGrade(int input_Grade)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByGrade(input_Grade);
                
            }
        }

        /// <summary>
        /// The C1 to C3 counts differ only in which proxy method they call.
        /// </summary>
        public static decimal CountqueuecustomersByC1(string input_C1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByC1(input_C1);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 count, routed to CountqueuecustomersByC2.
        /// </summary>
        public static decimal CountqueuecustomersByC2(string input_C2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByC2(input_C2);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 count, routed to CountqueuecustomersByC3.
        /// </summary>
        public static decimal CountqueuecustomersByC3(string input_C3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByC3(input_C3);
                
            }
        }

        /// <summary>
        /// Decimal filter in, decimal count out.
        /// </summary>
        public static decimal CountqueuecustomersByN1(decimal input_N1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByN1(input_N1);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through as the N1 count.
        /// </summary>
        public static decimal CountqueuecustomersByN2(decimal input_N2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByN2(input_N2);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through as the N1 count.
        /// </summary>
        public static decimal CountqueuecustomersByN3(decimal input_N3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByN3(input_N3);
                
            }
        }

        /// <summary>
        /// DateTime filter forwarded with its Kind intact.
        /// </summary>
        public static decimal CountqueuecustomersByT1(DateTime input_T1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByT1(input_T1);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to CountqueuecustomersByT2.
        /// </summary>
        public static decimal CountqueuecustomersByT2(DateTime input_T2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByT2(input_T2);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to CountqueuecustomersByT3.
        /// </summary>
        public static decimal CountqueuecustomersByT3(DateTime input_T3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomersByT3(input_T3);
                
            }
        }

        /// <summary>
        /// Unfiltered load of all customers the proxy returns, as a List.
        /// </summary>
        public static List<queuecustomer> Getqueuecustomers()
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Loadqueuecustomers();
                
            }
        }

        /// <summary>
        /// A name filter returns a List, so several customers can share one name.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByName(string input_Name)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByName(input_Name);
                
            }
        }

        /// <summary>
        /// List form of the CardInfo filter. CardInfo here is a different field from the CardId key
        /// used by the single-record methods.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByCardInfo(string input_CardInfo)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByCardInfo(input_CardInfo);
                
            }
        }

        /// <summary>
        /// String filter forwarded to the proxy loader.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByPhone(string input_Phone)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByPhone(input_Phone);
                
            }
        }

        /// <summary>
        /// Byte filter forwarded as its raw value.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByIsBlack(byte input_IsBlack)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByIsBlack(input_IsBlack);
                
            }
        }

        /// <summary>
        /// String-keyed list load on a read-only proxy.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByWXID(string input_WXID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByWXID(input_WXID);
                
            }
        }

        /// <summary>
        /// Lists the customers whose GroupId matches. It pairs with TryGetqueuecustomergroupByID
        /// when both a group and its members are needed.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByGroupId(string input_GroupId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByGroupId(input_GroupId);
                
            }
        }

        /// <summary>
        /// Int filter forwarded unchanged, matching the Grade count above.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByGrade(int input_Grade)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByGrade(input_Grade);
                
            }
        }

        /// <summary>
        /// The C1 to C3 loaders below share this shape.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByC1(string input_C1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByC1(input_C1);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 loader, routed to LoadqueuecustomersByC2.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByC2(string input_C2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByC2(input_C2);
                
            }
        }

        /// <summary>
        /// Same pattern as the C1 loader, routed to LoadqueuecustomersByC3.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByC3(string input_C3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByC3(input_C3);
                
            }
        }

        /// <summary>
        /// Decimal filter handed to the proxy as given.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByN1(decimal input_N1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByN1(input_N1);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through as the N1 loader.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByN2(decimal input_N2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByN2(input_N2);
                
            }
        }

        /// <summary>
        /// Same decimal pass-through as the N1 loader.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByN3(decimal input_N3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByN3(input_N3);
                
            }
        }

        /// <summary>
        /// DateTime filter forwarded with its time part. The matching rule lives in the loader.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByT1(DateTime input_T1)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByT1(input_T1);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to LoadqueuecustomersByT2.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByT2(DateTime input_T2)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByT2(input_T2);
                
            }
        }

        /// <summary>
        /// Same DateTime pass-through, routed to LoadqueuecustomersByT3.
        /// </summary>
        public static List<queuecustomer> GetqueuecustomersByT3(DateTime input_T3)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomersByT3(input_T3);
                
            }
        }

        /// <summary>
        /// Passes the Search_queuecustomer object to the proxy unchanged and returns its
        /// SearchModel.
        /// </summary>
        public static SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Searchqueuecustomer(args);
            }
        }

        /// <summary>
        /// ID lookup whose null result SavequeuecustomergroupByID reads as "not found".
        /// </summary>
        public static queuecustomergroup TryGetqueuecustomergroupByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.TryLoadqueuecustomergroupByID(input_ID);
                
            }
        }

        /// <summary>
        /// Calls LoadqueuecustomergroupByID rather than the Try loader used by the Save method.
        /// </summary>
        public static queuecustomergroup GetqueuecustomergroupByID(string input_ID)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomergroupByID(input_ID);
                
            }
        }

        /// <summary>
        /// Insert under a committed proxy, returning the proxy's int once commit and disposal are
        /// done.
        /// </summary>
        public static int Insertqueuecustomergroup(queuecustomergroup obj)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                int val = _ObjectProxy.Insertqueuecustomergroup(obj);
                // Skipped if the insert throws. Dispose still runs when the using block exits.
                _ObjectProxy.CommitTransaction();
                return val;
            }
        }

        /// <summary>
        /// Upsert keyed on obj.ID, with the same insert-or-update choice and single commit as the
        /// queueconfig and queuecustomer Save methods.
        /// </summary>
        public static int SavequeuecustomergroupByID(queuecustomergroup obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj fails on this ID read, before anything is written.
                if (_ObjectProxy.TryLoadqueuecustomergroupByID(obj.ID) == null)
                {
                    val = _ObjectProxy.Insertqueuecustomergroup(obj);
                }
                else
                {
                    val = _ObjectProxy.UpdatequeuecustomergroupByID(obj);
                }
                // One commit for either branch.
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Updates by ID with no existence check and no fallback insert.
        /// </summary>
        public static int UpdatequeuecustomergroupByID(queuecustomergroup obj)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                val = _ObjectProxy.UpdatequeuecustomergroupByID(obj);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Deletes by ID and commits, returning the proxy's int.
        /// </summary>
        public static int DeletequeuecustomergroupByID(string input_ID)
        {
            int val = 0;
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr,true))
            {
                val = _ObjectProxy.DeletequeuecustomergroupByID(input_ID);
                _ObjectProxy.CommitTransaction();
            }
            return val;
        }

        /// <summary>
        /// Unfiltered group count, returned as a decimal.
        /// </summary>
        public static decimal Countqueuecustomergroups()
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Countqueuecustomergroups();
                
            }
        }

        /// <summary>
        /// Name-filtered count on a read-only proxy.
        /// </summary>
        public static decimal CountqueuecustomergroupsByName(string input_Name)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByName(input_Name);
                
            }
        }

        /// <summary>
        /// Counts groups by ParentId, passed as a string to the proxy count method.
        /// </summary>
        public static decimal CountqueuecustomergroupsByParentId(string input_ParentId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByParentId(input_ParentId);
                
            }
        }

        /// <summary>
        /// String filter forwarded unchanged.
        /// </summary>
        public static decimal CountqueuecustomergroupsByRemark(string input_Remark)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByRemark(input_Remark);
                
            }
        }

        /// <summary>
        /// The DateTime is passed whole, so the proxy receives its time of day along with the date.
        /// </summary>
        public static decimal CountqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByCreateTime(input_CreateTime);
                
            }
        }

        /// <summary>
        /// String filter forwarded to the proxy count.
        /// </summary>
        public static decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByCreateUserId(input_CreateUserId);
                
            }
        }

        /// <summary>
        /// DateTime filter forwarded with its Kind and time part.
        /// </summary>
        public static decimal CountqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByModifyTime(input_ModifyTime);
                
            }
        }

        /// <summary>
        /// String filter forwarded unchanged.
        /// </summary>
        public static decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.CountqueuecustomergroupsByModifyUserId(input_ModifyUserId);
                
            }
        }

        /// <summary>
        /// Unfiltered load of every group the proxy returns.
        /// </summary>
        public static List<queuecustomergroup> Getqueuecustomergroups()
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.Loadqueuecustomergroups();
                
            }
        }

        /// <summary>
        /// Returns a List, since more than one group can match a name.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByName(string input_Name)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomergroupsByName(input_Name);
                
            }
        }

        /// <summary>
        /// Lists the groups whose ParentId matches. Repeated calls with returned IDs can step down
        /// a group hierarchy, one proxy per call.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByParentId(string input_ParentId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomergroupsByParentId(input_ParentId);
                
            }
        }

        /// <summary>
        /// String filter forwarded to the proxy loader.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByRemark(string input_Remark)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomergroupsByRemark(input_Remark);
                
            }
        }

        /// <summary>
        /// DateTime filter handed over with its time part.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomergroupsByCreateTime(input_CreateTime);
                
            }
        }

        /// <summary>
        /// String filter passed to LoadqueuecustomergroupsByCreateUserId. The list is returned
        /// after the proxy is disposed.
        /// </summary>
        public static List<queuecustomergroup> GetqueuecustomergroupsByCreateUserId(string input_CreateUserId)
        {
            using (ObjectProxy _ObjectProxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return _ObjectProxy.LoadqueuecustomergroupsByCreateUserId(input_CreateUserId);
                
            }
        }
    }
}
