/*
 * Static data-access entry points for four record types: queue server types, queue time splits,
 * queue transfer records and their _bak counterparts. Every method opens a new ObjectProxy from
 * the shared DBProvider and DBConnStr settings, makes exactly one proxy call (two in the Save
 * methods), and lets the using block dispose the proxy. Reads (counts, lists, lookups, searches)
 * create the proxy with two arguments and never commit. Writes pass true as a third argument and
 * call CommitTransaction once the proxy call has returned. Because no proxy is shared between
 * methods, a caller that chains several of these calls gets a separate proxy, and for writes a
 * separate commit, for each call.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	public static partial class AppEngineExec
	{
        #region queueservertype

        /// <summary>
        /// Counts queue server types whose IsAutoYY column equals the given byte. The result is
        /// typed decimal, not int, so callers that need an integer must convert it. This is a read,
        /// so the proxy is created without the third argument and nothing is committed.
        /// </summary>
        public static decimal CountqueueservertypesByIsAutoYY(byte input_IsAutoYY)
        {
            // The using block disposes the proxy on every exit path, including when the count call
            // throws. The return value is computed before disposal.
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueueservertypesByIsAutoYY(input_IsAutoYY);
            }
        }

        /// <summary>
        /// Same single-column count, keyed by the int YYDay column. The argument goes to the proxy
        /// unchanged, so zero or negative values are not rejected in this layer.
        /// </summary>
        public static decimal CountqueueservertypesByYYDay(int input_YYDay)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueueservertypesByYYDay(input_YYDay);
            }
        }

        /// <summary>
        /// IsbwUser is filtered as a byte. As with the other byte flags in this region, no range
        /// check is made here, so any value from 0 to 255 is forwarded.
        /// </summary>
        public static decimal CountqueueservertypesByIsbwUser(byte input_IsbwUser)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueueservertypesByIsbwUser(input_IsbwUser);
            }
        }

        /// <summary>
        /// Counts by the int AutoYYCount column. Together with the three counts above, it mirrors
        /// the four list methods at the end of the region that take the same column and argument.
        /// </summary>
        public static decimal CountqueueservertypesByAutoYYCount(int input_AutoYYCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueueservertypesByAutoYYCount(input_AutoYYCount);
            }
        }
		
        /// <summary>
        /// Loads all queue server types without a filter. The return type is a List, not a lazy
        /// sequence, so the rows are already collected when the proxy is disposed and the caller
        /// can enumerate them afterwards.
        /// </summary>
        public static List<queueservertype> Getqueueservertypes()
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Loadqueueservertypes();
            }
        }

        /// <summary>
        /// Filters on one string column, GroupID. Null or empty strings are forwarded without
        /// checks, so the proxy decides how they match.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByGroupID(string input_GroupID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByGroupID(input_GroupID);
            }
        }

        /// <summary>
        /// Same pattern as the GroupID lookup, on GroupName. A name can be shared, so several rows
        /// may come back. Every Get method in this region returns a list, even for a single match.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByGroupName(string input_GroupName)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByGroupName(input_GroupName);
            }
        }

        /// <summary>
        /// Each of the Call* lookups filters on one column by one exact string. To combine
        /// conditions, use Searchqueueservertype, which takes a single argument object.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByCallPrev(string input_CallPrev)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByCallPrev(input_CallPrev);
            }
        }

        /// <summary>
        /// CallNumS is matched by exact string value. It is not compared as a number here, so
        /// finding types whose start and end bracket a given number cannot be done with this
        /// method.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByCallNumS(string input_CallNumS)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByCallNumS(input_CallNumS);
            }
        }

        /// <summary>
        /// Exact-match counterpart for CallNumE. It shares the limits described for CallNumS.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByCallNumE(string input_CallNumE)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByCallNumE(input_CallNumE);
            }
        }

        /// <summary>
        /// The YY* lookups follow the Call* lookups in form. Each string argument is passed
        /// straight through as a single equality filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByYYType(string input_YYType)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByYYType(input_YYType);
            }
        }

        /// <summary>
        /// YYPrev lookup. Its rows are independent of any other call, because a fresh proxy is
        /// opened here.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByYYPrev(string input_YYPrev)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByYYPrev(input_YYPrev);
            }
        }

        /// <summary>
        /// YYNumS, matched as a string rather than a number.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByYYNumS(string input_YYNumS)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByYYNumS(input_YYNumS);
            }
        }

        /// <summary>
        /// YYNumE, the string counterpart of YYNumS.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByYYNumE(string input_YYNumE)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByYYNumE(input_YYNumE);
            }
        }

        /// <summary>
        /// Filters by the PlayerID string.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByPlayerID(string input_PlayerID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByPlayerID(input_PlayerID);
            }
        }

        /// <summary>
        /// ProcessTimeout is an int filter. The value is matched as given, with no unit conversion
        /// in this layer.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByProcessTimeout(int input_ProcessTimeout)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByProcessTimeout(input_ProcessTimeout);
            }
        }

        /// <summary>
        /// NextTypeID is a string here, so following a chain of types from one to the next takes
        /// one call per step, each with its own proxy.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByNextTypeID(string input_NextTypeID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByNextTypeID(input_NextTypeID);
            }
        }

        /// <summary>
        /// Filters by the int TypeLevel column.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByTypeLevel(int input_TypeLevel)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByTypeLevel(input_TypeLevel);
            }
        }

        /// <summary>
        /// TakeTicketTime is typed string, unlike the DateTime T1 to T3 filters below. No date
        /// parsing or conversion happens here, so the caller must supply the same string form that
        /// the proxy compares.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByTakeTicketTime(input_TakeTicketTime);
            }
        }

        /// <summary>
        /// The fourteen weekday methods from here through SunAfternoonCount each filter one int
        /// column for one half of one day. Each opens its own proxy, so reading every slot for a
        /// week creates fourteen proxies rather than one.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByMonMorningCount(int input_MonMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByMonMorningCount(input_MonMorningCount);
            }
        }

        /// <summary>
        /// Monday afternoon slot, in the same form as the morning filter above.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByMonAfternoonCount(input_MonAfternoonCount);
            }
        }

        /// <summary>
        /// Tuesday morning slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByTueMorningCount(int input_TueMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByTueMorningCount(input_TueMorningCount);
            }
        }

        /// <summary>
        /// Tuesday afternoon slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByTueAfternoonCount(input_TueAfternoonCount);
            }
        }

        /// <summary>
        /// Wednesday morning slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByWedMorningCount(int input_WedMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByWedMorningCount(input_WedMorningCount);
            }
        }

        /// <summary>
        /// Wednesday afternoon slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByWedAfternoonCount(input_WedAfternoonCount);
            }
        }

        /// <summary>
        /// Thursday morning slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByThuMorningCount(int input_ThuMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByThuMorningCount(input_ThuMorningCount);
            }
        }

        /// <summary>
        /// Thursday afternoon slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByThuAfternoonCount(input_ThuAfternoonCount);
            }
        }

        /// <summary>
        /// Friday morning slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByFriMorningCount(int input_FriMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByFriMorningCount(input_FriMorningCount);
            }
        }

        /// <summary>
        /// Friday afternoon slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByFriAfternoonCount(input_FriAfternoonCount);
            }
        }

        /// <summary>
        /// Saturday morning slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesBySatMorningCount(int input_SatMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesBySatMorningCount(input_SatMorningCount);
            }
        }

        /// <summary>
        /// Saturday afternoon slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesBySatAfternoonCount(input_SatAfternoonCount);
            }
        }

        /// <summary>
        /// Sunday morning slot.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesBySunMorningCount(int input_SunMorningCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesBySunMorningCount(input_SunMorningCount);
            }
        }

        /// <summary>
        /// Sunday afternoon slot, the last of the fourteen weekday filters.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesBySunAfternoonCount(input_SunAfternoonCount);
            }
        }

        /// <summary>
        /// The Is* methods from here to IsTerminated take a byte. The proxy receives the raw byte,
        /// so callers must pass the exact stored value.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsPassword(byte input_IsPassword)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsPassword(input_IsPassword);
            }
        }

        /// <summary>
        /// IsID byte filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsID(byte input_IsID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsID(input_IsID);
            }
        }

        /// <summary>
        /// IsIC byte filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsIC(byte input_IsIC)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsIC(input_IsIC);
            }
        }

        /// <summary>
        /// IsCard byte filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsCard(byte input_IsCard)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsCard(input_IsCard);
            }
        }

        /// <summary>
        /// IsTerminated byte filter. Filtering for one value does not exclude rows with other
        /// values from the other methods, which apply no such filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsTerminated(byte input_IsTerminated)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsTerminated(input_IsTerminated);
            }
        }

        /// <summary>
        /// AllowCallCount int filter, matched as an exact value rather than as a bound.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByAllowCallCount(int input_AllowCallCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByAllowCallCount(input_AllowCallCount);
            }
        }

        /// <summary>
        /// RecallCount int filter, also matched as an exact value.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByRecallCount(int input_RecallCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByRecallCount(input_RecallCount);
            }
        }

        /// <summary>
        /// Remark is matched as a whole string by the proxy. Nothing in this layer trims it or
        /// changes its case.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByRemark(string input_Remark)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByRemark(input_Remark);
            }
        }

        /// <summary>
        /// PrintConfigId string filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByPrintConfigId(string input_PrintConfigId)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByPrintConfigId(input_PrintConfigId);
            }
        }

        /// <summary>
        /// VoiceConfiguration string filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByVoiceConfiguration(input_VoiceConfiguration);
            }
        }

        /// <summary>
        /// C1 to C3 take strings, N1 to N3 take decimals and T1 to T3 take DateTimes. The same
        /// nine-column pattern appears again in the transfer record region.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByC1(string input_C1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByC1(input_C1);
            }
        }

        /// <summary>
        /// C2 string filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByC2(string input_C2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByC2(input_C2);
            }
        }

        /// <summary>
        /// C3 string filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByC3(string input_C3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByC3(input_C3);
            }
        }

        /// <summary>
        /// N1 is a decimal, so a value such as 1.50 is passed with its scale and no rounding
        /// happens here.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByN1(decimal input_N1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByN1(input_N1);
            }
        }

        /// <summary>
        /// N2 decimal filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByN2(decimal input_N2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByN2(input_N2);
            }
        }

        /// <summary>
        /// N3 decimal filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByN3(decimal input_N3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByN3(input_N3);
            }
        }

        /// <summary>
        /// The DateTime is forwarded with its time of day and Kind. Nothing truncates it to a date
        /// here, so 10:30 and midnight of the same day are different arguments.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByT1(DateTime input_T1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByT1(input_T1);
            }
        }

        /// <summary>
        /// T2 DateTime filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByT2(DateTime input_T2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByT2(input_T2);
            }
        }

        /// <summary>
        /// T3 DateTime filter.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByT3(DateTime input_T3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByT3(input_T3);
            }
        }

        /// <summary>
        /// Row list for the same column counted by CountqueueservertypesByIsAutoYY. Calling the
        /// count and then this list uses two proxies, so the rows can change between the calls and
        /// the list length can differ from the count.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsAutoYY(byte input_IsAutoYY)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsAutoYY(input_IsAutoYY);
            }
        }

        /// <summary>
        /// List counterpart of the YYDay count.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByYYDay(int input_YYDay)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByYYDay(input_YYDay);
            }
        }

        /// <summary>
        /// List counterpart of the IsbwUser count.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByIsbwUser(byte input_IsbwUser)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByIsbwUser(input_IsbwUser);
            }
        }

        /// <summary>
        /// List counterpart of the AutoYYCount count.
        /// </summary>
        public static List<queueservertype> GetqueueservertypesByAutoYYCount(int input_AutoYYCount)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueueservertypesByAutoYYCount(input_AutoYYCount);
            }
        }

        /// <summary>
        /// The only queue server type query here that takes a combined argument object. Its
        /// SearchModel result is returned as the proxy built it.
        /// </summary>
        public static SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Searchqueueservertype(args);
            }
        }
		
        #endregion queueservertype

        #region queuetimesplit

        /// <summary>
        /// Returns whatever TryLoad yields for the ID. SavequeuetimesplitByID treats a null result
        /// from that same call as "no row with this ID", so callers can use null the same way.
        /// </summary>
        public static queuetimesplit TryGetqueuetimesplitByID(string input_ID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.TryLoadqueuetimesplitByID(input_ID);
            }
        }

        /// <summary>
        /// Uses Load instead of TryLoad. What happens when no row has the ID is decided by the
        /// proxy. When absence is expected and a null is wanted, use TryGetqueuetimesplitByID.
        /// </summary>
        public static queuetimesplit GetqueuetimesplitByID(string input_ID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetimesplitByID(input_ID);
            }
        }

        /// <summary>
        /// Inserts one time split inside a proxy opened with true. The commit runs only after the
        /// insert returns, so if the insert throws, CommitTransaction is never reached.
        /// </summary>
        public static int Insertqueuetimesplit(queuetimesplit obj)
        {
            // The third argument true marks the write form of the proxy. Every method here that
            // calls CommitTransaction opens its proxy this way.
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Holds the proxy's int result so that the commit can run before it is returned.
                var rtn = context.Insertqueuetimesplit(obj);
                // Placed between the insert and the return, so the commit happens only after the
                // insert has completed without an exception.
                context.CommitTransaction();
                return rtn;
            }
        }

        /// <summary>
        /// Insert-or-update keyed on obj.ID. For example, saving an object with ID "A" when no row
        /// "A" exists makes TryLoad return null, so Insert runs. Saving "A" again finds the row, so
        /// Update runs. Both the check and the write go through one proxy with one commit. Passing
        /// null for obj throws when obj.ID is read, before any write.
        /// </summary>
        public static int SavequeuetimesplitByID(queuetimesplit obj)
        {
            // Declared outside the using block so that it can be returned after the proxy is
            // disposed. Both branches below overwrite it.
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The existence check uses the same write proxy as the insert or update that
                // follows, not a separate read-only proxy.
                if (context.TryLoadqueuetimesplitByID(obj.ID) == null)
                {
                    rtn = context.Insertqueuetimesplit(obj);
                }
                else
                {
                    rtn = context.UpdatequeuetimesplitByID(obj);
                }
                // A single commit covers whichever branch ran.
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Unlike the Save method, this performs no existence check. An ID with no row goes
        /// straight to the proxy's update, and its int result is returned as is.
        /// </summary>
        public static int UpdatequeuetimesplitByID(queuetimesplit obj)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                rtn = context.UpdatequeuetimesplitByID(obj);
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Deletes by ID through a write proxy and commits. The int returned is the proxy's delete
        /// result, passed on unchanged.
        /// </summary>
        public static int DeletequeuetimesplitByID(string input_ID)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                rtn = context.DeletequeuetimesplitByID(input_ID);
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Total time split count, with no filter, returned as decimal.
        /// </summary>
        public static decimal Countqueuetimesplits()
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Countqueuetimesplits();
            }
        }

        /// <summary>
        /// Counts rows whose StartTime equals the argument. This is an exact-value filter, not a
        /// range, so it does not count splits that merely contain the given time.
        /// </summary>
        public static decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetimesplitsByStartTime(input_StartTime);
            }
        }

        /// <summary>
        /// Exact-value count on EndTime, with the same limits as the StartTime count.
        /// </summary>
        public static decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetimesplitsByEndTime(input_EndTime);
            }
        }
		
        /// <summary>
        /// Loads all time splits into a List, which stays usable after the proxy is disposed.
        /// </summary>
        public static List<queuetimesplit> Getqueuetimesplits()
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Loadqueuetimesplits();
            }
        }

        /// <summary>
        /// Row list for the same StartTime equality used by the count above.
        /// </summary>
        public static List<queuetimesplit> GetqueuetimesplitsByStartTime(DateTime input_StartTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetimesplitsByStartTime(input_StartTime);
            }
        }

        /// <summary>
        /// Row list for the EndTime equality.
        /// </summary>
        public static List<queuetimesplit> GetqueuetimesplitsByEndTime(DateTime input_EndTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetimesplitsByEndTime(input_EndTime);
            }
        }

        /// <summary>
        /// Free-form query for time splits through a Search_queuetimesplit argument object.
        /// </summary>
        public static SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Searchqueuetimesplit(args);
            }
        }
		
        #endregion queuetimesplit

        #region queuetransferrecord

        /// <summary>
        /// TryLoad-based lookup. Its null result for an absent ID is what
        /// SavequeuetransferrecordByID relies on to choose between insert and update.
        /// </summary>
        public static queuetransferrecord TryGetqueuetransferrecordByID(string input_ID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.TryLoadqueuetransferrecordByID(input_ID);
            }
        }

        /// <summary>
        /// Load-based lookup. Its behaviour for an absent ID is left to the proxy.
        /// </summary>
        public static queuetransferrecord GetqueuetransferrecordByID(string input_ID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordByID(input_ID);
            }
        }

        /// <summary>
        /// Inserts a transfer record in a write proxy, commits, and then returns the proxy's int
        /// result. The return inside the using block still lets Dispose run after the commit.
        /// </summary>
        public static int Insertqueuetransferrecord(queuetransferrecord obj)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Held in rtn so that CommitTransaction can run before the method exits.
                var rtn = context.Insertqueuetransferrecord(obj);
                // Skipped if the insert throws, because the exception leaves the block first.
                context.CommitTransaction();
                return rtn;
            }
        }

        /// <summary>
        /// Upsert on obj.ID, in the same form as the time split Save. With ID "T1" absent, the
        /// insert runs. With "T1" present, the update runs. One commit follows either path.
        /// </summary>
        public static int SavequeuetransferrecordByID(queuetransferrecord obj)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The lookup shares the write proxy with the write that follows.
                if (context.TryLoadqueuetransferrecordByID(obj.ID) == null)
                {
                    rtn = context.Insertqueuetransferrecord(obj);
                }
                else
                {
                    rtn = context.UpdatequeuetransferrecordByID(obj);
                }
                // Commits the insert or the update.
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Plain update by ID with no existence check. When that check is needed, use
        /// SavequeuetransferrecordByID instead.
        /// </summary>
        public static int UpdatequeuetransferrecordByID(queuetransferrecord obj)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                rtn = context.UpdatequeuetransferrecordByID(obj);
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Delete by ID, committed inside its own write proxy.
        /// </summary>
        public static int DeletequeuetransferrecordByID(string input_ID)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                rtn = context.DeletequeuetransferrecordByID(input_ID);
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Unfiltered total of transfer records.
        /// </summary>
        public static decimal Countqueuetransferrecords()
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Countqueuetransferrecords();
            }
        }

        /// <summary>
        /// RecordType is an int filter, matched as an exact value.
        /// </summary>
        public static decimal CountqueuetransferrecordsByRecordType(int input_RecordType)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByRecordType(input_RecordType);
            }
        }

        /// <summary>
        /// CreatedTime is matched as an exact DateTime, including its time part, not as a day or a
        /// range.
        /// </summary>
        public static decimal CountqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByCreatedTime(input_CreatedTime);
            }
        }

        /// <summary>
        /// QueueID count. Counting records for several queues takes one call, and one proxy, per
        /// ID.
        /// </summary>
        public static decimal CountqueuetransferrecordsByQueueID(string input_QueueID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByQueueID(input_QueueID);
            }
        }

        /// <summary>
        /// C1 to C3, N1 to N3 and T1 to T3 count methods follow the same typed single-column
        /// pattern as the queue server type list filters.
        /// </summary>
        public static decimal CountqueuetransferrecordsByC1(string input_C1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByC1(input_C1);
            }
        }

        /// <summary>
        /// C2 string count.
        /// </summary>
        public static decimal CountqueuetransferrecordsByC2(string input_C2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByC2(input_C2);
            }
        }

        /// <summary>
        /// C3 string count.
        /// </summary>
        public static decimal CountqueuetransferrecordsByC3(string input_C3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByC3(input_C3);
            }
        }

        /// <summary>
        /// N1 decimal count, compared to the exact decimal passed in.
        /// </summary>
        public static decimal CountqueuetransferrecordsByN1(decimal input_N1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByN1(input_N1);
            }
        }

        /// <summary>
        /// N2 decimal count.
        /// </summary>
        public static decimal CountqueuetransferrecordsByN2(decimal input_N2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByN2(input_N2);
            }
        }

        /// <summary>
        /// N3 decimal count.
        /// </summary>
        public static decimal CountqueuetransferrecordsByN3(decimal input_N3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByN3(input_N3);
            }
        }

        /// <summary>
        /// T1 DateTime count, with the time part kept.
        /// </summary>
        public static decimal CountqueuetransferrecordsByT1(DateTime input_T1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByT1(input_T1);
            }
        }

        /// <summary>
        /// T2 DateTime count.
        /// </summary>
        public static decimal CountqueuetransferrecordsByT2(DateTime input_T2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByT2(input_T2);
            }
        }

        /// <summary>
        /// T3 DateTime count.
        /// </summary>
        public static decimal CountqueuetransferrecordsByT3(DateTime input_T3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.CountqueuetransferrecordsByT3(input_T3);
            }
        }
		
        /// <summary>
        /// Every transfer record as a List, collected before the proxy is disposed.
        /// </summary>
        public static List<queuetransferrecord> Getqueuetransferrecords()
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Loadqueuetransferrecords();
            }
        }

        /// <summary>
        /// Rows for one RecordType. This pairs with the RecordType count, but that count runs on
        /// its own proxy.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByRecordType(int input_RecordType)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByRecordType(input_RecordType);
            }
        }

        /// <summary>
        /// Rows for one exact CreatedTime.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByCreatedTime(input_CreatedTime);
            }
        }

        /// <summary>
        /// Rows for one QueueID.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByQueueID(string input_QueueID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByQueueID(input_QueueID);
            }
        }

        /// <summary>
        /// C1 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByC1(string input_C1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByC1(input_C1);
            }
        }

        /// <summary>
        /// C2 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByC2(string input_C2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByC2(input_C2);
            }
        }

        /// <summary>
        /// C3 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByC3(string input_C3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByC3(input_C3);
            }
        }

        /// <summary>
        /// N1 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByN1(decimal input_N1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByN1(input_N1);
            }
        }

        /// <summary>
        /// N2 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByN2(decimal input_N2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByN2(input_N2);
            }
        }

        /// <summary>
        /// N3 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByN3(decimal input_N3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByN3(input_N3);
            }
        }

        /// <summary>
        /// T1 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByT1(DateTime input_T1)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByT1(input_T1);
            }
        }

        /// <summary>
        /// T2 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByT2(DateTime input_T2)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByT2(input_T2);
            }
        }

        /// <summary>
        /// T3 row filter.
        /// </summary>
        public static List<queuetransferrecord> GetqueuetransferrecordsByT3(DateTime input_T3)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.LoadqueuetransferrecordsByT3(input_T3);
            }
        }

        /// <summary>
        /// Combined-criteria query for transfer records. It is the only method in this region that
        /// takes more than one filter value at once.
        /// </summary>
        public static SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Searchqueuetransferrecord(args);
            }
        }
		
        #endregion queuetransferrecord

        #region queuetransferrecord_bak

        /// <summary>
        /// Reads from the queuetransferrecord_bak type, which is distinct from queuetransferrecord.
        /// The methods in this region read and write only that type and never touch the main
        /// transfer records.
        /// </summary>
        public static queuetransferrecord_bak TryGetqueuetransferrecord_bakByID(string input_ID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.TryLoadqueuetransferrecord_bakByID(input_ID);
            }
        }

        /// <summary>
        /// Load-based lookup by ID, left to the proxy for missing rows, just like the main transfer
        /// record Get.
        /// </summary>
        public static queuetransferrecord_bak Getqueuetransferrecord_bakByID(string input_ID)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Loadqueuetransferrecord_bakByID(input_ID);
            }
        }

        /// <summary>
        /// Inserts a _bak record and commits in one write proxy. Copying a record from the main
        /// type is not done here, so the caller must build the _bak object itself.
        /// </summary>
        public static int Insertqueuetransferrecord_bak(queuetransferrecord_bak obj)
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Kept so that the commit can run before returning.
                var rtn = context.Insertqueuetransferrecord_bak(obj);
                // Reached only when the insert returned normally.
                context.CommitTransaction();
                return rtn;
            }
        }

        /// <summary>
        /// Upsert for _bak records. A null from TryLoad for obj.ID selects the insert, and any
        /// other result selects the update, with one commit covering either path.
        /// </summary>
        public static int Savequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The existence check runs in the same write proxy as the write it selects.
                if (context.TryLoadqueuetransferrecord_bakByID(obj.ID) == null)
                {
                    rtn = context.Insertqueuetransferrecord_bak(obj);
                }
                else
                {
                    rtn = context.Updatequeuetransferrecord_bakByID(obj);
                }
                // Commits whichever branch ran.
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Direct update with no existence check, committed in its own proxy.
        /// </summary>
        public static int Updatequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                rtn = context.Updatequeuetransferrecord_bakByID(obj);
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Deletes one _bak record by ID and returns the proxy's int result after the commit.
        /// </summary>
        public static int Deletequeuetransferrecord_bakByID(string input_ID)
        {
            var rtn = 0;
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                rtn = context.Deletequeuetransferrecord_bakByID(input_ID);
                context.CommitTransaction();
            }
            return rtn;
        }

        /// <summary>
        /// Total count of _bak records, returned as decimal and read through a proxy opened without
        /// the write flag.
        /// </summary>
        public static decimal Countqueuetransferrecord_baks()
        {
            using (ObjectProxy context = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return context.Countqueuetransferrecord_baks();
            }
        }
		
        #endregion queuetransferrecord_bak

    }
}
