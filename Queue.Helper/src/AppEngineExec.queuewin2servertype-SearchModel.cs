/*
 * Runs single-statement updates and deletes through an ObjectProxy, and defines search helpers: a
 * typed result list with XML round-tripping, a DataSet wrapper that keeps a total-count table, and
 * page bounds. Each AppEngineExec method opens its own proxy, calls the matching proxy method,
 * commits, and returns the proxy's integer result. If the proxy call throws, CommitTransaction is
 * skipped and the exception leaves through the using block, which still disposes the proxy.
 */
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

		public static int Updatequeuewin2servertype_WinID(string ooo_input_WinID, string new_input_WinID)
		{
			int retVal = 0;
			// Commit must come before the using block ends; a change made here is never committed
			// by any later call.
			using (ObjectProxy objPx = ObjectProxy.New(DBProvider, DBConnStr, true))
			{
				retVal = objPx.Updatequeuewin2servertype_WinID(ooo_input_WinID, new_input_WinID);
				objPx.CommitTransaction();
			}
			return retVal;
		}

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

	}

	public class SearchModel<T>
	{
		/// <summary>
		/// Chains to the list constructor, so Objs starts empty rather than null.
		/// </summary>
		public SearchModel() : this(new List<T>())
		{
		}
		public SearchModel(List<T> objs)
		{
			// Objs is a new list, so later Adds never change the caller's list; a null argument
			// just leaves it empty.
			Objs = new List<T>();
			if (objs == null) return;
			Objs.AddRange(objs);
		}

		public decimal Total { get; set; }
		public List<T> Objs { get; set; }

		public XmlElement ToXmlNode(XmlElement xmNode)
		{
			// An existing Total attribute is kept, so Total is written only the first time for a
			// given element.
			if (!xmNode.HasAttribute("Total"))
				xmNode.SetAttribute("Total", this.Total.ToString());
			// Each call appends a new Objs child, so calling twice on the same element gives two
			// lists.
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
			// Reads the SMS child of the given element, not the element itself, so the input shape
			// differs from what ToXmlNode writes.
			XmlElement node = (XmlElement)xmNode.SelectSingleNode("SMS");
			if (node == null)
				throw new ExSys("Xml node \"SMS\" not found!");
			if (node.HasAttribute("Total"))
			{
				string total = node.GetAttribute("Total");
				if (!string.IsNullOrEmpty(total))
					this.Total = decimal.Parse(total);
			}
			XmlNode CNode = node.SelectSingleNode("Objs");
			// Items are added to the existing Objs, so reading into a populated model keeps the
			// old items.
			foreach (XmlNode Node in CNode.ChildNodes)
				Objs.Add(XmlHelper.FromOuterXml<T>(Node.OuterXml));
		}
	}

	public class SearchDataSet
	{
		/// <summary>
		/// The single empty table passes the one-table check, giving TotalRecords 0.
		/// </summary>
		public SearchDataSet() : this(new DataSet { Tables = { new DataTable() } }, false)
		{
		}
		public SearchDataSet(DataSet ds, bool includeTotalRecords)
		{
			this.DataSet = ds;
			if (this.DataSet == null)
				throw new ExSys("this.DataSet == null");
			if (includeTotalRecords)
			{
				if (this.DataSet.Tables.Count != 2)
					throw new ExSys("this.DataSet.Tables.Count != 2");
			}
			else
			{
				if (this.DataSet.Tables.Count != 1)
					throw new ExSys("this.DataSet.Tables.Count != 1");
				// Adds a second table with one int cell equal to the first table's row count, e.g.
				// 5 result rows gives TotalRecords 5.
				this.DataSet.Tables.Add(new DataTable());
				this.DataSet.Tables[1].Columns.Add("TotalRecords", typeof(int));
				this.DataSet.Tables[1].Rows.Add(this.DataSet.Tables[1].NewRow());
				this.DataSet.Tables[1].Rows[0][0] = this.DataSet.Tables[0].Rows.Count;
			}
		}

		public DataSet DataSet { get; set; }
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
				// The cast expects a boxed int, which the constructor stores; a supplied second
				// table holding another numeric type fails here.
				return (int)this.DataSet.Tables[1].Rows[0][0];
			}
		}
	}

	public class SearchPageInfo
	{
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
				// PageIndex is 1-based here, and 0, 1 or negatives all give the first page. For
				// example, PageIndex 3 with PageSize 20 gives Start 40.
				if ((this.PageIndex - 1) <= 0) return 0;
				return (this.PageIndex - 1) * this.PageSize;
			}
		}

		public int End
		{
			// End is inclusive, so PageIndex 3 and PageSize 20 give rows 40 to 59.
			get { return this.Start + this.PageSize - 1; }
		}
	}
}
