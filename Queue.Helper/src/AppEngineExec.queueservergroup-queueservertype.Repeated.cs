/*
 * Gives the rest of the program static, one-call-at-a-time access to queueservergroup and
 * queueservertype rows, with every method built on ObjectProxy and the class's shared DBProvider
 * and DBConnStr settings. Each method creates its own proxy, makes one proxy call (two in the save
 * methods), and lets the using block dispose the proxy on the way out. Lookups, counts and
 * searches open the proxy with two arguments and never commit. Inserts, saves, updates and deletes
 * pass true as a third argument and call CommitTransaction after their proxy work and before the
 * block closes. No proxy is kept between calls, so two calls made one after another never share
 * one commit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Queue.Helper
{ 
   public static partial class AppEngineExec
   {
       #region 17.queueservergroup
   	    /// <summary>
		/// (自定义查询) 根据ModifiedTime获取queueservergroup
		/// </summary>
		public static List<queueservergroup> GetqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
		{
			// Every read in this file uses this two-argument form, without the trailing true that
			// the write methods pass, and no CommitTransaction follows it; the using block
			// disposes the proxy whether the lookup returns normally or throws.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// The return sits inside the using block, so C# first evaluates the proxy call,
				// then disposes the proxy, then hands the list to the caller; the caller always
				// receives it after this proxy has been disposed.
				return proxy.LoadqueueservergroupsByModifiedTime(input_ModifiedTime);
			}
		}
		
		/// <summary>
		/// Passes the Search_queueservergroup argument object straight through and returns the
		/// proxy's SearchModel; this wrapper adds no filtering, paging, defaults or validation of
		/// its own.
		/// </summary>
		public static SearchModel<queueservergroup> Searchqueueservergroup(Search_queueservergroup args)
		{
			// A fresh read proxy per search means two searches made in a row share no proxy state;
			// the only input the proxy gets from this method is args.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// A null args is not checked here and reaches the proxy as null; whatever the
				// proxy does with it, including any exception, passes straight out of this method
				// after the proxy is disposed.
				return proxy.Searchqueueservergroup(args);
			}
		}
       #endregion
       #region 21.queueservertype
       /// <summary>
		/// 由主键TypeID查找一条或0条queueservertype
		/// </summary>
		public static queueservertype TryGetqueueservertypeByTypeID(String input_TypeID)
		{
			// This Try lookup runs the same proxy call, TryLoadqueueservertypeByTypeID, that
			// SavequeueservertypeByTypeID uses for its existence check, and that method reads a
			// null result as "no row has this TypeID".
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// The key string is forwarded exactly as given; nothing is trimmed or case-folded
				// here, so " A1" and "A1" reach the proxy as two different keys.
				return proxy.TryLoadqueueservertypeByTypeID(input_TypeID);
			}
		}
		
		/// <summary>
		/// 由主键TypeID查找一条queueservertype
		/// </summary>
		public static queueservertype GetqueueservertypeByTypeID(String input_TypeID)
		{
			// Calls the proxy's Load form rather than TryLoad. How a missing row is handled is
			// left to the proxy; the save methods in this file use the Try form for their
			// existence checks.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// Returns the single row from the proxy after the proxy has been disposed; no null
				// check or conversion happens on the way out.
				return proxy.LoadqueueservertypeByTypeID(input_TypeID);
			}
		}

		/// <summary>
		/// 由唯一键TypeCode查找一条或0条queueservertype
		/// </summary>
		public static queueservertype TryGetqueueservertypeByTypeCode(String input_TypeCode)
		{
			// TypeCode lookup through the Try form; the save-by-TypeCode method makes the same
			// proxy call and reads a null result as "no row has this TypeCode".
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// The code string is passed untouched, so any normalisation of TypeCode values has
				// to happen before this call.
				return proxy.TryLoadqueueservertypeByTypeCode(input_TypeCode);
			}
		}
		
		/// <summary>
		/// 由唯一键TypeCode查找一条queueservertype
		/// </summary>
		public static queueservertype GetqueueservertypeByTypeCode(String input_TypeCode)
		{
			// Load form of the TypeCode lookup; like the TypeID version, its behaviour on a
			// missing row is whatever LoadqueueservertypeByTypeCode does.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// The result is returned as received from the proxy; this wrapper never
				// substitutes a default object.
				return proxy.LoadqueueservertypeByTypeCode(input_TypeCode);
			}
		}

		/// <summary>
		/// 由唯一键TypeName查找一条或0条queueservertype
		/// </summary>
		public static queueservertype TryGetqueueservertypeByTypeName(String input_TypeName)
		{
			// TypeName lookup through the Try form; the save-by-TypeName method makes the same
			// proxy call and reads a null result as "no row has this TypeName".
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// The name string is forwarded unchanged, so names that differ only in spacing or
				// case reach the proxy as different keys.
				return proxy.TryLoadqueueservertypeByTypeName(input_TypeName);
			}
		}
		
		/// <summary>
		/// 由唯一键TypeName查找一条queueservertype
		/// </summary>
		public static queueservertype GetqueueservertypeByTypeName(String input_TypeName)
		{
			// Load form of the TypeName lookup, opened read-only like every other lookup here,
			// with no commit.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// Returns the proxy's row after disposal; callers that must tell "absent" from
				// "present" use the Try form, whose null result the save methods already rely on.
				return proxy.LoadqueueservertypeByTypeName(input_TypeName);
			}
		}

		/// <summary>
		/// 插入一条queueservertype
		/// </summary>
		public static int Insertqueueservertype(queueservertype obj)
		{
            // The true argument marks this as a write proxy. Every method here that passes true
            // also calls CommitTransaction before leaving the block, and no two-argument read
            // does.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr,true))
			{
                // The count is stored in i rather than returned at once, because the commit below
                // has to run before control leaves the using block.
                int i = proxy.Insertqueueservertype(obj);
                // If Insertqueueservertype throws, this commit is skipped and the exception leaves
                // through the using block, which disposes the proxy without this method having
                // committed anything.
                proxy.CommitTransaction();
                // Returned only after the commit, so the caller never sees a count from an insert
                // that this method did not also commit; the value is whatever
                // Insertqueueservertype reported.
                return i;
			}
		}
		
		/// <summary>
		/// 根据主键TypeID保存数据:如果数据库里存在则更新，不存在则插入
		/// </summary>
		public static int SavequeueservertypeByTypeID(queueservertype obj)
		{
			// rows starts at 0 and is set only inside the block; because it is returned after the
			// using block ends, the proxy is already disposed when the count leaves the method.
			int rows = 0;
            // One write proxy serves both the existence check and the write that follows, so a
            // single CommitTransaction covers whichever branch runs.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The loaded row is used only for its null test; its contents are thrown away.
				// Example: saving an object whose TypeID is not stored yet gets null here and
				// takes the insert branch, and saving the same object again finds the row and
				// takes the update branch. A null obj throws NullReferenceException on obj.TypeID
				// before any write starts.
				if (proxy.TryLoadqueueservertypeByTypeID(obj.TypeID) == null)
				{
					// rows takes the count reported by the insert; nothing else about the branch
					// is recorded.
					rows = proxy.Insertqueueservertype(obj);
				}
				else
				{
					// The update is keyed by TypeID, the same key the check used, so it aims at
					// the row the lookup just found.
					rows = proxy.UpdatequeueservertypeByTypeID(obj);
				}
                // The commit follows either branch; an exception from the lookup, the insert or
                // the update skips it and goes out through the using block.
                proxy.CommitTransaction();
			}
			// Gives back the count from whichever branch ran; it stays at its starting 0 only if
			// that branch itself reported 0.
			return rows;
		}

		/// <summary>
		/// 根据唯一键TypeCode保存数据:如果数据库里存在则更新，不存在则插入
		/// </summary>
		public static int SavequeueservertypeByTypeCode(queueservertype obj)
		{
			// Same insert-or-update flow as the TypeID version, but both the existence test and
			// the update use TypeCode, so obj.TypeID plays no part in choosing the branch.
			int rows = 0;
            // One write proxy again covers the TypeCode check and the write, so they are committed
            // together by the single commit below.
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// Example: if obj.TypeCode equals the code of a stored row whose TypeID differs
				// from obj.TypeID, this lookup is non-null and the update by TypeCode runs; only
				// an unmatched TypeCode leads to the insert.
				if (proxy.TryLoadqueueservertypeByTypeCode(obj.TypeCode) == null)
				{
					// Insert path taken only when no row carries obj.TypeCode; rows records the
					// insert's reported count.
					rows = proxy.Insertqueueservertype(obj);
				}
				else
				{
					// Update keyed by TypeCode, the same key the check used, so it aims at the row
					// matched by code.
					rows = proxy.UpdatequeueservertypeByTypeCode(obj);
				}
                // Commits whichever of the two writes ran; an exception before this point leaves
                // without a commit.
                proxy.CommitTransaction();
			}
			// The count is returned after the proxy is disposed, as in the other save methods.
			return rows;
		}

		/// <summary>
		/// 根据唯一键TypeName保存数据:如果数据库里存在则更新，不存在则插入
		/// </summary>
		public static int SavequeueservertypeByTypeName(queueservertype obj)
		{
			// Insert-or-update driven by TypeName alone: obj.TypeID and obj.TypeCode do not decide
			// the branch here.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// A null Try result for obj.TypeName selects the insert; any stored row with that
				// name selects the update. A null obj throws here before any write.
				if (proxy.TryLoadqueueservertypeByTypeName(obj.TypeName) == null)
				{
					// rows takes the insert's count when the name was not found.
					rows = proxy.Insertqueueservertype(obj);
				}
				else
				{
					// Update keyed by TypeName, matching the key used in the check above.
					rows = proxy.UpdatequeueservertypeByTypeName(obj);
				}
                // A single commit covers the name check and the chosen write.
                proxy.CommitTransaction();
			}
			// Returns the branch's count once the proxy has been disposed.
			return rows;
		}

		/// <summary>
		/// 根据主键TypeID更新数据
		/// </summary>
		public static int UpdatequeueservertypeByTypeID(queueservertype obj)
		{
			// Unlike the save methods, the update methods do no existence check. The update is
			// sent even if no row has obj.TypeID, and the commit still follows.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// rows takes whatever count the proxy reports for this update; it is the only sign
				// passed back of whether a row matched.
				rows = proxy.UpdatequeueservertypeByTypeID(obj);
                // Commit comes before the block closes; if the update throws, it is skipped.
                proxy.CommitTransaction();
			}
			return rows;
		}

		/// <summary>
		/// 根据唯一键TypeCode更新数据
		/// </summary>
		public static int UpdatequeueservertypeByTypeCode(queueservertype obj)
		{
			// Update keyed by TypeCode, with the same no-check, always-commit flow as the TypeID
			// update.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The row to change is chosen by obj.TypeCode; other key fields of obj do not
				// select it.
				rows = proxy.UpdatequeueservertypeByTypeCode(obj);
                proxy.CommitTransaction();
			}
			return rows;
		}

		/// <summary>
		/// 根据唯一键TypeName更新数据
		/// </summary>
		public static int UpdatequeueservertypeByTypeName(queueservertype obj)
		{
			// Update keyed by TypeName, with the same unconditional write and commit.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The row to change is chosen by obj.TypeName; rows records the count the proxy
				// reports.
				rows = proxy.UpdatequeueservertypeByTypeName(obj);
                proxy.CommitTransaction();
			}
			return rows;
		}

		/// <summary>
		/// 根据主键TypeID删除数据
		/// </summary>
		public static int DeletequeueservertypeByTypeID(String input_TypeID)
		{
			// Deletes by TypeID on a write proxy. A key that matches nothing still goes through
			// the delete and the commit, and rows carries back whatever count the proxy reports.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The key string is forwarded untouched; no trimming or empty-string check happens
				// before the delete.
				rows = proxy.DeletequeueservertypeByTypeID(input_TypeID);
                // The delete is committed before the count is returned; an exception from the
                // delete skips this line.
                proxy.CommitTransaction();
			}
			return rows;
		}
		
		/// <summary>
		/// 根据唯一键TypeCode删除数据
		/// </summary>
		public static int DeletequeueservertypeByTypeCode(String input_TypeCode)
		{
			// Delete keyed by TypeCode, with the same write-proxy and commit flow as the delete by
			// TypeID.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The code string reaches the proxy as given; the count that comes back is the
				// only result returned.
				rows = proxy.DeletequeueservertypeByTypeCode(input_TypeCode);
                proxy.CommitTransaction();
			}
			return rows;
		}
		
		/// <summary>
		/// 根据唯一键TypeName删除数据
		/// </summary>
		public static int DeletequeueservertypeByTypeName(String input_TypeName)
		{
			// Delete keyed by TypeName, using the same pattern as the other two deletes.
			int rows = 0;
            using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The name is passed unchanged, so names that differ in spacing or case are
				// separate keys here.
				rows = proxy.DeletequeueservertypeByTypeName(input_TypeName);
                proxy.CommitTransaction();
			}
			return rows;
		}

        /// <summary>
		/// 统计queueservertype
		/// </summary>
		public static decimal Countqueueservertypes()
		{
			// The total is typed decimal as the proxy returns it; a caller that needs an int must
			// cast it explicitly, because C# has no implicit conversion from decimal to int.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.Countqueueservertypes();
			}
		}
		
		/// <summary>
		/// 根据索引GroupID统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByGroupID(String input_GroupID)
		{
			// From here the counts go column by column, and each Countqueueservertypes...By method
			// has a Getqueueservertypes...By list method further down that takes the same key
			// type. All of them use read proxies and never commit.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByGroupID(input_GroupID);
			}
		}
		
		/// <summary>
		/// 根据索引GroupName统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByGroupName(String input_GroupName)
		{
			// The group name is passed as given, so counting by name and counting by GroupID are
			// separate proxy queries with separate keys.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByGroupName(input_GroupName);
			}
		}
		
		/// <summary>
		/// 根据索引CallPrev统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByCallPrev(String input_CallPrev)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByCallPrev(input_CallPrev);
			}
		}
		
		/// <summary>
		/// 根据索引CallNumS统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByCallNumS(String input_CallNumS)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByCallNumS(input_CallNumS);
			}
		}
		
		/// <summary>
		/// 根据索引CallNumE统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByCallNumE(String input_CallNumE)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByCallNumE(input_CallNumE);
			}
		}
		
		/// <summary>
		/// 根据索引YYType统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByYYType(String input_YYType)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByYYType(input_YYType);
			}
		}
		
		/// <summary>
		/// 根据索引YYPrev统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByYYPrev(String input_YYPrev)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByYYPrev(input_YYPrev);
			}
		}
		
		/// <summary>
		/// 根据索引YYNumS统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByYYNumS(String input_YYNumS)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByYYNumS(input_YYNumS);
			}
		}
		
		/// <summary>
		/// 根据索引YYNumE统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByYYNumE(String input_YYNumE)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByYYNumE(input_YYNumE);
			}
		}
		
		/// <summary>
		/// 根据索引PlayerID统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByPlayerID(String input_PlayerID)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByPlayerID(input_PlayerID);
			}
		}
		
		/// <summary>
		/// 根据索引ProcessTimeout统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByProcessTimeout(Int32 input_ProcessTimeout)
		{
			// The Int32 key is passed as is; no range check or unit conversion is done here, so 0
			// and negative values reach the proxy unchanged.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByProcessTimeout(input_ProcessTimeout);
			}
		}
		
		/// <summary>
		/// 根据索引NextTypeID统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByNextTypeID(String input_NextTypeID)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByNextTypeID(input_NextTypeID);
			}
		}
		
		/// <summary>
		/// 根据索引TypeLevel统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByTypeLevel(Int32 input_TypeLevel)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByTypeLevel(input_TypeLevel);
			}
		}
		
		/// <summary>
		/// 根据索引TakeTicketTime统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByTakeTicketTime(String input_TakeTicketTime)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByTakeTicketTime(input_TakeTicketTime);
			}
		}
		
		/// <summary>
		/// 根据索引MonMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByMonMorningCount(Int32 input_MonMorningCount)
		{
			// The weekday and half-day counts each take one Int32 value, and each method queries a
			// single column; no method here adds counts across days.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByMonMorningCount(input_MonMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引MonAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByMonAfternoonCount(Int32 input_MonAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByMonAfternoonCount(input_MonAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引TueMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByTueMorningCount(Int32 input_TueMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByTueMorningCount(input_TueMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引TueAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByTueAfternoonCount(Int32 input_TueAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByTueAfternoonCount(input_TueAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引WedMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByWedMorningCount(Int32 input_WedMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByWedMorningCount(input_WedMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引WedAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByWedAfternoonCount(Int32 input_WedAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByWedAfternoonCount(input_WedAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引ThuMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByThuMorningCount(Int32 input_ThuMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByThuMorningCount(input_ThuMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引ThuAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByThuAfternoonCount(Int32 input_ThuAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByThuAfternoonCount(input_ThuAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引FriMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByFriMorningCount(Int32 input_FriMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByFriMorningCount(input_FriMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引FriAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByFriAfternoonCount(Int32 input_FriAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByFriAfternoonCount(input_FriAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引SatMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesBySatMorningCount(Int32 input_SatMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesBySatMorningCount(input_SatMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引SatAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesBySatAfternoonCount(Int32 input_SatAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesBySatAfternoonCount(input_SatAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引SunMorningCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesBySunMorningCount(Int32 input_SunMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesBySunMorningCount(input_SunMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引SunAfternoonCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesBySunAfternoonCount(Int32 input_SunAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesBySunAfternoonCount(input_SunAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引IsPassword统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByIsPassword(Byte input_IsPassword)
		{
			// The flag columns take a raw Byte. A bool argument does not compile here, because C#
			// has no implicit bool-to-byte conversion, so callers convert it themselves.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByIsPassword(input_IsPassword);
			}
		}
		
		/// <summary>
		/// 根据索引IsID统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByIsID(Byte input_IsID)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByIsID(input_IsID);
			}
		}
		
		/// <summary>
		/// 根据索引IsIC统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByIsIC(Byte input_IsIC)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByIsIC(input_IsIC);
			}
		}
		
		/// <summary>
		/// 根据索引IsCard统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByIsCard(Byte input_IsCard)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByIsCard(input_IsCard);
			}
		}
		
		/// <summary>
		/// 根据索引IsTerminated统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByIsTerminated(Byte input_IsTerminated)
		{
			// IsTerminated is counted by whatever byte value the caller supplies; this method does
			// not restrict the value to a fixed set.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByIsTerminated(input_IsTerminated);
			}
		}
		
		/// <summary>
		/// 根据索引AllowCallCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByAllowCallCount(Int32 input_AllowCallCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByAllowCallCount(input_AllowCallCount);
			}
		}
		
		/// <summary>
		/// 根据索引RecallCount统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByRecallCount(Int32 input_RecallCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByRecallCount(input_RecallCount);
			}
		}
		
		/// <summary>
		/// 根据索引Remark统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByRemark(String input_Remark)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByRemark(input_Remark);
			}
		}
		
		/// <summary>
		/// 根据索引PrintConfigId统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByPrintConfigId(String input_PrintConfigId)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByPrintConfigId(input_PrintConfigId);
			}
		}
		
		/// <summary>
		/// 根据索引C1统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByC1(String input_C1)
		{
			// C1, C2 and C3 are plain string keys forwarded unchanged, in the same pattern as the
			// other string counts.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByC1(input_C1);
			}
		}
		
		/// <summary>
		/// 根据索引C2统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByC2(String input_C2)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByC2(input_C2);
			}
		}
		
		/// <summary>
		/// 根据索引C3统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByC3(String input_C3)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByC3(input_C3);
			}
		}
		
		/// <summary>
		/// 根据索引N1统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByN1(Decimal input_N1)
		{
			// N1 to N3 take Decimal keys, so a caller holding a double must convert it explicitly
			// first, since C# has no implicit double-to-decimal conversion.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByN1(input_N1);
			}
		}
		
		/// <summary>
		/// 根据索引N2统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByN2(Decimal input_N2)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByN2(input_N2);
			}
		}
		
		/// <summary>
		/// 根据索引N3统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByN3(Decimal input_N3)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByN3(input_N3);
			}
		}
		
		/// <summary>
		/// 根据索引T1统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByT1(DateTime input_T1)
		{
			// T1 to T3 take a DateTime that is forwarded as is; any matching of its Kind or time
			// part is up to the proxy.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByT1(input_T1);
			}
		}
		
		/// <summary>
		/// 根据索引T2统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByT2(DateTime input_T2)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByT2(input_T2);
			}
		}
		
		/// <summary>
		/// 根据索引T3统计queueservertype
		/// </summary>
		public static decimal CountqueueservertypesByT3(DateTime input_T3)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.CountqueueservertypesByT3(input_T3);
			}
		}
		
		/// <summary>
		/// 查找所有queueservertype
		/// </summary>
		public static List<queueservertype> Getqueueservertypes()
		{
			// Loads every queueservertype with no filter and returns the whole result in one List
			// once the proxy has been disposed.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.Loadqueueservertypes();
			}
		}
		
		/// <summary>
		/// 根据索引GroupID查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByGroupID(String input_GroupID)
		{
			// Each indexed list method mirrors the Count method for the same column: same key type
			// and a read proxy, but it returns the matching rows instead of a decimal total.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByGroupID(input_GroupID);
			}
		}
		
		/// <summary>
		/// 根据索引GroupName查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByGroupName(String input_GroupName)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByGroupName(input_GroupName);
			}
		}
		
		/// <summary>
		/// 根据索引CallPrev查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByCallPrev(String input_CallPrev)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByCallPrev(input_CallPrev);
			}
		}
		
		/// <summary>
		/// 根据索引CallNumS查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByCallNumS(String input_CallNumS)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByCallNumS(input_CallNumS);
			}
		}
		
		/// <summary>
		/// 根据索引CallNumE查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByCallNumE(String input_CallNumE)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByCallNumE(input_CallNumE);
			}
		}
		
		/// <summary>
		/// 根据索引YYType查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByYYType(String input_YYType)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByYYType(input_YYType);
			}
		}
		
		/// <summary>
		/// 根据索引YYPrev查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByYYPrev(String input_YYPrev)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByYYPrev(input_YYPrev);
			}
		}
		
		/// <summary>
		/// 根据索引YYNumS查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByYYNumS(String input_YYNumS)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByYYNumS(input_YYNumS);
			}
		}
		
		/// <summary>
		/// 根据索引YYNumE查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByYYNumE(String input_YYNumE)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByYYNumE(input_YYNumE);
			}
		}
		
		/// <summary>
		/// 根据索引PlayerID查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByPlayerID(String input_PlayerID)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByPlayerID(input_PlayerID);
			}
		}
		
		/// <summary>
		/// 根据索引ProcessTimeout查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByProcessTimeout(Int32 input_ProcessTimeout)
		{
			// The Int32 timeout value is forwarded unchanged, as in
			// CountqueueservertypesByProcessTimeout, so the count and this list use the same key.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByProcessTimeout(input_ProcessTimeout);
			}
		}
		
		/// <summary>
		/// 根据索引NextTypeID查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByNextTypeID(String input_NextTypeID)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByNextTypeID(input_NextTypeID);
			}
		}
		
		/// <summary>
		/// 根据索引TypeLevel查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByTypeLevel(Int32 input_TypeLevel)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByTypeLevel(input_TypeLevel);
			}
		}
		
		/// <summary>
		/// 根据索引TakeTicketTime查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByTakeTicketTime(String input_TakeTicketTime)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByTakeTicketTime(input_TakeTicketTime);
			}
		}
		
		/// <summary>
		/// 根据索引MonMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByMonMorningCount(Int32 input_MonMorningCount)
		{
			// Weekday and half-day lookups each filter on a single column and return a separate
			// list; combining several days is left to the caller.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByMonMorningCount(input_MonMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引MonAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByMonAfternoonCount(Int32 input_MonAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByMonAfternoonCount(input_MonAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引TueMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByTueMorningCount(Int32 input_TueMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByTueMorningCount(input_TueMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引TueAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByTueAfternoonCount(Int32 input_TueAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByTueAfternoonCount(input_TueAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引WedMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByWedMorningCount(Int32 input_WedMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByWedMorningCount(input_WedMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引WedAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByWedAfternoonCount(Int32 input_WedAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByWedAfternoonCount(input_WedAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引ThuMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByThuMorningCount(Int32 input_ThuMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByThuMorningCount(input_ThuMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引ThuAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByThuAfternoonCount(Int32 input_ThuAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByThuAfternoonCount(input_ThuAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引FriMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByFriMorningCount(Int32 input_FriMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByFriMorningCount(input_FriMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引FriAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByFriAfternoonCount(Int32 input_FriAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByFriAfternoonCount(input_FriAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引SatMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesBySatMorningCount(Int32 input_SatMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesBySatMorningCount(input_SatMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引SatAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesBySatAfternoonCount(Int32 input_SatAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesBySatAfternoonCount(input_SatAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引SunMorningCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesBySunMorningCount(Int32 input_SunMorningCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesBySunMorningCount(input_SunMorningCount);
			}
		}
		
		/// <summary>
		/// 根据索引SunAfternoonCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesBySunAfternoonCount(Int32 input_SunAfternoonCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesBySunAfternoonCount(input_SunAfternoonCount);
			}
		}
		
		/// <summary>
		/// 根据索引IsPassword查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByIsPassword(Byte input_IsPassword)
		{
			// Byte flag lookup; callers holding a bool must convert it explicitly, as for the
			// matching count method.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByIsPassword(input_IsPassword);
			}
		}
		
		/// <summary>
		/// 根据索引IsID查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByIsID(Byte input_IsID)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByIsID(input_IsID);
			}
		}
		
		/// <summary>
		/// 根据索引IsIC查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByIsIC(Byte input_IsIC)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByIsIC(input_IsIC);
			}
		}
		
		/// <summary>
		/// 根据索引IsCard查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByIsCard(Byte input_IsCard)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByIsCard(input_IsCard);
			}
		}
		
		/// <summary>
		/// 根据索引IsTerminated查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByIsTerminated(Byte input_IsTerminated)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByIsTerminated(input_IsTerminated);
			}
		}
		
		/// <summary>
		/// 根据索引AllowCallCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByAllowCallCount(Int32 input_AllowCallCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByAllowCallCount(input_AllowCallCount);
			}
		}
		
		/// <summary>
		/// 根据索引RecallCount查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByRecallCount(Int32 input_RecallCount)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByRecallCount(input_RecallCount);
			}
		}
		
		/// <summary>
		/// 根据索引Remark查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByRemark(String input_Remark)
		{
			// Remark is a free string key forwarded untouched, so a lookup only finds rows for the
			// key string exactly as the caller passes it.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByRemark(input_Remark);
			}
		}
		
		/// <summary>
		/// 根据索引PrintConfigId查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByPrintConfigId(String input_PrintConfigId)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByPrintConfigId(input_PrintConfigId);
			}
		}
		
		/// <summary>
		/// 根据索引C1查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByC1(String input_C1)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByC1(input_C1);
			}
		}
		
		/// <summary>
		/// 根据索引C2查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByC2(String input_C2)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByC2(input_C2);
			}
		}
		
		/// <summary>
		/// 根据索引C3查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByC3(String input_C3)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByC3(input_C3);
			}
		}
		
		/// <summary>
		/// 根据索引N1查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByN1(Decimal input_N1)
		{
			// Decimal key passed through unchanged; any rounding of the value happens before this
			// call.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByN1(input_N1);
			}
		}
		
		/// <summary>
		/// 根据索引N2查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByN2(Decimal input_N2)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByN2(input_N2);
			}
		}
		
		/// <summary>
		/// 根据索引N3查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByN3(Decimal input_N3)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByN3(input_N3);
			}
		}
		
		/// <summary>
		/// 根据索引T1查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByT1(DateTime input_T1)
		{
			// DateTime key forwarded as given, the same value a caller would pass to
			// CountqueueservertypesByT1 to get a count for the same key.
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByT1(input_T1);
			}
		}
		
		/// <summary>
		/// 根据索引T2查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByT2(DateTime input_T2)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return proxy.LoadqueueservertypesByT2(input_T2);
			}
		}
		
		/// <summary>
		/// 根据索引T3查找queueservertype
		/// </summary>
		public static List<queueservertype> GetqueueservertypesByT3(DateTime input_T3)
		{
			using (ObjectProxy proxy = ObjectProxy.New(DBProvider, DBConnStr))
			{
				// Last lookup in the region; like every read here, its list is handed back after
				// the proxy's using block has disposed it.
				return proxy.LoadqueueservertypesByT3(input_T3);
			}
		}
       #endregion
   }
}
