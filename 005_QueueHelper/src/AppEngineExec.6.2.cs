using System;
using System.Xml;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections;

using Queue.Helper;

namespace Queue.Helper
{
	public static partial class AppEngineExec
	{
		private static object _lockObj = new object();

		/// <summary>
		/// Each read opens its own proxy without a transaction and disposes it before returning.
		/// Separate calls therefore do not share a connection or a consistent snapshot.
		/// </summary>
		public static decimal CountqueuewinsByN1(decimal input_N1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueuewinsByN1(input_N1);
			}
		}
		public static decimal CountqueuewinsByN2(decimal input_N2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueuewinsByN2(input_N2);
			}
		}
		public static decimal CountqueuewinsByN3(decimal input_N3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueuewinsByN3(input_N3);
			}
		}
		public static decimal CountqueuewinsByT1(DateTime input_T1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueuewinsByT1(input_T1);
			}
		}
		public static decimal CountqueuewinsByT2(DateTime input_T2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueuewinsByT2(input_T2);
			}
		}
		public static decimal CountqueuewinsByT3(DateTime input_T3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueuewinsByT3(input_T3);
			}
		}
		/// <summary>
		/// This method returns every window row in a single list, with no paging.
		/// </summary>
		public static List<queuewin> Getqueuewins()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewins();
			}
		}

		public static List<queuewin> GetqueuewinsByWinName(string input_WinName)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByWinName(input_WinName);
			}
		}

		public static List<queuewin> GetqueuewinsByCallID(string input_CallID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByCallID(input_CallID);
			}
		}

		public static List<queuewin> GetqueuewinsByLEDID(string input_LEDID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByLEDID(input_LEDID);
			}
		}

		public static List<queuewin> GetqueuewinsByShowNumID(string input_ShowNumID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByShowNumID(input_ShowNumID);
			}
		}

		public static List<queuewin> GetqueuewinsByEvaluatingID(string input_EvaluatingID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByEvaluatingID(input_EvaluatingID);
			}
		}

		public static List<queuewin> GetqueuewinsByGroupID(int input_GroupID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByGroupID(input_GroupID);
			}
		}

		public static List<queuewin> GetqueuewinsByVoice(string input_Voice)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByVoice(input_Voice);
			}
		}

		public static List<queuewin> GetqueuewinsByWelcome(string input_Welcome)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByWelcome(input_Welcome);
			}
		}

		public static List<queuewin> GetqueuewinsByC1(string input_C1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByC1(input_C1);
			}
		}

		public static List<queuewin> GetqueuewinsByC2(string input_C2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByC2(input_C2);
			}
		}

		public static List<queuewin> GetqueuewinsByC3(string input_C3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByC3(input_C3);
			}
		}

		public static List<queuewin> GetqueuewinsByN1(decimal input_N1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByN1(input_N1);
			}
		}

		public static List<queuewin> GetqueuewinsByN2(decimal input_N2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByN2(input_N2);
			}
		}

		public static List<queuewin> GetqueuewinsByN3(decimal input_N3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByN3(input_N3);
			}
		}

		public static List<queuewin> GetqueuewinsByT1(DateTime input_T1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByT1(input_T1);
			}
		}

		public static List<queuewin> GetqueuewinsByT2(DateTime input_T2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByT2(input_T2);
			}
		}

		public static List<queuewin> GetqueuewinsByT3(DateTime input_T3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueuewinsByT3(input_T3);
			}
		}

		/// <summary>
		/// This method gives a paged or filtered result. Total comes from the proxy and can differ
		/// from Objs.Count.
		/// </summary>
		public static SearchModel<queuewin> Searchqueuewin(Search_queuewin args)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Searchqueuewin(args);
			}
		}
		/// <summary>
		/// The Try form returns null when no row matches. The save methods depend on that null to
		/// choose insert over update.
		/// </summary>
		public static queuewin2servertype TryGetqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.TryLoadqueuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
			}
		}

		public static queuewin2servertype Getqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
			}
		}

		public static int Insertqueuewin2servertype(queuewin2servertype obj)
		{
			// The third argument opens the proxy with a transaction. Writes are kept only through
			// the explicit CommitTransaction call before the using block ends.
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				int retVal = objPx.Insertqueuewin2servertype(obj);
				// The commit runs before the return value leaves the using block.
				objPx.CommitTransaction();
				return retVal;
			}
		}

		public static int Savequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// The lookup and the write run on one transactional proxy, so the existence check
				// and the insert or update it chooses are committed together. A null result from
				// the Try lookup means no row has that key.
				if (objPx.TryLoadqueuewin2servertypeByWinID_TypeID(obj.WinID, obj.TypeID) == null)
					retVal = objPx.Insertqueuewin2servertype(obj);
				else
					retVal = objPx.Updatequeuewin2servertypeByWinID_TypeID(obj);
				// The commit is reached only when the load and the write above returned without
				// throwing.
				objPx.CommitTransaction();
			}
			return retVal;
		}

		/// <summary>
		/// This rewrites the WinID value on matching rows from ooo_input_WinID to new_input_WinID.
		/// The count returned is the proxy's result for that change.
		/// </summary>
		public static int Updatequeuewin2servertype_WinID(string ooo_input_WinID, string new_input_WinID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2servertype_WinID(ooo_input_WinID, new_input_WinID);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		/// <summary>
		/// This rewrites the TypeID value on matching rows from ooo_input_TypeID to
		/// new_input_TypeID inside its own transaction.
		/// </summary>
		public static int Updatequeuewin2servertype_TypeID(string ooo_input_TypeID, string new_input_TypeID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2servertype_TypeID(ooo_input_TypeID, new_input_TypeID);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		public static int Updatequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2servertypeByWinID_TypeID(obj);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		/// <summary>
		/// This removes every window/service-type link for the window and returns the proxy's
		/// count, which can be 0 when none exist.
		/// </summary>
		public static int Deletequeuewin2servertypesByWinID(string input_WinID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Deletequeuewin2servertypesByWinID(input_WinID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		/// <summary>
		/// This removes every window/service-type link for the service type, committed as one
		/// transaction.
		/// </summary>
		public static int Deletequeuewin2servertypesByTypeID(string input_TypeID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Deletequeuewin2servertypesByTypeID(input_TypeID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		public static int Deletequeuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Deletequeuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		/// <summary>
		/// Counts are returned as decimal, as the proxy produces them.
		/// </summary>
		public static decimal Countqueuewin2servertypes()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueuewin2servertypes();
			}
		}		public static decimal Countqueuewin2servertypesByWinID(string input_WinID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueuewin2servertypesByWinID(input_WinID);
			}
		}
		public static decimal Countqueuewin2servertypesByTypeID(string input_TypeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueuewin2servertypesByTypeID(input_TypeID);
			}
		}
		public static List<queuewin2servertype> Getqueuewin2servertypes()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2servertypes();
			}
		}

		public static List<queuewin2servertype> Getqueuewin2servertypesByWinID(string input_WinID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2servertypesByWinID(input_WinID);
			}
		}

		public static List<queuewin2servertype> Getqueuewin2servertypesByTypeID(string input_TypeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2servertypesByTypeID(input_TypeID);
			}
		}

		public static SearchModel<queuewin2servertype> Searchqueuewin2servertype(Search_queuewin2servertype args)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Searchqueuewin2servertype(args);
			}
		}
		/// <summary>
		/// The Try form returns null when no window/user row matches;
		/// Savequeuewin2userByWinID_UserID branches on it.
		/// </summary>
		public static queuewin2user TryGetqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.TryLoadqueuewin2userByWinID_UserID(input_WinID, input_UserID);
			}
		}

		public static queuewin2user Getqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2userByWinID_UserID(input_WinID, input_UserID);
			}
		}

		public static int Insertqueuewin2user(queuewin2user obj)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				int retVal = objPx.Insertqueuewin2user(obj);
				objPx.CommitTransaction();
				return retVal;
			}
		}

		public static int Savequeuewin2userByWinID_UserID(queuewin2user obj)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// This is the same upsert pattern as the window/service-type save: the key is
				// WinID plus UserID, and the check and the write share one transaction.
				if (objPx.TryLoadqueuewin2userByWinID_UserID(obj.WinID, obj.UserID) == null)
					retVal = objPx.Insertqueuewin2user(obj);
				else
					retVal = objPx.Updatequeuewin2userByWinID_UserID(obj);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		/// <summary>
		/// This rewrites the WinID value on matching window/user rows from ooo_input_WinID to
		/// new_input_WinID.
		/// </summary>
		public static int Updatequeuewin2user_WinID(string ooo_input_WinID, string new_input_WinID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2user_WinID(ooo_input_WinID, new_input_WinID);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		/// <summary>
		/// This rewrites the UserID value on matching window/user rows from ooo_input_UserID to
		/// new_input_UserID.
		/// </summary>
		public static int Updatequeuewin2user_UserID(string ooo_input_UserID, string new_input_UserID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2user_UserID(ooo_input_UserID, new_input_UserID);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		public static int Updatequeuewin2userByWinID_UserID(queuewin2user obj)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2userByWinID_UserID(obj);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		/// <summary>
		/// This removes every window/user link for the window, committed as one transaction.
		/// </summary>
		public static int Deletequeuewin2usersByWinID(string input_WinID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Deletequeuewin2usersByWinID(input_WinID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		/// <summary>
		/// This removes every window/user link for the user, committed as one transaction.
		/// </summary>
		public static int Deletequeuewin2usersByUserID(string input_UserID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Deletequeuewin2usersByUserID(input_UserID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		public static int Deletequeuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Deletequeuewin2userByWinID_UserID(input_WinID, input_UserID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		public static decimal Countqueuewin2users()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueuewin2users();
			}
		}		public static decimal Countqueuewin2usersByWinID(string input_WinID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueuewin2usersByWinID(input_WinID);
			}
		}
		public static decimal Countqueuewin2usersByUserID(string input_UserID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueuewin2usersByUserID(input_UserID);
			}
		}
		public static List<queuewin2user> Getqueuewin2users()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2users();
			}
		}

		public static List<queuewin2user> Getqueuewin2usersByWinID(string input_WinID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2usersByWinID(input_WinID);
			}
		}

		public static List<queuewin2user> Getqueuewin2usersByUserID(string input_UserID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueuewin2usersByUserID(input_UserID);
			}
		}

		public static SearchModel<queuewin2user> Searchqueuewin2user(Search_queuewin2user args)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Searchqueuewin2user(args);
			}
		}
		/// <summary>
		/// The Try form returns null when no appointment row has this YYID; SavequeueyyByYYID
		/// branches on it.
		/// </summary>
		public static queueyy TryGetqueueyyByYYID(string input_YYID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.TryLoadqueueyyByYYID(input_YYID);
			}
		}

		public static queueyy GetqueueyyByYYID(string input_YYID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyyByYYID(input_YYID);
			}
		}

		public static int Insertqueueyy(queueyy obj)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				int retVal = objPx.Insertqueueyy(obj);
				objPx.CommitTransaction();
				return retVal;
			}
		}

		public static int SavequeueyyByYYID(queueyy obj)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				// This is an upsert keyed on YYID alone. The insert branch is taken only when no
				// row with that YYID exists.
				if (objPx.TryLoadqueueyyByYYID(obj.YYID) == null)
					retVal = objPx.Insertqueueyy(obj);
				else
					retVal = objPx.UpdatequeueyyByYYID(obj);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		public static int UpdatequeueyyByYYID(queueyy obj)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.UpdatequeueyyByYYID(obj);
				objPx.CommitTransaction();
			}
			return retVal;
		}

		public static int DeletequeueyyByYYID(string input_YYID)
		{
			int retVal = 0;
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.DeletequeueyyByYYID(input_YYID);
				objPx.CommitTransaction();
			}
			return retVal;
		}
		/// <summary>
		/// This method counts all appointment rows. The ByX variants that follow count only rows
		/// matching one field value.
		/// </summary>
		public static decimal Countqueueyys()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Countqueueyys();
			}
		}		public static decimal CountqueueyysByCreateTime(DateTime input_CreateTime)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByCreateTime(input_CreateTime);
			}
		}
		public static decimal CountqueueyysByTypeID(string input_TypeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByTypeID(input_TypeID);
			}
		}
		public static decimal CountqueueyysByTimeID(string input_TimeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByTimeID(input_TimeID);
			}
		}
		public static decimal CountqueueyysByAllMax(int input_AllMax)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByAllMax(input_AllMax);
			}
		}
		public static decimal CountqueueyysByHasCount(int input_HasCount)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByHasCount(input_HasCount);
			}
		}
		public static decimal CountqueueyysByYYTimeout(int input_YYTimeout)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByYYTimeout(input_YYTimeout);
			}
		}
		public static decimal CountqueueyysByC1(string input_C1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByC1(input_C1);
			}
		}
		public static decimal CountqueueyysByC2(string input_C2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByC2(input_C2);
			}
		}
		public static decimal CountqueueyysByC3(string input_C3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByC3(input_C3);
			}
		}
		public static decimal CountqueueyysByN1(decimal input_N1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByN1(input_N1);
			}
		}
		public static decimal CountqueueyysByN2(decimal input_N2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByN2(input_N2);
			}
		}
		public static decimal CountqueueyysByN3(decimal input_N3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByN3(input_N3);
			}
		}
		public static decimal CountqueueyysByT1(DateTime input_T1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByT1(input_T1);
			}
		}
		public static decimal CountqueueyysByT2(DateTime input_T2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByT2(input_T2);
			}
		}
		public static decimal CountqueueyysByT3(DateTime input_T3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.CountqueueyysByT3(input_T3);
			}
		}
		/// <summary>
		/// This method loads every appointment row in a single list, with no paging.
		/// </summary>
		public static List<queueyy> Getqueueyys()
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Loadqueueyys();
			}
		}

		public static List<queueyy> GetqueueyysByCreateTime(DateTime input_CreateTime)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByCreateTime(input_CreateTime);
			}
		}

		public static List<queueyy> GetqueueyysByTypeID(string input_TypeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByTypeID(input_TypeID);
			}
		}

		public static List<queueyy> GetqueueyysByTimeID(string input_TimeID)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByTimeID(input_TimeID);
			}
		}

		public static List<queueyy> GetqueueyysByAllMax(int input_AllMax)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByAllMax(input_AllMax);
			}
		}

		public static List<queueyy> GetqueueyysByHasCount(int input_HasCount)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByHasCount(input_HasCount);
			}
		}

		public static List<queueyy> GetqueueyysByYYTimeout(int input_YYTimeout)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByYYTimeout(input_YYTimeout);
			}
		}

		public static List<queueyy> GetqueueyysByC1(string input_C1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByC1(input_C1);
			}
		}

		public static List<queueyy> GetqueueyysByC2(string input_C2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByC2(input_C2);
			}
		}

		public static List<queueyy> GetqueueyysByC3(string input_C3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByC3(input_C3);
			}
		}

		public static List<queueyy> GetqueueyysByN1(decimal input_N1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByN1(input_N1);
			}
		}

		public static List<queueyy> GetqueueyysByN2(decimal input_N2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByN2(input_N2);
			}
		}

		public static List<queueyy> GetqueueyysByN3(decimal input_N3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByN3(input_N3);
			}
		}

		public static List<queueyy> GetqueueyysByT1(DateTime input_T1)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByT1(input_T1);
			}
		}

		public static List<queueyy> GetqueueyysByT2(DateTime input_T2)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByT2(input_T2);
			}
		}

		public static List<queueyy> GetqueueyysByT3(DateTime input_T3)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.LoadqueueyysByT3(input_T3);
			}
		}

		/// <summary>
		/// This method returns matching appointment rows in a SearchModel, whose Total and Objs are
		/// filled by the proxy.
		/// </summary>
		public static SearchModel<queueyy> Searchqueueyy(Search_queueyy args)
		{
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr))
			{
				return objPx.Searchqueueyy(args);
			}
		}

	}

	/// <summary>
	/// SearchModel is one page of typed results plus a Total that can be serialized to and from
	/// XML.
	/// </summary>
	public class SearchModel<T>
	{
		public SearchModel() : this(new List<T>())
		{
		}
		/// <summary>
		/// The items are copied into a new list, so later changes to the caller's list do not show
		/// up in Objs. A null argument gives an empty list rather than a null Objs.
		/// </summary>
		public SearchModel(List<T> objs)
		{
			Objs = new List<T>();
			if (objs == null) return;
			Objs.AddRange(objs);
		}

		public decimal Total { get; set; }
		public List<T> Objs { get; set; }

		public XmlElement ToXmlNode(XmlElement xmNode)
		{
			// An existing Total attribute on the target node is kept, and only a missing one is
			// filled from this.Total.
			if (!xmNode.HasAttribute("Total"))
				xmNode.SetAttribute("Total", this.Total.ToString());
			// Each item is written as an "Obj" element under a single "Objs" child. FromXmlNode
			// reads that same layout back, so the element names must stay in step between the two
			// methods.
			XmlNode CNode = xmNode.OwnerDocument.CreateElement("Objs");
			xmNode.AppendChild(CNode);
			foreach (T t in Objs)
			{
				XmlElement Node = xmNode.OwnerDocument.CreateElement("Obj");
				CNode.AppendChild(Node);
				XmlHelper.ToXmlNode(t, Node);
			}
			return xmNode;
		}

		public void FromXmlNode(XmlElement xmNode)
		{
			// This method reads from an "SMS" child of the given element, not from the element
			// itself. To round-trip, the node filled by ToXmlNode has to be an element named "SMS"
			// placed under the node passed here.
			XmlElement node = (XmlElement)xmNode.SelectSingleNode("SMS");
			if (node == null)
				throw new ExSys("Xml node \"SMS\" not found!");
			if (node.HasAttribute("Total"))
			{
				string total = node.GetAttribute("Total");
				// An empty or missing Total leaves the current value untouched. decimal.Parse uses
				// the current culture, so text written under one number format may not parse under
				// another.
				if (!string.IsNullOrEmpty(total))
					this.Total = decimal.Parse(total);
			}
			XmlNode CNode = node.SelectSingleNode("Objs");
			// Parsed items are appended to whatever Objs already holds; the list is not cleared
			// first. Each child is rebuilt from its own outer XML.
			foreach (XmlNode Node in CNode.ChildNodes)
				Objs.Add(XmlHelper.FromOuterXml<T>(Node.OuterXml));
		}
	}

	/// <summary>
	/// SearchDataSet wraps an untyped query result that pairs the rows with a record count.
	/// </summary>
	public class SearchDataSet
	{
		public SearchDataSet() : this(null, false)
		{
		}
		/// <summary>
		/// After this constructor runs, the DataSet always has exactly two tables: rows in table 0
		/// and the total-record count in table 1. A null DataSet or the wrong table count throws
		/// here, so later readers can rely on that shape.
		/// </summary>
		public SearchDataSet(DataSet ds, bool includeTotalRecords)
		{
			this.DataSet = ds;
			if (this.DataSet == null)
				throw new ExSys("this.DataSet == null");
			// When the query already returned its own count table, it is taken as is. That table
			// must be the second and last one.
			if (includeTotalRecords)
			{
				if (this.DataSet.Tables.Count != 2)
					throw new ExSys("this.DataSet.Tables.Count != 2");
			}
			else
			{
				if (this.DataSet.Tables.Count != 1)
					throw new ExSys("this.DataSet.Tables.Count != 1");
				// No count table came back, so one is built with a single TotalRecords row. It
				// holds the number of rows actually loaded. For example, 15 rows in table 0 gives
				// TotalRecords 15, which is the page size rather than the full match count when
				// the query was paged.
				this.DataSet.Tables.Add(new DataTable());
				this.DataSet.Tables[1].Columns.Add("TotalRecords", typeof(int));
				this.DataSet.Tables[1].Rows.Add(this.DataSet.Tables[1].NewRow());
				// The row count is stored as a boxed int, which the (int) unboxing in TotalRecords
				// requires.
				this.DataSet.Tables[1].Rows[0][0] = this.DataSet.Tables[0].Rows.Count;
			}
		}

		public DataSet DataSet { get; set; }
		/// <summary>
		/// Table 0 holds the result rows. The checks keep an unexpected DataSet shape from
		/// surfacing as an index exception.
		/// </summary>
		public DataTable DataTable
		{
			get
			{
				if (this.DataSet == null) throw new ExSys("DataSet == null");
				if (this.DataSet.Tables.Count < 1) throw new ExSys("DataSet.Tables.Count < 1");
				return this.DataSet.Tables[0];
			}
		}

		public int TotalRecords
		{
			get
			{
				if (this.DataSet == null) throw new ExSys("DataSet == null");
				if (this.DataSet.Tables.Count < 2) throw new ExSys("DataSet.Tables.Count < 2");
				if (this.DataSet.Tables[1].Rows.Count < 1) throw new ExSys("DataSet.Tables[1].Rows.Count < 1");
				if (this.DataSet.Tables[1].Columns.Count < 1) throw new ExSys("DataSet.Tables[1].Columns.Count < 1");
				// The cell is unboxed directly. A count column supplied by the query must
				// therefore hold an int, because a long or decimal value makes this cast throw.
				return (int)this.DataSet.Tables[1].Rows[0][0];
			}
		}
	}

	/// <summary>
	/// SearchPageInfo holds paging input and turns a page number and size into row offsets.
	/// </summary>
	public class SearchPageInfo
	{
		/// <summary>
		/// The default is the first page with 20 rows. OrderBy stays null until a caller sets it.
		/// </summary>
		public SearchPageInfo() : this(0, 20)
		{
		}
		public SearchPageInfo(int pageIndex, int pageSize)
		{
			this.PageIndex = pageIndex;
			this.PageSize = pageSize;
		}

		public int PageIndex { get; set; }
		public int PageSize { get; set; }
		public string OrderBy { get; set; }

		public int Start
		{
			get
			{
				// PageIndex counts from 1, and both 0 and 1 map to the first row. For example,
				// PageIndex 3 with PageSize 20 gives Start 40, and the default (0, 20) gives Start
				// 0.
				if ((this.PageIndex - 1) <= 0) return 0;
				return (this.PageIndex - 1) * this.PageSize;
			}
		}

		public int End
		{
			// End is inclusive, so it is the last row offset on the page. PageIndex 3 with
			// PageSize 20 gives 40 + 20 - 1 = 59, and the default page gives 0..19.
			get { return this.Start + this.PageSize - 1; }
		}
	}
}
