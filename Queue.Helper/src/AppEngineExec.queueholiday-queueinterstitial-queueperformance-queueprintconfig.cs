/*
 * Wraps proxy methods for four tables (holidays, interstitials, performance records and print
 * configurations) as static calls that each run one database operation. Every method builds its
 * own proxy with ObjectProxy.New from the static DBProvider and DBConnStr, makes one or two proxy
 * calls inside a using block, and disposes it, so no connection or transaction outlives a single
 * call. Write methods pass a third argument of true and call CommitTransaction after the write.
 * Read methods pass two arguments and never commit. Save methods look up the key and then insert
 * or update, all on one proxy, so the check and the write are committed together.
 */
using Queue.Helper;
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        #region Table:Queue.Helper.queueholiday
        /// <summary>
        /// Inserts or updates a holiday keyed by obj.ID. The lookup and the chosen write share one
        /// proxy and one commit, unlike a caller running a separate lookup and Update, which would
        /// be two independent calls. obj.ID is read right after the proxy opens, so a null obj
        /// throws a NullReferenceException before any write is attempted.
        /// </summary>
        public static int SavequeueholidayByID(queueholiday obj)
        {
            int result = 0;
            // The true argument goes with the write path. Every method in this file that passes it
            // also calls CommitTransaction before the block ends.
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Only whether this returns null matters. The loaded row itself is discarded, and
                // obj is what gets passed to the insert or update.
                var _DataModel = appEngine.TryLoadqueueholidayByID(obj.ID);
                // For example, if obj.ID is "H1" and TryLoad returns null, Insertqueueholiday runs
                // and result takes its return value. If a row comes back, UpdatequeueholidayByID
                // runs instead.
                if (_DataModel == null)
                {
                    result = appEngine.Insertqueueholiday(obj);
                }
                else
                {
                    result = appEngine.UpdatequeueholidayByID(obj);
                }

                // The commit follows whichever write ran. If the lookup or the write throws, this
                // line is skipped and the using block still disposes the proxy, so
                // CommitTransaction is never called for that attempt.
                appEngine.CommitTransaction();
            }
            // result is handed back after the proxy has been disposed. It is the integer reported
            // by the insert or update that ran.
            return result;
        }
        /// <summary>
        /// Updates by key with no existence check and no fallback to an insert. What result holds
        /// for a key with no row is whatever the proxy's update returns.
        /// </summary>
        public static int UpdatequeueholidayByID(queueholiday obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.UpdatequeueholidayByID(obj);
                // The commit comes only after the update returns, so an update that throws never
                // reaches CommitTransaction.
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes by key in its own committed proxy. input_ID is handed over unchanged, so a null
        /// or empty key is left entirely to the proxy's delete.
        /// </summary>
        public static int DeletequeueholidayByID(string input_ID)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.DeletequeueholidayByID(input_ID);
                // The delete and its commit belong to this call alone. Deleting several keys
                // through this method commits each one separately rather than as a group.
                appEngine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Read-only: the proxy is opened with two arguments and no commit is made. The count comes
        /// back as a decimal, as the proxy returns it, so callers that need an int must convert it
        /// themselves.
        /// </summary>
        public static decimal Countqueueholidays()
        {
            // Returning inside the using block evaluates the proxy call first and then disposes
            // the proxy before the caller receives the value.
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Countqueueholidays();
            }
        }
        /// <summary>
        /// Counts holidays filtered by one DateTime value. How any time-of-day part is compared is
        /// decided by the proxy method, not here.
        /// </summary>
        public static decimal CountqueueholidaysByDate(DateTime input_Date)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueholidaysByDate(input_Date);
            }
        }
        /// <summary>
        /// input_Record is a raw Byte passed through as is. Which values are meaningful is set by
        /// the stored data; nothing here validates it.
        /// </summary>
        public static decimal CountqueueholidaysByRecord(Byte input_Record)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueholidaysByRecord(input_Record);
            }
        }
        /// <summary>
        /// Same pattern as the other counts, filtered by a single creation-time value handed to the
        /// proxy unchanged.
        /// </summary>
        public static decimal CountqueueholidaysByCreateTime(DateTime input_CreateTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueholidaysByCreateTime(input_CreateTime);
            }
        }

        /// <summary>
        /// Loads all holiday rows in one call. Because the result is a List, it is already filled
        /// in before the proxy is disposed and stays usable after the method returns.
        /// </summary>
        public static List<queueholiday> Getqueueholidays()
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Loadqueueholidays();
            }
        }
        /// <summary>
        /// Returns the proxy's list for the given date filter. An empty result comes back as
        /// whatever list the proxy builds.
        /// </summary>
        public static List<queueholiday> GetqueueholidaysByDate(DateTime input_Date)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueholidaysByDate(input_Date);
            }
        }
        /// <summary>
        /// Byte filter counterpart of CountqueueholidaysByRecord. Pass the same value to both to
        /// get a list whose size matches the count.
        /// </summary>
        public static List<queueholiday> GetqueueholidaysByRecord(Byte input_Record)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueholidaysByRecord(input_Record);
            }
        }
        /// <summary>
        /// Lists holidays for one creation-time value, using a read-only proxy that is disposed
        /// before the list reaches the caller.
        /// </summary>
        public static List<queueholiday> GetqueueholidaysByCreateTime(DateTime input_CreateTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueholidaysByCreateTime(input_CreateTime);
            }
        }

        #region Search
        /// <summary>
        /// Passes the search arguments straight through and returns the proxy's SearchModel
        /// unchanged. Any filtering or paging is carried in args and handled by the proxy.
        /// </summary>
        public static SearchModel<queueholiday> Searchqueueholiday(Search_queueholiday args)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Searchqueueholiday(args);
            }
        }
        #endregion Search

        #endregion Table:Queue.Helper.queueholiday

        #region Table:Queue.Helper.queueinterstitial
        /// <summary>
        /// The Save methods in this file treat a null result from TryLoad as "no row with this
        /// key". Use this call when a missing row is a normal outcome.
        /// </summary>
        public static queueinterstitial TryGetqueueinterstitialByID(string input_ID)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.TryLoadqueueinterstitialByID(input_ID);
            }
        }
        /// <summary>
        /// Non-Try load by key. How it reacts to a missing key is set by the proxy's Load method.
        /// The Save methods do not use it for their existence check.
        /// </summary>
        public static queueinterstitial GetqueueinterstitialByID(string input_ID)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialByID(input_ID);
            }
        }
        /// <summary>
        /// Inserts without checking whether the key already exists, so a duplicate ID is left to
        /// the proxy and the database to reject or accept. Use the Save method when the row may
        /// already be there.
        /// </summary>
        public static int Insertqueueinterstitial(queueinterstitial obj)
        {
            // The write proxy stays open across both the insert and the commit. Returning from
            // inside the block still disposes it on the way out.
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                var result = appEngine.Insertqueueinterstitial(obj);
                // The commit sits between the insert and the return, so the value is handed back
                // only after CommitTransaction has completed without throwing.
                appEngine.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Same check-then-write pattern as the holiday save, keyed on obj.ID, with the lookup, the
        /// write and the commit all on one proxy.
        /// </summary>
        public static int SavequeueinterstitialByID(queueinterstitial obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj fails here on the ID access, before either write branch runs.
                var _DataModel = appEngine.TryLoadqueueinterstitialByID(obj.ID);
                if (_DataModel == null)
                {
                    result = appEngine.Insertqueueinterstitial(obj);
                }
                else
                {
                    result = appEngine.UpdatequeueinterstitialByID(obj);
                }

                // Reached after either branch. Because there is exactly one commit, the insert and
                // update paths behave the same from the caller's side apart from their return
                // value.
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates an interstitial by ID with no fallback insert, committed in its own proxy.
        /// </summary>
        public static int UpdatequeueinterstitialByID(queueinterstitial obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.UpdatequeueinterstitialByID(obj);
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes one interstitial by ID. The count returned is whatever the proxy's delete
        /// reports, captured before the commit.
        /// </summary>
        public static int DeletequeueinterstitialByID(string input_ID)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.DeletequeueinterstitialByID(input_ID);
                appEngine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts every interstitial row. Like all counts here, the result is a decimal.
        /// </summary>
        public static decimal Countqueueinterstitials()
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Countqueueinterstitials();
            }
        }
        /// <summary>
        /// Filters the count by a device identifier string passed through unchanged. Case and
        /// whitespace handling are up to the proxy.
        /// </summary>
        public static decimal CountqueueinterstitialsByDeviceId(string input_DeviceId)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByDeviceId(input_DeviceId);
            }
        }
        /// <summary>
        /// Counts by device name. The string is not trimmed or normalised before the proxy call.
        /// </summary>
        public static decimal CountqueueinterstitialsByDeviceName(string input_DeviceName)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByDeviceName(input_DeviceName);
            }
        }
        /// <summary>
        /// Counts rows whose content matches the given string, as interpreted by the proxy count.
        /// </summary>
        public static decimal CountqueueinterstitialsByContent(string input_Content)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByContent(input_Content);
            }
        }
        /// <summary>
        /// Style flags such as IsBold are taken as a Byte rather than a bool, so the caller
        /// supplies the stored byte value directly.
        /// </summary>
        public static decimal CountqueueinterstitialsByIsBold(Byte input_IsBold)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByIsBold(input_IsBold);
            }
        }
        /// <summary>
        /// Byte flag filter, used the same way as the IsBold count.
        /// </summary>
        public static decimal CountqueueinterstitialsByIsItalic(Byte input_IsItalic)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByIsItalic(input_IsItalic);
            }
        }
        /// <summary>
        /// Byte flag filter for underline. Values outside those stored simply match nothing in the
        /// proxy query.
        /// </summary>
        public static decimal CountqueueinterstitialsByIsUnderline(Byte input_IsUnderline)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByIsUnderline(input_IsUnderline);
            }
        }
        /// <summary>
        /// Byte flag filter handed unchanged to the proxy count.
        /// </summary>
        public static decimal CountqueueinterstitialsByIsDeleteline(Byte input_IsDeleteline)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByIsDeleteline(input_IsDeleteline);
            }
        }
        /// <summary>
        /// Byte flag filter for transparency, with the same raw-byte convention as the other style
        /// flags.
        /// </summary>
        public static decimal CountqueueinterstitialsByIsTransparent(Byte input_IsTransparent)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByIsTransparent(input_IsTransparent);
            }
        }
        /// <summary>
        /// Colour filters are plain strings, so the caller's format has to match the stored text.
        /// No conversion happens here.
        /// </summary>
        public static decimal CountqueueinterstitialsByFontColor(string input_FontColor)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByFontColor(input_FontColor);
            }
        }
        /// <summary>
        /// String filter on background colour, with the same matching rules as the font colour
        /// count.
        /// </summary>
        public static decimal CountqueueinterstitialsByBackColor(string input_BackColor)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByBackColor(input_BackColor);
            }
        }
        /// <summary>
        /// Int32 filter handed straight to the proxy. No range is enforced here.
        /// </summary>
        public static decimal CountqueueinterstitialsByFontSize(Int32 input_FontSize)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByFontSize(input_FontSize);
            }
        }
        /// <summary>
        /// Int32 filter on direction. Which numbers are valid is not checked in this wrapper.
        /// </summary>
        public static decimal CountqueueinterstitialsByDirection(Int32 input_Direction)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByDirection(input_Direction);
            }
        }
        /// <summary>
        /// Int32 filter on speed, passed through unchanged.
        /// </summary>
        public static decimal CountqueueinterstitialsBySpeed(Int32 input_Speed)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsBySpeed(input_Speed);
            }
        }
        /// <summary>
        /// Int32 filter on position, passed through unchanged.
        /// </summary>
        public static decimal CountqueueinterstitialsByPosition(Int32 input_Position)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByPosition(input_Position);
            }
        }
        /// <summary>
        /// Takes one DateTime value. The proxy decides how it is matched against stored start
        /// times.
        /// </summary>
        public static decimal CountqueueinterstitialsByStartTime(DateTime input_StartTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByStartTime(input_StartTime);
            }
        }
        /// <summary>
        /// Single DateTime filter for the end time, with the same convention as the start-time
        /// count.
        /// </summary>
        public static decimal CountqueueinterstitialsByEndTime(DateTime input_EndTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByEndTime(input_EndTime);
            }
        }
        /// <summary>
        /// Counts by creation time, matching the list method that takes the same argument.
        /// </summary>
        public static decimal CountqueueinterstitialsByCreateTime(DateTime input_CreateTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Byte filter shared in form with the holiday Record count, but it queries the
        /// interstitial table.
        /// </summary>
        public static decimal CountqueueinterstitialsByRecord(Byte input_Record)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueinterstitialsByRecord(input_Record);
            }
        }

        /// <summary>
        /// Loads all interstitials in one round trip. No paging parameters exist here, so the whole
        /// table comes back in one list.
        /// </summary>
        public static List<queueinterstitial> Getqueueinterstitials()
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Loadqueueinterstitials();
            }
        }
        /// <summary>
        /// Lists interstitials for one device identifier. Pair it with the matching count to check
        /// the expected size.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByDeviceId(string input_DeviceId)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByDeviceId(input_DeviceId);
            }
        }
        /// <summary>
        /// Lists by device name string, unchanged.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByDeviceName(string input_DeviceName)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByDeviceName(input_DeviceName);
            }
        }
        /// <summary>
        /// Lists by exact content argument, as interpreted by the proxy.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByContent(string input_Content)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByContent(input_Content);
            }
        }
        /// <summary>
        /// Byte-flag list filter. The caller passes the raw stored value.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByIsBold(Byte input_IsBold)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByIsBold(input_IsBold);
            }
        }
        /// <summary>
        /// Byte-flag list filter for italic.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByIsItalic(Byte input_IsItalic)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByIsItalic(input_IsItalic);
            }
        }
        /// <summary>
        /// Byte-flag list filter for underline.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByIsUnderline(Byte input_IsUnderline)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByIsUnderline(input_IsUnderline);
            }
        }
        /// <summary>
        /// Byte-flag list filter, passed through unchanged.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByIsDeleteline(Byte input_IsDeleteline)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByIsDeleteline(input_IsDeleteline);
            }
        }
        /// <summary>
        /// Byte-flag list filter for transparency.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByIsTransparent(Byte input_IsTransparent)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByIsTransparent(input_IsTransparent);
            }
        }
        /// <summary>
        /// String colour list filter. The text must match the stored format.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByFontColor(string input_FontColor)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByFontColor(input_FontColor);
            }
        }
        /// <summary>
        /// String background-colour list filter.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByBackColor(string input_BackColor)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByBackColor(input_BackColor);
            }
        }
        /// <summary>
        /// Int32 list filter on font size.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByFontSize(Int32 input_FontSize)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByFontSize(input_FontSize);
            }
        }
        /// <summary>
        /// Int32 list filter on direction.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByDirection(Int32 input_Direction)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByDirection(input_Direction);
            }
        }
        /// <summary>
        /// Int32 list filter on speed.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsBySpeed(Int32 input_Speed)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsBySpeed(input_Speed);
            }
        }
        /// <summary>
        /// Int32 list filter on position.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByPosition(Int32 input_Position)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByPosition(input_Position);
            }
        }
        /// <summary>
        /// List filtered by one start-time value.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByStartTime(DateTime input_StartTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByStartTime(input_StartTime);
            }
        }
        /// <summary>
        /// List filtered by one end-time value.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByEndTime(DateTime input_EndTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByEndTime(input_EndTime);
            }
        }
        /// <summary>
        /// List filtered by one creation-time value.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByCreateTime(DateTime input_CreateTime)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Byte list filter on Record for this table.
        /// </summary>
        public static List<queueinterstitial> GetqueueinterstitialsByRecord(Byte input_Record)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueinterstitialsByRecord(input_Record);
            }
        }

        #region Search
        /// <summary>
        /// Interstitial search. The arguments go to the proxy untouched and its SearchModel is
        /// returned as is.
        /// </summary>
        public static SearchModel<queueinterstitial> Searchqueueinterstitial(Search_queueinterstitial args)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Searchqueueinterstitial(args);
            }
        }
        #endregion Search

        #endregion Table:Queue.Helper.queueinterstitial

        #region Table:Queue.Helper.queueperformance
        /// <summary>
        /// The performance table's key property is Id rather than ID, so these methods take
        /// input_Id and the save reads obj.Id.
        /// </summary>
        public static queueperformance TryGetqueueperformanceById(string input_Id)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.TryLoadqueueperformanceById(input_Id);
            }
        }
        /// <summary>
        /// Non-Try load by Id. Its behaviour on a missing key comes from the proxy, not from this
        /// wrapper.
        /// </summary>
        public static queueperformance GetqueueperformanceById(string input_Id)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformanceById(input_Id);
            }
        }
        /// <summary>
        /// Plain insert with no key check, committed before the result is returned from inside the
        /// block.
        /// </summary>
        public static int Insertqueueperformance(queueperformance obj)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                var result = appEngine.Insertqueueperformance(obj);
                appEngine.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Inserts or updates by obj.Id. The existence check and the write run on one write proxy
        /// and share a single commit.
        /// </summary>
        public static int SavequeueperformanceById(queueperformance obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // For example, if no row has the given Id, this returns null and
                // Insertqueueperformance runs. Any non-null result selects
                // UpdatequeueperformanceById.
                var _DataModel = appEngine.TryLoadqueueperformanceById(obj.Id);
                if (_DataModel == null)
                {
                    result = appEngine.Insertqueueperformance(obj);
                }
                else
                {
                    result = appEngine.UpdatequeueperformanceById(obj);
                }

                // This commit is skipped if either write throws, and the using block still
                // disposes the proxy.
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates by Id only, never inserting, in its own committed proxy.
        /// </summary>
        public static int UpdatequeueperformanceById(queueperformance obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.UpdatequeueperformanceById(obj);
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes by Id. The key string is forwarded unchanged, so empty or null handling rests
        /// with the proxy.
        /// </summary>
        public static int DeletequeueperformanceById(string input_Id)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.DeletequeueperformanceById(input_Id);
                appEngine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts every performance row. The result is a decimal.
        /// </summary>
        public static decimal Countqueueperformances()
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Countqueueperformances();
            }
        }
        /// <summary>
        /// input_Month is a string, so its format must match the stored text exactly as the proxy
        /// compares it. Nothing is parsed here.
        /// </summary>
        public static decimal CountqueueperformancesByMonth(string input_Month)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByMonth(input_Month);
            }
        }
        /// <summary>
        /// Counts by account string, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByAccount(string input_Account)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByAccount(input_Account);
            }
        }
        /// <summary>
        /// Counts by name string, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByName(string input_Name)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByName(input_Name);
            }
        }
        /// <summary>
        /// Int32 count filter. No lower or upper bound is enforced here.
        /// </summary>
        public static decimal CountqueueperformancesByCallCount(Int32 input_CallCount)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByCallCount(input_CallCount);
            }
        }
        /// <summary>
        /// Int32 volume filter passed through to the proxy.
        /// </summary>
        public static decimal CountqueueperformancesByNoBusinessVolume(Int32 input_NoBusinessVolume)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByNoBusinessVolume(input_NoBusinessVolume);
            }
        }
        /// <summary>
        /// Score filters take Decimal values. Because decimal keeps its scale, 5 and 5.00 are
        /// distinct values on the C# side; how the proxy compares them is its own concern.
        /// </summary>
        public static decimal CountqueueperformancesByNoBusinessScore(Decimal input_NoBusinessScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByNoBusinessScore(input_NoBusinessScore);
            }
        }
        /// <summary>
        /// Int32 volume filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByBusinessVolume(Int32 input_BusinessVolume)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByBusinessVolume(input_BusinessVolume);
            }
        }
        /// <summary>
        /// Decimal score filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByBusinessScore(Decimal input_BusinessScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByBusinessScore(input_BusinessScore);
            }
        }
        /// <summary>
        /// Int32 volume filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByGSBusinessVolume(Int32 input_GSBusinessVolume)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByGSBusinessVolume(input_GSBusinessVolume);
            }
        }
        /// <summary>
        /// Decimal score filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByGSBusinessScore(Decimal input_GSBusinessScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByGSBusinessScore(input_GSBusinessScore);
            }
        }
        /// <summary>
        /// Decimal filter on the summed score as stored. No sum is computed here.
        /// </summary>
        public static decimal CountqueueperformancesBySumScore(Decimal input_SumScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesBySumScore(input_SumScore);
            }
        }
        /// <summary>
        /// Decimal filter on the stored calculated score. This wrapper does no calculation.
        /// </summary>
        public static decimal CountqueueperformancesByCalculatedScore(Decimal input_CalculatedScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByCalculatedScore(input_CalculatedScore);
            }
        }
        /// <summary>
        /// Decimal score filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByReceiveScore(Decimal input_ReceiveScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByReceiveScore(input_ReceiveScore);
            }
        }
        /// <summary>
        /// Decimal score filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByServiceScore(Decimal input_ServiceScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByServiceScore(input_ServiceScore);
            }
        }
        /// <summary>
        /// Decimal score filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByAttendanceScore(Decimal input_AttendanceScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByAttendanceScore(input_AttendanceScore);
            }
        }
        /// <summary>
        /// Decimal score filter, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByOtherScore(Decimal input_OtherScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByOtherScore(input_OtherScore);
            }
        }
        /// <summary>
        /// Decimal filter on the stored total score. No totalling happens in this method.
        /// </summary>
        public static decimal CountqueueperformancesByTotalScore(Decimal input_TotalScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByTotalScore(input_TotalScore);
            }
        }
        /// <summary>
        /// Counts by group identifier string, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueperformancesByGroupId(string input_GroupId)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueperformancesByGroupId(input_GroupId);
            }
        }

        /// <summary>
        /// Loads every performance row in one list, with no paging.
        /// </summary>
        public static List<queueperformance> Getqueueperformances()
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Loadqueueperformances();
            }
        }
        /// <summary>
        /// Lists the rows for a month string that must match the stored format.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByMonth(string input_Month)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByMonth(input_Month);
            }
        }
        /// <summary>
        /// Lists the rows for one account string.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByAccount(string input_Account)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByAccount(input_Account);
            }
        }
        /// <summary>
        /// Lists the rows for one name string.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByName(string input_Name)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByName(input_Name);
            }
        }
        /// <summary>
        /// Int32 list filter on call count.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByCallCount(Int32 input_CallCount)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByCallCount(input_CallCount);
            }
        }
        /// <summary>
        /// Int32 list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByNoBusinessVolume(Int32 input_NoBusinessVolume)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByNoBusinessVolume(input_NoBusinessVolume);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByNoBusinessScore(Decimal input_NoBusinessScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByNoBusinessScore(input_NoBusinessScore);
            }
        }
        /// <summary>
        /// Int32 list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByBusinessVolume(Int32 input_BusinessVolume)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByBusinessVolume(input_BusinessVolume);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByBusinessScore(Decimal input_BusinessScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByBusinessScore(input_BusinessScore);
            }
        }
        /// <summary>
        /// Int32 list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByGSBusinessVolume(Int32 input_GSBusinessVolume)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByGSBusinessVolume(input_GSBusinessVolume);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByGSBusinessScore(Decimal input_GSBusinessScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByGSBusinessScore(input_GSBusinessScore);
            }
        }
        /// <summary>
        /// Decimal list filter on the stored summed score.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesBySumScore(Decimal input_SumScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesBySumScore(input_SumScore);
            }
        }
        /// <summary>
        /// Decimal list filter on the stored calculated score.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByCalculatedScore(Decimal input_CalculatedScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByCalculatedScore(input_CalculatedScore);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByReceiveScore(Decimal input_ReceiveScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByReceiveScore(input_ReceiveScore);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByServiceScore(Decimal input_ServiceScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByServiceScore(input_ServiceScore);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByAttendanceScore(Decimal input_AttendanceScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByAttendanceScore(input_AttendanceScore);
            }
        }
        /// <summary>
        /// Decimal list filter, forwarded unchanged.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByOtherScore(Decimal input_OtherScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByOtherScore(input_OtherScore);
            }
        }
        /// <summary>
        /// Decimal list filter on the stored total score.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByTotalScore(Decimal input_TotalScore)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByTotalScore(input_TotalScore);
            }
        }
        /// <summary>
        /// Lists the rows for one group identifier string.
        /// </summary>
        public static List<queueperformance> GetqueueperformancesByGroupId(string input_GroupId)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueperformancesByGroupId(input_GroupId);
            }
        }

        #region Search
        /// <summary>
        /// Performance search. args goes to the proxy as is and its SearchModel is returned without
        /// change.
        /// </summary>
        public static SearchModel<queueperformance> Searchqueueperformance(Search_queueperformance args)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Searchqueueperformance(args);
            }
        }
        #endregion Search

        #endregion Table:Queue.Helper.queueperformance

        #region Table:Queue.Helper.queueprintconfig
        /// <summary>
        /// Try-load by ID for print configurations. The save below relies on a null result here to
        /// mean that no row has the key.
        /// </summary>
        public static queueprintconfig TryGetqueueprintconfigByID(string input_ID)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.TryLoadqueueprintconfigByID(input_ID);
            }
        }
        /// <summary>
        /// Non-Try load by ID. How a missing key is handled comes from the proxy's Load method.
        /// </summary>
        public static queueprintconfig GetqueueprintconfigByID(string input_ID)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.LoadqueueprintconfigByID(input_ID);
            }
        }
        /// <summary>
        /// Inserts without a key check, commits, then returns the proxy's result from inside the
        /// block.
        /// </summary>
        public static int Insertqueueprintconfig(queueprintconfig obj)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                var result = appEngine.Insertqueueprintconfig(obj);
                appEngine.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Check-then-write save keyed on obj.ID, following the same one-proxy, one-commit pattern
        /// as the other tables.
        /// </summary>
        public static int SavequeueprintconfigByID(queueprintconfig obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null result selects the insert branch, and any row found selects the update
                // branch. The loaded object is not used further.
                var _DataModel = appEngine.TryLoadqueueprintconfigByID(obj.ID);
                if (_DataModel == null)
                {
                    result = appEngine.Insertqueueprintconfig(obj);
                }
                else
                {
                    result = appEngine.UpdatequeueprintconfigByID(obj);
                }

                // The single commit covers whichever branch ran. It is skipped if either branch
                // throws.
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Update by ID with no insert fallback, committed in its own proxy.
        /// </summary>
        public static int UpdatequeueprintconfigByID(queueprintconfig obj)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.UpdatequeueprintconfigByID(obj);
                appEngine.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Delete by ID in its own committed proxy. The result is captured before the commit.
        /// </summary>
        public static int DeletequeueprintconfigByID(string input_ID)
        {
            int result = 0;
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = appEngine.DeletequeueprintconfigByID(input_ID);
                appEngine.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Counts every print configuration row, returned as a decimal.
        /// </summary>
        public static decimal Countqueueprintconfigs()
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.Countqueueprintconfigs();
            }
        }
        /// <summary>
        /// Counts by content string, forwarded unchanged.
        /// </summary>
        public static decimal CountqueueprintconfigsByContent(string input_Content)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueprintconfigsByContent(input_Content);
            }
        }
        /// <summary>
        /// Passes input_C1 unchanged to the matching proxy count.
        /// </summary>
        public static decimal CountqueueprintconfigsByC1(string input_C1)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueprintconfigsByC1(input_C1);
            }
        }
        /// <summary>
        /// Passes input_C2 unchanged to the matching proxy count.
        /// </summary>
        public static decimal CountqueueprintconfigsByC2(string input_C2)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueprintconfigsByC2(input_C2);
            }
        }
        /// <summary>
        /// Passes input_C3 unchanged to the matching proxy count.
        /// </summary>
        public static decimal CountqueueprintconfigsByC3(string input_C3)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueprintconfigsByC3(input_C3);
            }
        }
        /// <summary>
        /// Passes the Decimal input_N1 unchanged to the matching proxy count.
        /// </summary>
        public static decimal CountqueueprintconfigsByN1(Decimal input_N1)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueprintconfigsByN1(input_N1);
            }
        }
        /// <summary>
        /// Passes the Decimal input_N2 unchanged to the matching proxy count.
        /// </summary>
        public static decimal CountqueueprintconfigsByN2(Decimal input_N2)
        {
            using (var appEngine = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return appEngine.CountqueueprintconfigsByN2(input_N2);
            }
        }
        #endregion Table:Queue.Helper.queueprintconfig

    }
}
