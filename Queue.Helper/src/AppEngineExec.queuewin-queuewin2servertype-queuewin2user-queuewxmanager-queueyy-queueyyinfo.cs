/*
 * Exposes static wrappers over ObjectProxy for the queuewin, queuewin2servertype, queuewin2user,
 * queuewxmanager, queueyy and queueyyinfo records. Every method builds a fresh ObjectProxy from
 * the shared DBProvider and DBConnStr values, makes one or two proxy calls, and disposes the proxy
 * through a using block before returning. Lookups, counts and searches use the two-argument
 * factory. Inserts, saves, updates and deletes pass true as a third argument and call
 * CommitTransaction before the block ends. Save methods run a TryLoad lookup and then an Insert or
 * Update on the same proxy, so one commit covers both steps.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;

namespace Queue.Helper
{
    public static partial class AppEngineExec
	{
        /// <summary>
        /// Filters queuewin rows on N1 by passing the decimal straight to the proxy. How rows are
        /// matched, and whether an empty list or something else comes back when none match, is
        /// decided inside ObjectProxy.
        /// </summary>
        public static List<queuewin> GetqueuewinsByN1(decimal input_N1)
        {
            // Lookups use the two-argument factory and never call CommitTransaction. Because the
            // return sits inside the using block, the proxy call finishes before Dispose runs, and
            // the list reaches the caller after that.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByN1(input_N1);
            }
        }
        /// <summary>
        /// Same shape as the N1 lookup, keyed on N2. The argument is a non-nullable decimal, so a
        /// caller cannot ask for rows where N2 is absent through this method.
        /// </summary>
        public static List<queuewin> GetqueuewinsByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByN2(input_N2);
            }
        }
        /// <summary>
        /// Same shape again, keyed on N3. Each of these lookups opens and disposes its own proxy,
        /// so calling several in a row gives separate proxy sessions rather than one shared one.
        /// </summary>
        public static List<queuewin> GetqueuewinsByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByN3(input_N3);
            }
        }
        /// <summary>
        /// Filters queuewin rows on T1. The DateTime is forwarded as given, so its precision and
        /// Kind reach the proxy unchanged, and any rounding or time-zone handling happens there.
        /// </summary>
        public static List<queuewin> GetqueuewinsByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByT1(input_T1);
            }
        }
        /// <summary>
        /// T2 counterpart of the T1 lookup, with the same pass-through of the DateTime value.
        /// </summary>
        public static List<queuewin> GetqueuewinsByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByT2(input_T2);
            }
        }
        /// <summary>
        /// T3 counterpart, last of the single-column queuewin lookups here.
        /// </summary>
        public static List<queuewin> GetqueuewinsByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewinsByT3(input_T3);
            }
        }
        /// <summary>
        /// Hands the whole Search_queuewin argument object to the proxy and returns its
        /// SearchModel. Every criterion the object carries is interpreted by ObjectProxy, not here.
        /// </summary>
        public static SearchModel<queuewin> Searchqueuewin(Search_queuewin args)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuewin(args);
            }
        }
        /// <summary>
        /// Looks up one link by both WinID and TypeID. Savequeuewin2servertypeByWinID_TypeID treats
        /// a null from this same proxy call as "no such row", so this is the variant to use when
        /// the row may legitimately be missing.
        /// </summary>
        public static queuewin2servertype TryGetqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
            }
        }
        /// <summary>
        /// Uses the non-Try loader for the same composite key. What it does when nothing matches is
        /// set by ObjectProxy, so callers that must handle absence should use the Try version
        /// above.
        /// </summary>
        public static queuewin2servertype Getqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
            }
        }
        /// <summary>
        /// Opens a transactional proxy (third argument true), inserts obj and commits. The return
        /// inside using hands back result only after the commit, and then Dispose runs.
        /// </summary>
        public static int Insertqueuewin2servertype(queuewin2servertype obj)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = proxy.Insertqueuewin2servertype(obj);
                // If Insertqueuewin2servertype throws, this line is skipped and the exception
                // leaves through the using block, which still disposes the proxy.
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Insert-or-update keyed on WinID and TypeID. For example, with obj.WinID "w1" and
        /// obj.TypeID "t1", the first call finds no row and inserts. A second call with the same
        /// pair finds that row and goes to Update, so repeating the call does not add a duplicate
        /// through this path.
        /// </summary>
        public static int Savequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The existence check runs on the same transactional proxy as the write that
                // follows. obj must be non-null because its WinID and TypeID are read here before
                // any proxy work.
                if (proxy.TryLoadqueuewin2servertypeByWinID_TypeID(obj.WinID, obj.TypeID) == null)
                {
                    result = proxy.Insertqueuewin2servertype(obj);
                }
                else
                {
                    result = proxy.Updatequeuewin2servertypeByWinID_TypeID(obj);
                }
                // A single commit after the if/else covers whichever branch ran. It is reached
                // only if that branch returns without throwing.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates the link matching obj's WinID and TypeID with no existence check first, unlike
        /// Save. Its result comes from the proxy's update call whether or not a row matched.
        /// </summary>
        public static int Updatequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Updatequeuewin2servertypeByWinID_TypeID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Deletes by the full WinID and TypeID pair inside its own transaction. The int from the
        /// proxy is passed through unchanged after the commit.
        /// </summary>
        public static int Deletequeuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Deletequeuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Counts all queuewin2servertype rows. The proxy returns a decimal, and this wrapper keeps
        /// that type rather than narrowing it to int.
        /// </summary>
        public static decimal Countqueuewin2servertypes()
        {
             using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
             {
                 return proxy.Countqueuewin2servertypes();
             }
        }
        /// <summary>
        /// Counts links for one WinID, so it counts across every TypeID paired with that window
        /// value.
        /// </summary>
        public static decimal Countqueuewin2servertypesByWinID(string input_WinID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuewin2servertypesByWinID(input_WinID);
            }
        }
        /// <summary>
        /// Counts links for one TypeID, the other half of the composite key.
        /// </summary>
        public static decimal Countqueuewin2servertypesByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuewin2servertypesByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Counts links by Priority. This is the only non-key column of queuewin2servertype that
        /// this file can count or list by.
        /// </summary>
        public static decimal Countqueuewin2servertypesByPriority(int input_Priority)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuewin2servertypesByPriority(input_Priority);
            }
        }
        /// <summary>
        /// Loads every queuewin2servertype row in one list with no paging or filter, so its size
        /// grows with the table.
        /// </summary>
        public static List<queuewin2servertype> Getqueuewin2servertypes()
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                 return proxy.Loadqueuewin2servertypes();
            }
        }
        /// <summary>
        /// Lists links for one WinID. Unlike the composite-key lookups above, this can return many
        /// rows.
        /// </summary>
        public static List<queuewin2servertype> Getqueuewin2servertypesByWinID(string input_WinID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2servertypesByWinID(input_WinID);
            }
        }
        /// <summary>
        /// Lists links for one TypeID, mirroring the WinID lookup above.
        /// </summary>
        public static List<queuewin2servertype> Getqueuewin2servertypesByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2servertypesByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Lists links by Priority. The int is forwarded unchanged, and matching is left to the
        /// proxy.
        /// </summary>
        public static List<queuewin2servertype> Getqueuewin2servertypesByPriority(int input_Priority)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2servertypesByPriority(input_Priority);
            }
        }
        /// <summary>
        /// Search over queuewin2servertype through the proxy. Criteria and paging live in
        /// Search_queuewin2servertype and are read only by ObjectProxy.
        /// </summary>
        public static SearchModel<queuewin2servertype> Searchqueuewin2servertype(Search_queuewin2servertype args)
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuewin2servertype(args);
            }
        }
        /// <summary>
        /// Try-lookup of one queuewin2user link by WinID and UserID.
        /// Savequeuewin2userByWinID_UserID relies on this same proxy call returning null when no
        /// row exists.
        /// </summary>
        public static queuewin2user TryGetqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuewin2userByWinID_UserID(input_WinID, input_UserID);
            }
        }
        /// <summary>
        /// Non-Try lookup by the same pair. What happens when nothing matches is defined by
        /// ObjectProxy, not here.
        /// </summary>
        public static queuewin2user Getqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2userByWinID_UserID(input_WinID, input_UserID);
            }
        }
        /// <summary>
        /// Transactional insert of one link, committed before result is returned.
        /// </summary>
        public static int Insertqueuewin2user(queuewin2user obj)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = proxy.Insertqueuewin2user(obj);
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Insert-or-update keyed on WinID and UserID, with the same flow as the servertype Save. A
        /// missing pair is inserted, an existing pair is updated, and one commit closes both paths.
        /// </summary>
        public static int Savequeuewin2userByWinID_UserID(queuewin2user obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // obj.WinID and obj.UserID are dereferenced here, so a null obj throws before the
                // proxy is used for anything but its creation.
                if (proxy.TryLoadqueuewin2userByWinID_UserID(obj.WinID, obj.UserID) == null)
                {
                    result = proxy.Insertqueuewin2user(obj);
                }
                else
                {
                    result = proxy.Updatequeuewin2userByWinID_UserID(obj);
                }
                // This commit runs only after the chosen branch returns. An exception in either
                // branch skips it.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Takes the current WinID value (ooo_input_WinID) and its replacement, and sends both to
        /// the proxy in one committed call. It works from the two strings alone, without an entity
        /// object.
        /// </summary>
        public static int Updatequeuewin2user_WinID(string ooo_input_WinID, string new_input_WinID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The argument order matters: the ooo_ value comes first and the new value second,
                // matching the proxy method's parameter order.
                result = proxy.Updatequeuewin2user_WinID(ooo_input_WinID, new_input_WinID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// UserID counterpart of the WinID rewrite above. The old value comes first and the
        /// replacement second, both in one committed call.
        /// </summary>
        public static int Updatequeuewin2user_UserID(string ooo_input_UserID, string new_input_UserID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Updatequeuewin2user_UserID(ooo_input_UserID, new_input_UserID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates the link named by obj's WinID and UserID. There is no pre-check, so Save is the
        /// method that inserts when the row is missing.
        /// </summary>
        public static int Updatequeuewin2userByWinID_UserID(queuewin2user obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Updatequeuewin2userByWinID_UserID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes by WinID alone, unlike the composite-key delete below. It can therefore cover
        /// links to more than one UserID in a single committed call.
        /// </summary>
        public static int Deletequeuewin2usersByWinID(string input_WinID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Deletequeuewin2usersByWinID(input_WinID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes by UserID alone, removing that user's links whatever their WinID, in one
        /// transaction.
        /// </summary>
        public static int Deletequeuewin2usersByUserID(string input_UserID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Deletequeuewin2usersByUserID(input_UserID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Deletes the single link named by both WinID and UserID.
        /// </summary>
        public static int Deletequeuewin2userByWinID_UserID(string input_WinID, string input_UserID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.Deletequeuewin2userByWinID_UserID(input_WinID, input_UserID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Counts all queuewin2user rows, returned as the proxy's decimal.
        /// </summary>
        public static decimal Countqueuewin2users()
        {
             using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
             {
                 return proxy.Countqueuewin2users();
             }
        }
        /// <summary>
        /// Counts links for one WinID.
        /// </summary>
        public static decimal Countqueuewin2usersByWinID(string input_WinID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuewin2usersByWinID(input_WinID);
            }
        }
        /// <summary>
        /// Counts links for one UserID.
        /// </summary>
        public static decimal Countqueuewin2usersByUserID(string input_UserID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Countqueuewin2usersByUserID(input_UserID);
            }
        }
        /// <summary>
        /// Loads all queuewin2user rows at once, unpaged.
        /// </summary>
        public static List<queuewin2user> Getqueuewin2users()
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                 return proxy.Loadqueuewin2users();
            }
        }
        /// <summary>
        /// Lists links for one WinID.
        /// </summary>
        public static List<queuewin2user> Getqueuewin2usersByWinID(string input_WinID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2usersByWinID(input_WinID);
            }
        }
        /// <summary>
        /// Lists links for one UserID.
        /// </summary>
        public static List<queuewin2user> Getqueuewin2usersByUserID(string input_UserID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Loadqueuewin2usersByUserID(input_UserID);
            }
        }
        /// <summary>
        /// Passes Search_queuewin2user to the proxy and returns its SearchModel unchanged.
        /// </summary>
        public static SearchModel<queuewin2user> Searchqueuewin2user(Search_queuewin2user args)
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuewin2user(args);
            }
        }
        /// <summary>
        /// Try-lookup of one queuewxmanager by its Id. SavequeuewxmanagerById treats a null from
        /// this same proxy call as absence.
        /// </summary>
        public static queuewxmanager TryGetqueuewxmanagerById(string input_Id)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueuewxmanagerById(input_Id);
            }
        }
        /// <summary>
        /// Non-Try lookup by Id. Its behaviour when no row matches comes from ObjectProxy.
        /// </summary>
        public static queuewxmanager GetqueuewxmanagerById(string input_Id)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewxmanagerById(input_Id);
            }
        }
        /// <summary>
        /// Transactional insert of one queuewxmanager, committed before the return inside using
        /// hands back result.
        /// </summary>
        public static int Insertqueuewxmanager(queuewxmanager obj)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = proxy.Insertqueuewxmanager(obj);
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Insert-or-update keyed on Id alone. For example, an obj whose Id is not yet stored is
        /// inserted, and saving it again afterwards takes the Update branch.
        /// </summary>
        public static int SavequeuewxmanagerById(queuewxmanager obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // A null obj or a null Id reaches this line first. A null obj throws here, while a
                // null Id is passed on to TryLoad as it is.
                if (proxy.TryLoadqueuewxmanagerById(obj.Id) == null)
                {
                    result = proxy.Insertqueuewxmanager(obj);
                }
                else
                {
                    result = proxy.UpdatequeuewxmanagerById(obj);
                }
                // One commit covers the insert or update branch chosen above.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates the queuewxmanager matching obj.Id, without checking first whether it exists.
        /// </summary>
        public static int UpdatequeuewxmanagerById(queuewxmanager obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeuewxmanagerById(obj);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Deletes one queuewxmanager by Id inside its own transaction.
        /// </summary>
        public static int DeletequeuewxmanagerById(string input_Id)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeuewxmanagerById(input_Id);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Counts all queuewxmanager rows.
        /// </summary>
        public static decimal Countqueuewxmanagers()
        {
             using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
             {
                 return proxy.Countqueuewxmanagers();
             }
        }
        /// <summary>
        /// Counts rows whose Name matches the argument. The comparison rule belongs to the proxy.
        /// </summary>
        public static decimal CountqueuewxmanagersByName(string input_Name)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewxmanagersByName(input_Name);
            }
        }
        /// <summary>
        /// Counts rows by Icon.
        /// </summary>
        public static decimal CountqueuewxmanagersByIcon(string input_Icon)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewxmanagersByIcon(input_Icon);
            }
        }
        /// <summary>
        /// Counts rows by Url.
        /// </summary>
        public static decimal CountqueuewxmanagersByUrl(string input_Url)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewxmanagersByUrl(input_Url);
            }
        }
        /// <summary>
        /// Counts rows by Record. The byte type limits the value passed to 0 through 255.
        /// </summary>
        public static decimal CountqueuewxmanagersByRecord(byte input_Record)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueuewxmanagersByRecord(input_Record);
            }
        }
        /// <summary>
        /// Loads every queuewxmanager row, unpaged.
        /// </summary>
        public static List<queuewxmanager> Getqueuewxmanagers()
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                 return proxy.Loadqueuewxmanagers();
            }
        }
        /// <summary>
        /// Lists rows by Name. It returns a list rather than one object, so more than one row can
        /// share a Name.
        /// </summary>
        public static List<queuewxmanager> GetqueuewxmanagersByName(string input_Name)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewxmanagersByName(input_Name);
            }
        }
        /// <summary>
        /// Lists rows by Icon.
        /// </summary>
        public static List<queuewxmanager> GetqueuewxmanagersByIcon(string input_Icon)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewxmanagersByIcon(input_Icon);
            }
        }
        /// <summary>
        /// Lists rows by Url.
        /// </summary>
        public static List<queuewxmanager> GetqueuewxmanagersByUrl(string input_Url)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewxmanagersByUrl(input_Url);
            }
        }
        /// <summary>
        /// Lists rows by the byte Record value.
        /// </summary>
        public static List<queuewxmanager> GetqueuewxmanagersByRecord(byte input_Record)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueuewxmanagersByRecord(input_Record);
            }
        }
        /// <summary>
        /// Search over queuewxmanager driven entirely by the Search_queuewxmanager argument.
        /// </summary>
        public static SearchModel<queuewxmanager> Searchqueuewxmanager(Search_queuewxmanager args)
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueuewxmanager(args);
            }
        }
        /// <summary>
        /// Try-lookup of one queueyy by YYID, the same proxy call that SavequeueyyByYYID uses to
        /// decide between insert and update.
        /// </summary>
        public static queueyy TryGetqueueyyByYYID(string input_YYID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueyyByYYID(input_YYID);
            }
        }
        /// <summary>
        /// Non-Try lookup by YYID. The missing-row behaviour is set by ObjectProxy.
        /// </summary>
        public static queueyy GetqueueyyByYYID(string input_YYID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyyByYYID(input_YYID);
            }
        }
        /// <summary>
        /// Transactional insert of one queueyy, committed before returning.
        /// </summary>
        public static int Insertqueueyy(queueyy obj)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = proxy.Insertqueueyy(obj);
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Insert-or-update keyed on YYID. For example, an obj whose YYID is not yet stored is
        /// inserted, and a later save with that YYID updates the existing row.
        /// </summary>
        public static int SavequeueyyByYYID(queueyy obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Lookup and write share this transactional proxy, and obj must be non-null for
                // obj.YYID to be read.
                if (proxy.TryLoadqueueyyByYYID(obj.YYID) == null)
                {
                    result = proxy.Insertqueueyy(obj);
                }
                else
                {
                    result = proxy.UpdatequeueyyByYYID(obj);
                }
                // The commit follows either branch and is skipped if that branch throws.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates the queueyy matching obj.YYID with no existence check, unlike Save.
        /// </summary>
        public static int UpdatequeueyyByYYID(queueyy obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeueyyByYYID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Deletes one queueyy by YYID in its own transaction.
        /// </summary>
        public static int DeletequeueyyByYYID(string input_YYID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeueyyByYYID(input_YYID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Counts all queueyy rows.
        /// </summary>
        public static decimal Countqueueyys()
        {
             using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
             {
                 return proxy.Countqueueyys();
             }
        }
        /// <summary>
        /// Counts by CreateTime. The DateTime is forwarded unchanged, so any time-of-day part takes
        /// part in the match however the proxy compares it.
        /// </summary>
        public static decimal CountqueueyysByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Counts by TypeID.
        /// </summary>
        public static decimal CountqueueyysByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Counts by TimeID.
        /// </summary>
        public static decimal CountqueueyysByTimeID(string input_TimeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByTimeID(input_TimeID);
            }
        }
        /// <summary>
        /// Counts rows whose AllMax equals the int given. Any range or threshold logic would have
        /// to live in the proxy.
        /// </summary>
        public static decimal CountqueueyysByAllMax(int input_AllMax)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByAllMax(input_AllMax);
            }
        }
        /// <summary>
        /// Counts by the int HasCount.
        /// </summary>
        public static decimal CountqueueyysByHasCount(int input_HasCount)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByHasCount(input_HasCount);
            }
        }
        /// <summary>
        /// Counts by the int YYTimeout.
        /// </summary>
        public static decimal CountqueueyysByYYTimeout(int input_YYTimeout)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByYYTimeout(input_YYTimeout);
            }
        }
        /// <summary>
        /// Counts by C1. C2 and C3 below follow the same pattern with string arguments.
        /// </summary>
        public static decimal CountqueueyysByC1(string input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByC1(input_C1);
            }
        }
        /// <summary>
        /// Counts by C2.
        /// </summary>
        public static decimal CountqueueyysByC2(string input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByC2(input_C2);
            }
        }
        /// <summary>
        /// Counts by C3.
        /// </summary>
        public static decimal CountqueueyysByC3(string input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByC3(input_C3);
            }
        }
        /// <summary>
        /// Counts by the decimal N1. N2 and N3 below repeat this shape.
        /// </summary>
        public static decimal CountqueueyysByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByN1(input_N1);
            }
        }
        /// <summary>
        /// Counts by N2.
        /// </summary>
        public static decimal CountqueueyysByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByN2(input_N2);
            }
        }
        /// <summary>
        /// Counts by N3.
        /// </summary>
        public static decimal CountqueueyysByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByN3(input_N3);
            }
        }
        /// <summary>
        /// Counts by T1. T2 and T3 below repeat this with their own DateTime columns.
        /// </summary>
        public static decimal CountqueueyysByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByT1(input_T1);
            }
        }
        /// <summary>
        /// Counts by T2.
        /// </summary>
        public static decimal CountqueueyysByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByT2(input_T2);
            }
        }
        /// <summary>
        /// Counts by T3.
        /// </summary>
        public static decimal CountqueueyysByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyysByT3(input_T3);
            }
        }
        /// <summary>
        /// Loads every queueyy row in one unpaged list.
        /// </summary>
        public static List<queueyy> Getqueueyys()
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                 return proxy.Loadqueueyys();
            }
        }
        /// <summary>
        /// Lists queueyy rows by CreateTime. This is the list form of CountqueueyysByCreateTime, so
        /// for the same argument the proxy is asked the same question.
        /// </summary>
        public static List<queueyy> GetqueueyysByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Lists by TypeID.
        /// </summary>
        public static List<queueyy> GetqueueyysByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Lists by TimeID.
        /// </summary>
        public static List<queueyy> GetqueueyysByTimeID(string input_TimeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByTimeID(input_TimeID);
            }
        }
        /// <summary>
        /// Lists by AllMax.
        /// </summary>
        public static List<queueyy> GetqueueyysByAllMax(int input_AllMax)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByAllMax(input_AllMax);
            }
        }
        /// <summary>
        /// Lists by HasCount.
        /// </summary>
        public static List<queueyy> GetqueueyysByHasCount(int input_HasCount)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByHasCount(input_HasCount);
            }
        }
        /// <summary>
        /// Lists by YYTimeout.
        /// </summary>
        public static List<queueyy> GetqueueyysByYYTimeout(int input_YYTimeout)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByYYTimeout(input_YYTimeout);
            }
        }
        /// <summary>
        /// Lists by C1.
        /// </summary>
        public static List<queueyy> GetqueueyysByC1(string input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByC1(input_C1);
            }
        }
        /// <summary>
        /// Lists by C2.
        /// </summary>
        public static List<queueyy> GetqueueyysByC2(string input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByC2(input_C2);
            }
        }
        /// <summary>
        /// Lists by C3.
        /// </summary>
        public static List<queueyy> GetqueueyysByC3(string input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByC3(input_C3);
            }
        }
        /// <summary>
        /// Lists by N1.
        /// </summary>
        public static List<queueyy> GetqueueyysByN1(decimal input_N1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByN1(input_N1);
            }
        }
        /// <summary>
        /// Lists by N2.
        /// </summary>
        public static List<queueyy> GetqueueyysByN2(decimal input_N2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByN2(input_N2);
            }
        }
        /// <summary>
        /// Lists by N3.
        /// </summary>
        public static List<queueyy> GetqueueyysByN3(decimal input_N3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByN3(input_N3);
            }
        }
        /// <summary>
        /// Lists by T1.
        /// </summary>
        public static List<queueyy> GetqueueyysByT1(DateTime input_T1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByT1(input_T1);
            }
        }
        /// <summary>
        /// Lists by T2.
        /// </summary>
        public static List<queueyy> GetqueueyysByT2(DateTime input_T2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByT2(input_T2);
            }
        }
        /// <summary>
        /// Lists by T3, the last of the queueyy column lookups.
        /// </summary>
        public static List<queueyy> GetqueueyysByT3(DateTime input_T3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyysByT3(input_T3);
            }
        }
        /// <summary>
        /// Search over queueyy through the proxy, using whatever criteria Search_queueyy holds.
        /// </summary>
        public static SearchModel<queueyy> Searchqueueyy(Search_queueyy args)
        {
            using(ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.Searchqueueyy(args);
            }
        }
        /// <summary>
        /// Try-lookup of one queueyyinfo by YYID. SavequeueyyinfoByYYID uses this same proxy call,
        /// comparing its result with null.
        /// </summary>
        public static queueyyinfo TryGetqueueyyinfoByYYID(string input_YYID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.TryLoadqueueyyinfoByYYID(input_YYID);
            }
        }
        /// <summary>
        /// Non-Try lookup by YYID. Its missing-row behaviour is left to ObjectProxy.
        /// </summary>
        public static queueyyinfo GetqueueyyinfoByYYID(string input_YYID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.LoadqueueyyinfoByYYID(input_YYID);
            }
        }
        /// <summary>
        /// Transactional insert of one queueyyinfo, committed before the return.
        /// </summary>
        public static int Insertqueueyyinfo(queueyyinfo obj)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int result = proxy.Insertqueueyyinfo(obj);
                proxy.CommitTransaction();
                return result;
            }
        }
        /// <summary>
        /// Insert-or-update keyed on YYID, as for queueyy but writing queueyyinfo rows. An absent
        /// YYID inserts and a present one updates, under one commit.
        /// </summary>
        public static int SavequeueyyinfoByYYID(queueyyinfo obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // obj must be non-null here. The lookup shares the transactional proxy with the
                // write below.
                if (proxy.TryLoadqueueyyinfoByYYID(obj.YYID) == null)
                {
                    result = proxy.Insertqueueyyinfo(obj);
                }
                else
                {
                    result = proxy.UpdatequeueyyinfoByYYID(obj);
                }
                // The commit covers whichever branch ran and is reached only when that branch does
                // not throw.
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Updates the queueyyinfo matching obj.YYID, without a prior existence check.
        /// </summary>
        public static int UpdatequeueyyinfoByYYID(queueyyinfo obj)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.UpdatequeueyyinfoByYYID(obj);
                proxy.CommitTransaction();
            }
            return result;
        }

        /// <summary>
        /// Deletes one queueyyinfo by YYID in its own transaction.
        /// </summary>
        public static int DeletequeueyyinfoByYYID(string input_YYID)
        {
            int result = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                result = proxy.DeletequeueyyinfoByYYID(input_YYID);
                proxy.CommitTransaction();
            }
            return result;
        }
        /// <summary>
        /// Counts all queueyyinfo rows, as a decimal from the proxy.
        /// </summary>
        public static decimal Countqueueyyinfos()
        {
             using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
             {
                 return proxy.Countqueueyyinfos();
             }
        }
        /// <summary>
        /// Counts by YYNumber, a string column.
        /// </summary>
        public static decimal CountqueueyyinfosByYYNumber(string input_YYNumber)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByYYNumber(input_YYNumber);
            }
        }
        /// <summary>
        /// Counts by CreateTime, with the DateTime passed through unchanged.
        /// </summary>
        public static decimal CountqueueyyinfosByCreateTime(DateTime input_CreateTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByCreateTime(input_CreateTime);
            }
        }
        /// <summary>
        /// Counts by TypeID.
        /// </summary>
        public static decimal CountqueueyyinfosByTypeID(string input_TypeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByTypeID(input_TypeID);
            }
        }
        /// <summary>
        /// Counts by TimeID.
        /// </summary>
        public static decimal CountqueueyyinfosByTimeID(string input_TimeID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByTimeID(input_TimeID);
            }
        }
        /// <summary>
        /// Counts by YYStartTime.
        /// </summary>
        public static decimal CountqueueyyinfosByYYStartTime(DateTime input_YYStartTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByYYStartTime(input_YYStartTime);
            }
        }
        /// <summary>
        /// Counts by YYEndTime.
        /// </summary>
        public static decimal CountqueueyyinfosByYYEndTime(DateTime input_YYEndTime)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByYYEndTime(input_YYEndTime);
            }
        }
        /// <summary>
        /// Counts by IdCardNo. The string is forwarded as given, so any trimming or case handling
        /// is left to the proxy.
        /// </summary>
        public static decimal CountqueueyyinfosByIdCardNo(string input_IdCardNo)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByIdCardNo(input_IdCardNo);
            }
        }
        /// <summary>
        /// Counts by Phone, passed through unchanged.
        /// </summary>
        public static decimal CountqueueyyinfosByPhone(string input_Phone)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByPhone(input_Phone);
            }
        }
        /// <summary>
        /// Counts by Name.
        /// </summary>
        public static decimal CountqueueyyinfosByName(string input_Name)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByName(input_Name);
            }
        }
        /// <summary>
        /// Counts by OpenID.
        /// </summary>
        public static decimal CountqueueyyinfosByOpenID(string input_OpenID)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByOpenID(input_OpenID);
            }
        }
        /// <summary>
        /// Counts by UserId. This column is spelled UserId, unlike the UserID key used by
        /// queuewin2user.
        /// </summary>
        public static decimal CountqueueyyinfosByUserId(string input_UserId)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByUserId(input_UserId);
            }
        }
        /// <summary>
        /// Counts by PushState, a byte value from 0 to 255.
        /// </summary>
        public static decimal CountqueueyyinfosByPushState(byte input_PushState)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByPushState(input_PushState);
            }
        }
        /// <summary>
        /// Counts by the byte Record column.
        /// </summary>
        public static decimal CountqueueyyinfosByRecord(byte input_Record)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByRecord(input_Record);
            }
        }
        /// <summary>
        /// Counts by C1.
        /// </summary>
        public static decimal CountqueueyyinfosByC1(string input_C1)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByC1(input_C1);
            }
        }
        /// <summary>
        /// Counts by C2.
        /// </summary>
        public static decimal CountqueueyyinfosByC2(string input_C2)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByC2(input_C2);
            }
        }
        /// <summary>
        /// Counts by C3. Like every count here, it opens and disposes its own non-transactional
        /// proxy.
        /// </summary>
        public static decimal CountqueueyyinfosByC3(string input_C3)
        {
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return proxy.CountqueueyyinfosByC3(input_C3);
            }
        }
	}
}
