/*
 * Reads evaluation statistics from the database and turns the result rows into model lists for a
 * detail view, per-business and per-staff tables and charts, and two filter dropdowns. Each
 * statistics method builds a positional parameter array whose last entry is an output total count.
 * It runs a stored procedure through DbHelper on the connection the caller supplies, reads the
 * count back by array index, and then maps every row of the first result table into a model. The
 * chart variants leave out the start and limit parameters, so their output count sits at index 5
 * instead of 7. The two lookup methods run plain SQL and put an extra entry with an empty code
 * ahead of the rows they read.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Data access for evaluation statistics; the text queries go through the inherited PrepareSql
    /// before they reach DbHelper.
    /// </summary>
    public class EvaluateStatisticDAO : BaseDAO, IEvaluateStatisticDAO
    {

        /// <summary>
        /// Runs proc_evaluate_detail over the date range, the business type, staff and window
        /// filters, and the start/limit page, and returns one DetailSearchModel per row; the
        /// procedure's count comes back through totalCount.
        /// </summary>
        public List<DetailSearchModel> DetailSearch(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff,
            string window, int start, int limit, string sort, string dir, out int totalCount, DbConnection connection)
        {
            List<DetailSearchModel> details = new List<DetailSearchModel>();

            string proc = "proc_evaluate_detail";
           
            // Order matters: the output parameter must stay eighth, because the count is read from
            // paras[7] after the call.
            DbParameter[] paras =
                {                
                      DbHelper.MakeInParameter("?i_beginTime",DbType.DateTime,0,beginDate), 
                      DbHelper.MakeInParameter("?i_endTime", DbType.DateTime,0,endDate),
                      DbHelper.MakeInParameter("?i_businessTypeCode", DbType.String,60000,businessType),
                      DbHelper.MakeInParameter("?i_staffCode", DbType.String,60000,staff),
                      DbHelper.MakeInParameter("?i_winNum", DbType.String,60000,window),
                      DbHelper.MakeInParameter("?i_start", DbType.String,60000,start),
                      DbHelper.MakeInParameter("?i_limit", DbType.String,60000,limit),
                      DbHelper.MakeOutParameter("?o_totalCount",DbType.Int32,10)
                 };

            DataSet ds = new DataSet();
            // The first filled table is named "queuerecordhis", but the rows are read by position
            // through Tables[0], so the name does not affect the mapping.
            string[] tables = { "queuerecordhis" };
            DbHelper.FillDataset(connection, CommandType.StoredProcedure, proc, ds, tables, paras);

            // The output value goes through ToString and int.Parse, so a database null (empty
            // string) or a null reference here makes the whole call throw instead of returning
            // rows.
            totalCount = int.Parse(paras[7].Value.ToString());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DetailSearchModel model = new DetailSearchModel();
                model.Id = dr["id"].ToString();
                model.BusinessNumber = dr["businessTypeCode"].ToString();
                model.BusinessTypeName = dr["businessTypeName"].ToString();
                model.StaffName = dr["staffCode"].ToString();
                model.WinNumber = dr["winnum"].ToString();
                model.NetworkName = dr["name"].ToString();
                // Each timestamp makes a string round trip through DateTime.Parse in the current
                // culture; a null column gives an empty string, which throws, so one row missing
                // any of the four times aborts the whole result.
                model.TakeNumberTime = DateTime.Parse(dr["ticketTime"].ToString());
                model.HandleTime = DateTime.Parse(dr["handletime"].ToString());
                model.EndTime = DateTime.Parse(dr["endtime"].ToString());
                model.EvaluateTime = DateTime.Parse(dr["evaluateTime"].ToString());

                // Unlike the timestamps, the evaluation result is parsed leniently: an empty or
                // non-numeric value leaves 0, so a row with a null result still loads, with
                // EvaluateResult 0.
                int result = 0;
                int.TryParse(dr["evaluateresult"].ToString(), out result);
                model.EvaluateResult = result;

                details.Add(model);
            }
            return details;
        }

        /// <summary>
        /// Same eight parameters as DetailSearch, run against proc_evaluate_stat_business; each row
        /// becomes one business type's evaluation counts E_1 to E_7 with their total E_all.
        /// </summary>
        public List<BusinessStatisticModel> BusinessStatistic(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff,
            string window, int start, int limit, string sort, string dir, out int totalCount, DbConnection connection)
        {
            List<BusinessStatisticModel> details = new List<BusinessStatisticModel>();
            string proc = "proc_evaluate_stat_business";

            DbParameter[] paras =
                    {                
                      DbHelper.MakeInParameter("?i_beginTime",DbType.DateTime,0,beginDate), 
                      DbHelper.MakeInParameter("?i_endTime", DbType.DateTime,0,endDate),
                      DbHelper.MakeInParameter("?i_businessTypeCode", DbType.String,60000,businessType),
                      DbHelper.MakeInParameter("?i_staffCode", DbType.String,60000,staff),
                      DbHelper.MakeInParameter("?i_winNum", DbType.String,60000,window),
                      DbHelper.MakeInParameter("?i_start", DbType.String,60000,start),
                      DbHelper.MakeInParameter("?i_limit", DbType.String,60000,limit),
                      DbHelper.MakeOutParameter("?o_totalCount",DbType.Int32,10)
                 };

            // The output count is read only after ExecuteDataset returns, because the parameter
            // object is filled in by the call.
            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, proc, paras);
            totalCount = int.Parse(paras[7].Value.ToString());
            
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BusinessStatisticModel model = new BusinessStatisticModel();
                model.Name = dr["name"].ToString();
                
                model.Id = dr["businesstypecode"].ToString();
                // The count columns use strict int.Parse, so the procedure must return a number in
                // every e_ column; a null there throws a FormatException for the whole list.
                model.E_1 = int.Parse(dr["e_1"].ToString());
                model.E_2= int.Parse(dr["e_2"].ToString());
                model.E_3= int.Parse(dr["e_3"].ToString());
                model.E_4= int.Parse(dr["e_4"].ToString());
                model.E_5= int.Parse(dr["e_5"].ToString());
                model.E_6= int.Parse(dr["e_6"].ToString());
                model.E_7 = int.Parse(dr["e_7"].ToString());
                model.E_all = int.Parse(dr["e_all"].ToString());
                // Wait and handle times are kept as the strings the database returns, with no
                // parsing or unit conversion here.
                model.WaitTime = dr["waittime"].ToString();
                model.HandleTime = dr["handletime"].ToString();
                
                details.Add(model);
            }
            return details;
        }

        /// <summary>
        /// Chart form of BusinessStatistic: there are no start or limit parameters, so every row
        /// the procedure returns is mapped, and the row mapping is identical.
        /// </summary>
        public List<BusinessStatisticModel> FindBusinessChart(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, out int totalCount, DbConnection connection)
        {
            List<BusinessStatisticModel> details = new List<BusinessStatisticModel>();
            string proc = "proc_evaluate_stat_business_chart";

            DbParameter[] paras =
                    {                
                      DbHelper.MakeInParameter("?i_beginTime",DbType.DateTime,0,beginDate), 
                      DbHelper.MakeInParameter("?i_endTime", DbType.DateTime,0,endDate),
                      DbHelper.MakeInParameter("?i_businessTypeCode", DbType.String,60000,businessType),
                      DbHelper.MakeInParameter("?i_staffCode", DbType.String,60000,staff),
                      DbHelper.MakeInParameter("?i_winNum", DbType.String,60000,window),
                      DbHelper.MakeOutParameter("?o_totalCount",DbType.Int32,10)
                 };

            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, proc, paras);
            // Only six parameters are built here, so the output is at index 5; inserting another
            // parameter before it means changing this index.
            totalCount = int.Parse(paras[5].Value.ToString());

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BusinessStatisticModel model = new BusinessStatisticModel();
                model.Name = dr["name"].ToString();

                model.Id = dr["businesstypecode"].ToString();
                model.E_1 = int.Parse(dr["e_1"].ToString());
                model.E_2 = int.Parse(dr["e_2"].ToString());
                model.E_3 = int.Parse(dr["e_3"].ToString());
                model.E_4 = int.Parse(dr["e_4"].ToString());
                model.E_5 = int.Parse(dr["e_5"].ToString());
                model.E_6 = int.Parse(dr["e_6"].ToString());
                model.E_7 = int.Parse(dr["e_7"].ToString());
                model.E_all = int.Parse(dr["e_all"].ToString());
                model.WaitTime = dr["waittime"].ToString();
                model.HandleTime = dr["handletime"].ToString();

                details.Add(model);
            }
            return details;
        }

        /// <summary>
        /// Per-staff counterpart of BusinessStatistic, run against proc_evaluate_stat_staff with
        /// the same paged, eight-parameter layout and the count at index 7.
        /// </summary>
        public List<StaffStatisticModel> FindStaff(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, int start, int limit, string sort, string dir, out int totalCount, DbConnection connection)
        {
            List<StaffStatisticModel> details = new List<StaffStatisticModel>();
            string proc = "proc_evaluate_stat_staff";

            DbParameter[] paras =
                              {                
                      DbHelper.MakeInParameter("?i_beginTime",DbType.DateTime,0,beginDate), 
                      DbHelper.MakeInParameter("?i_endTime", DbType.DateTime,0,endDate),
                      DbHelper.MakeInParameter("?i_businessTypeCode", DbType.String,60000,businessType),
                      DbHelper.MakeInParameter("?i_staffCode", DbType.String,60000,staff),
                      DbHelper.MakeInParameter("?i_winNum", DbType.String,60000,window),
                      DbHelper.MakeInParameter("?i_start", DbType.String,60000,start),
                      DbHelper.MakeInParameter("?i_limit", DbType.String,60000,limit),
                      DbHelper.MakeOutParameter("?o_totalCount",DbType.Int32,10)

                 };

            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, proc, paras);
            totalCount = int.Parse(paras[7].Value.ToString());

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                StaffStatisticModel model = new StaffStatisticModel();

                // Id is set first because the display name below is built from it.
                model.Id = dr["staffcode"].ToString();
                // The display name appends the code in parentheses, e.g. name "Clerk" and code
                // "007" give "Clerk(007)"; FindSearchStaff builds its labels the same way.
                model.Name = dr["name"].ToString() + "(" + model.Id + ")";
                model.E_1 = int.Parse(dr["e_1"].ToString());
                model.E_2 = int.Parse(dr["e_2"].ToString());
                model.E_3 = int.Parse(dr["e_3"].ToString());
                model.E_4 = int.Parse(dr["e_4"].ToString());
                model.E_5 = int.Parse(dr["e_5"].ToString());
                model.E_6 = int.Parse(dr["e_6"].ToString());
                model.E_7 = int.Parse(dr["e_7"].ToString());
                model.E_all = int.Parse(dr["e_all"].ToString());
                model.WaitTime = dr["waittime"].ToString();
                model.HandleTime = dr["handletime"].ToString();

                details.Add(model);
            }
            return details;
        }


        /// <summary>
        /// Unpaged chart form of FindStaff, with six parameters and the output count at paras[5].
        /// </summary>
        public List<StaffStatisticModel> FindStaffChart(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, out int totalCount, DbConnection connection)
        {
            List<StaffStatisticModel> details = new List<StaffStatisticModel>();
            string proc = "proc_evaluate_stat_staff_chart";

            DbParameter[] paras =
                              {                
                      DbHelper.MakeInParameter("?i_beginTime",DbType.DateTime,0,beginDate), 
                      DbHelper.MakeInParameter("?i_endTime", DbType.DateTime,0,endDate),
                      DbHelper.MakeInParameter("?i_businessTypeCode", DbType.String,60000,businessType),
                      DbHelper.MakeInParameter("?i_staffCode", DbType.String,60000,staff),
                      DbHelper.MakeInParameter("?i_winNum", DbType.String,60000,window),
                      DbHelper.MakeOutParameter("?o_totalCount",DbType.Int32,10)

                 };

            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, proc, paras);
            // The index must match the six-entry array above; paras[7] would be out of range here.
            totalCount = int.Parse(paras[5].Value.ToString());

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                StaffStatisticModel model = new StaffStatisticModel();

                model.Id = dr["staffcode"].ToString();
                model.Name = dr["name"].ToString() + "(" + model.Id + ")";
                model.E_1 = int.Parse(dr["e_1"].ToString());
                model.E_2 = int.Parse(dr["e_2"].ToString());
                model.E_3 = int.Parse(dr["e_3"].ToString());
                model.E_4 = int.Parse(dr["e_4"].ToString());
                model.E_5 = int.Parse(dr["e_5"].ToString());
                model.E_6 = int.Parse(dr["e_6"].ToString());
                model.E_7 = int.Parse(dr["e_7"].ToString());
                model.E_all = int.Parse(dr["e_all"].ToString());
                model.WaitTime = dr["waittime"].ToString();
                model.HandleTime = dr["handletime"].ToString();

                details.Add(model);
            }
            return details;
        }

        /// <summary>
        /// Builds the business type dropdown: a leading entry named "全部" with an empty Code,
        /// followed by each distinct code/name pair from the businesstype table.
        /// </summary>
        public List<BusinessTypeModel> FindSearchBusinessType(List<string> groupIds, DbConnection connection)
        {
            List<BusinessTypeModel> resultList = new List<BusinessTypeModel>();
            StringBuilder sb = new StringBuilder();
            // The aliases bcode and bname are the column names the reader loop reads, so they must
            // change together.
            sb.Append("select distinct   b.Code bcode,b.Name bname from businesstype b; ");

            // The query has no placeholders, so an empty parameter array is passed.
            DbParameter[] sqlParams =
            {                      
            };

            // The leading entry is added before the query runs, so it stays first and is present
            // even when the table is empty.
            BusinessTypeModel modelAll = new BusinessTypeModel();
            modelAll.Name = "全部";
            modelAll.Code = "";
            resultList.Add(modelAll);

            // The using block disposes the reader once every row has been read, including when a
            // row read throws.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection,
                CommandType.Text, PrepareSql(sb), sqlParams))
            {
                while (reader.Read())
                {                  
                    BusinessTypeModel model = new BusinessTypeModel();
                    model.Code = reader["bcode"].ToString();
                    model.Name = reader["bname"].ToString();
                    resultList.Add(model);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Builds the staff dropdown the same way: a leading "全部" entry with an empty Code, then
        /// one entry per staff row. There is no distinct, so duplicate rows appear as they are.
        /// </summary>
        public List<StaffModel> FindSearchStaff(List<string> groupIds, DbConnection connection)
        {
            List<StaffModel> resultList = new List<StaffModel>();
            StringBuilder sb = new StringBuilder();
            sb.Append("select  s.Code scode,s.Name sname from staff s; ");

            DbParameter[] sqlParams =
            {                      
            };

            StaffModel modelAll = new StaffModel();
            modelAll.Code = "";
            modelAll.Name = "全部";
            resultList.Add(modelAll);
            using (DbDataReader reader = DbHelper.ExecuteReader(connection,
               CommandType.Text, PrepareSql(sb), sqlParams))
            {
                while (reader.Read())
                {                    
                    StaffModel model = new StaffModel();
                    model.Code = reader["scode"].ToString();
                    // The label appends the code, matching the Name format that FindStaff and
                    // FindStaffChart produce, so the dropdown and the statistics rows show the
                    // same text for a staff member.
                    model.Name = reader["sname"].ToString()+"("+model.Code+")";
                    resultList.Add(model);
                }
            }
            return resultList;
        }

    }
}
