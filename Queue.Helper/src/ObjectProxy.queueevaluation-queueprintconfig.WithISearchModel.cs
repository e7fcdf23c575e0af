/*
 * Defines the search contract for queueevaluation records and the abstract data-access members
 * that a concrete ObjectProxy must supply. A caller fills a Search_queueevaluation with filter
 * ranges and paging settings and passes it to Searchqueueevaluation, which answers with a
 * SearchModel holding one page of rows and a total. Beside the search sit lookups by single
 * indexed columns and insert, update and delete members for queueprintconfig.
 */
namespace Queue.Helper
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.SqlTypes;
	using System.Data.Common;
	using MySql.Data.MySqlClient;

	/// <summary>
	/// Paging and ordering settings that travel with a search; Total is a decimal here, matching
	/// SearchModel.Total.
	/// </summary>
	public interface ISearchModel
	{
		int Start{ get; set; }
		int PageSize{ get; set; }
		decimal Total{ get; set; }
		string OrderBy{ get; set; }
	}

	/// <summary>
	/// The constructor leaves no property null: Info starts as an empty Search_queueevaluation
	/// whatever T is, Total as zero and Objs as an empty list.
	/// </summary>
	public class SearchModel<T> where T : new()
	{
		public ISearchModel Info
		{
			get;
			set;
		}

		public decimal Total
		{
			get;
			set;
		}


		/// <summary>
		/// Rows of the current page; its count can be below Total when results span several pages.
		/// </summary>
		public List<T> Objs
		{
			get;
			set;
		}

		public SearchModel()
		{
			this.Info = new Search_queueevaluation();
			this.Total = 0;
			this.Objs = new List<T>();
		}
	}

	/// <summary>
	/// Each From/To pair is nullable, so either side of a range can be left unset.
	/// </summary>
	public class Search_queueevaluation : ISearchModel
	{
		public int Start{ get; set; }
		public int PageSize{ get; set; }
		public decimal Total{ get; set; }
		public string OrderBy{ get; set; }

		/// <summary>
		/// Returns this same instance, so the criteria object also serves as its own paging
		/// settings.
		/// </summary>
		public ISearchModel Info{ get { return this; } }
		
		public string ID{get;set;}
		
		public string Description{get;set;}
		
		public int? ScoreFrom{get;set;}
		
		public int? ScoreTo{get;set;}
		
		public string C1{get;set;}
		
		public string C2{get;set;}
		
		public string C3{get;set;}
		
		public decimal? N1From{get;set;}
		
		public decimal? N1To{get;set;}
		
		public decimal? N2From{get;set;}
		
		public decimal? N2To{get;set;}
		
		public decimal? N3From{get;set;}
		
		public decimal? N3To{get;set;}
		
		public DateTime? T1From{get;set;}
		
		public DateTime? T1To{get;set;}
		
		public DateTime? T2From{get;set;}
		
		public DateTime? T2To{get;set;}
		
		public DateTime? T3From{get;set;}
		
		public DateTime? T3To{get;set;}
		

	}

	public abstract partial class ObjectProxy
	{
			
		/// <summary>
		/// load queueevaluation by N1 index:queueevaluation_N1_IDX
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByN1(decimal input_N1);
		
		/// <summary>
		/// load queueevaluation by N2 index:queueevaluation_N2_IDX
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByN2(decimal input_N2);
		
		/// <summary>
		/// load queueevaluation by N3 index:queueevaluation_N3_IDX
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByN3(decimal input_N3);
		
		/// <summary>
		/// load queueevaluation by T1 index:queueevaluation_T1_IDX
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByT1(DateTime input_T1);
		
		/// <summary>
		/// load queueevaluation by T2 index:queueevaluation_T2_IDX
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByT2(DateTime input_T2);
		
		/// <summary>
		/// load queueevaluation by T3 index:queueevaluation_T3_IDX
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByT3(DateTime input_T3);
		


		/// <summary>
		/// Paging reaches the implementation through the argument's Info, which is the argument
		/// itself.
		/// </summary>
		public abstract SearchModel<queueevaluation> Searchqueueevaluation(Search_queueevaluation input_Search_queueevaluation);
		

		public abstract int Insertqueueprintconfig(queueprintconfig obj);

		public abstract int UpdatequeueprintconfigByID(queueprintconfig obj);

		public abstract int DeletequeueprintconfigByID(string input_ID);
		
	}
}
