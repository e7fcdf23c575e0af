/*
 * Holds search results in three shapes. The first is a generic list with a decimal total that
 * round-trips through XML. The second is a DataSet whose first table holds the result rows and
 * whose second holds a single TotalRecords cell. The third is page bounds. SearchModel writes its
 * data onto the element it is given but reads it back from that element's "SMS" child, so the
 * reader expects the written element to be named "SMS".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace Queue.Helper {
	public class SearchModel<T> {

		public SearchModel() : this(new List<T>()) {
		}
		public SearchModel(List<T> objs) {
			// Objs is always a new list: a null argument leaves it empty, and the caller's list is
			// copied element by element rather than kept.
			Objs = new List<T>();

			if (objs == null)
				return;
			Objs.AddRange(objs);
		}

		#region Properties ...
		public decimal Total { get; set; }
		public List<T> Objs { get; set; }
		#endregion Properties

		#region Serialization Methods ...

		public XmlElement ToXmlNode(XmlElement xmNode) {
			// A Total attribute already on the element is kept, not overwritten.
			if (!xmNode.HasAttribute("Total")) {
				xmNode.SetAttribute("Total", Total.ToString());
			}

			// add items
			XmlNode parentNode = xmNode.OwnerDocument.CreateElement("Objs");
			xmNode.AppendChild(parentNode);
			foreach (T obj in Objs) {
				XmlElement element = xmNode.OwnerDocument.CreateElement("Obj");
				parentNode.AppendChild(element);

				XmlHelper.ToXmlNode(obj, element);
			}

			return xmNode;
		}

		public void FromXmlNode(XmlElement xmNode) {
			XmlElement element = (XmlElement)xmNode.SelectSingleNode("SMS");
			if (element == null)
				throw new ExSys("Xml node \"SMS\" not found!");

			if (element.HasAttribute("Total")) {
				string value = element.GetAttribute("Total");
				if (!string.IsNullOrEmpty(value))
					Total = decimal.Parse(value);
			}
			// Items are appended to whatever Objs already holds; the list is not cleared first.
			foreach (XmlNode node in element.SelectSingleNode("Objs").ChildNodes) {
				Objs.Add(XmlHelper.FromOuterXml<T>(node.OuterXml));
			}
		}

		#endregion Serialization Methods...
	}

	public class SearchDataSet {
		public SearchDataSet()
			: this(new DataSet { Tables = { new DataTable() } }, false) {
		}
		public SearchDataSet(DataSet ds, bool includeTotalRecords) {
			DataSet = ds;
			if (DataSet == null)
				throw new ExSys("this.DataSet == null");

			if (includeTotalRecords) {
				if (DataSet.Tables.Count != 2)
					throw new ExSys("this.DataSet.Tables.Count != 2");
			} else {
				if (DataSet.Tables.Count != 1)
					throw new ExSys("this.DataSet.Tables.Count != 1");
				// Without a supplied total, a second table is built whose single cell is the row
				// count of the first table, so 37 rows gives TotalRecords 37.
				DataSet.Tables.Add(new DataTable());
				DataSet.Tables[1].Columns.Add("TotalRecords", typeof(int));
				DataSet.Tables[1].Rows.Add(DataSet.Tables[1].NewRow());
				DataSet.Tables[1].Rows[0][0] = DataSet.Tables[0].Rows.Count;
			}
		}
		#region Properties ...
		public DataSet DataSet { get; set; }
		public DataTable DataTable {
			get {
				if (DataSet == null)
					throw new ExSys("DataSet == null");
				if (DataSet.Tables.Count < 1)
					throw new ExSys("DataSet.Tables.Count < 1");
				return DataSet.Tables[0];
			}
		}
		public int TotalRecords {
			get {
				if (DataSet == null)
					throw new ExSys("DataSet == null");
				if (DataSet.Tables.Count < 2)
					throw new ExSys("DataSet.Tables.Count < 2");
				if (DataSet.Tables[1].Rows.Count < 1)
					throw new ExSys("DataSet.Tables[1].Rows.Count < 1");
				if (DataSet.Tables[1].Columns.Count < 1)
					throw new ExSys("DataSet.Tables[1].Columns.Count < 1");

				// The first cell of the second table must hold a boxed int for this cast to
				// succeed.
				int result = (int)DataSet.Tables[1].Rows[0][0];

				return result;
			}
		}
		#endregion Properties
	}

	public class SearchPageInfo {
		/// <summary>
		/// The default page index 0 gives the same Start as page 1.
		/// </summary>
		public SearchPageInfo()
			: this(0, 20) {
		}

		public SearchPageInfo(int pageIndex, int pageSize) {
			PageIndex = pageIndex;
			PageSize = pageSize;
		}

		#region Properties ...
		public int PageIndex { get; set; } // index from 1
		public int PageSize { get; set; }
		public string OrderBy { get; set; }
		#endregion Properties

		#region Readonly Properties ...
		public int Start {
			get {
				// Index 1 or below starts at 0; index 3 with size 20 gives Start 40 and an
				// inclusive End of 59.
				if (PageIndex - 1 <= 0)
					return 0;
				return (PageIndex - 1) * PageSize;
			}
		}

		public int End {
			get {
				return Start + PageSize - 1;
			}
		}
		#endregion Readonly Properties ...
	}
}
