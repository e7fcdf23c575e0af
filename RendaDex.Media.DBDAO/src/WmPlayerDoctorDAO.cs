/*
 * Serves device-facing reads for department and doctor display. It returns a department list with
 * the departments tied to the device's wards first, a paged doctor list with its total for one
 * department, and one doctor's details with a video stream address taken from the server table.
 * Each method builds MySQL text with escaped string values, runs it through DbHelper on the
 * caller's connection and maps the rows into the Interface result models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.Media.Model.DB.WM;
namespace RendaDex.Media.DBDAO
{
    public class WmPlayerDoctorDAO : BaseDAO, RendaDex.Media.IDAO.IWmPlayerDoctorDAO
    {
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 获得科室列表
        /// </summary>
        public InterfaceDepts GetDeptList(string DeviceId, DbConnection connection)
        {
            InterfaceDepts model = new InterfaceDepts();
            List<Dept> list = new List<Dept>();
            StringBuilder builder = new StringBuilder();
            // The first half of the UNION ALL selects departments linked through wm_ward_dept_ref
            // to the wards bound to DeviceId in wm_player_ward_ref. The second half selects the
            // remaining departments, so the device's own departments come first. Within each half,
            // "order_no is null" sorts NULL order numbers last, followed by order_no, name and
            // newest create time.
            builder.AppendFormat("SELECT * from (SELECT * from wm_dept  where dept_code in (SELECT dept_code from wm_ward_dept_ref where ward_code in( SELECT ward_code from wm_player_ward_ref  where deviceId='{0}')) ORDER BY order_no is null,order_no, dept_name,create_time desc) a UNION all SELECT * from (SELECT * from wm_dept where dept_code not in (SELECT dept_code from wm_ward_dept_ref where ward_code in( SELECT ward_code from wm_player_ward_ref  where deviceId='{0}')) ORDER BY order_no is null, order_no, dept_name,create_time desc ) e ", EscapeSql(DeviceId));
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                Dept deptmodel = null;
                while (dr.Read())
                {
                    deptmodel = new Dept();
                    deptmodel.DeptName = dr["dept_name"].ToString();
                    deptmodel.DeptCode = dr["dept_code"].ToString();
                    list.Add(deptmodel);
                }
                // DeptList is set even when no rows were read, so it holds an empty list rather
                // than null.
                model.DeptList = list;
            }
            return model;
        }
        /// <summary>
        /// 获得医生列表首页
        /// </summary>
        public InterfaceDoctorInfos GetDoctorList(string deptId, string DeviceId, string curPage, string pageSize, string Adress, int WebPort, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            InterfaceDoctorInfos model = new InterfaceDoctorInfos();
            List<DoctorInfo> list = new List<DoctorInfo>();
            int CurPage = Convert.ToInt32(curPage);
            int PageSize = Convert.ToInt32(pageSize);
            // Example: curPage "2" and pageSize "10" give startNum 20 and "limit 20,10", which
            // returns the 21st to 30th doctors.
            int startNum = CurPage * PageSize;
            builder.AppendFormat("SELECT WMF.*,WMR.path AS imgurl,WMW.`name`,WMD.dept_name FROM wm_doctor_info WMF LEFT OUTER JOIN wm_resource WMR ON WMF.icon_resource_id = WMR.resource_id LEFT JOIN wm_ward WMW on WMW.ward_code=WMF.ward_code LEFT JOIN wm_dept WMD on WMD.dept_code=WMF.dept_code where WMF.dept_code='{0}' and WMF.`enable`=1 and WMF.is_display=1 order by WMF.doctor_type,WMF.order_no,WMF.create_time desc limit {1},{2} ", EscapeSql(deptId), startNum, PageSize);
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                DoctorInfo info = null;
                while (dr.Read())
                {
                    info = new DoctorInfo();
                    info.DeptName = dr["dept_name"].ToString();
                    info.DeptCode = dr["dept_code"].ToString();
                    info.DoctorType = dr["doctor_type"].ToString();
                    info.DoctorCode = dr["doctor_code"].ToString();
                    info.DoctorName = dr["doctor_name"].ToString();
                    info.ImgUrl = dr["imgurl"].ToString();
                    info.Introduction = dr["introduction"].ToString();
                    info.WardCode = dr["ward_code"].ToString();
                    info.WardName = dr["name"].ToString();
                    info.Sex = dr["sex"].ToString();
                    list.Add(info);
                }
            }
            //总数
            builder = builder.Clear();
            // The count repeats the page query's joins and filters without the limit, so Total
            // covers all pages.
            builder.AppendFormat("SELECT count(*) as total FROM wm_doctor_info WMF LEFT OUTER JOIN wm_resource WMR ON WMF.icon_resource_id = WMR.resource_id LEFT JOIN wm_ward WMW on WMW.ward_code=WMF.ward_code LEFT JOIN wm_dept WMD on WMD.dept_code=WMF.dept_code where WMF.dept_code='{0}' and WMF.`enable`=1 and WMF.is_display=1 ", EscapeSql(deptId));
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                // count(*) without grouping returns one row, so this loop fills the list, the
                // total and the paging values.
                while (dr.Read())
                {
                    model.DoctorInfoList = list;
                    model.Total = Convert.IsDBNull(dr["total"]) ? 0 : Convert.ToInt32(dr["total"].ToString());
                    model.PageSize = PageSize;
                    model.CurPage = CurPage;
                }
            }
            return model;
        }
        /// <summary>
        /// 获得医生信息
        /// </summary>
        public InterfaceDoctor GetDoctor(string doctorCode, string deptId, string wardId, string DeviceId, string Adress, int WebPort, DbConnection connection)
        {
            InterfaceDoctor model = new InterfaceDoctor();
            DoctorInfo info = new DoctorInfo();
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("select a.*,b.path as imgurl,d.dept_name,e.name from wm_doctor_info a LEFT JOIN wm_resource b on a.icon_resource_id = b.resource_id  left join wm_dept d on a.dept_code=d.dept_code left join wm_ward e on a.ward_code=e.ward_code where a.dept_code='{0}' and a.doctor_code = '{1}' and a.ward_code='{2}'", EscapeSql(deptId), EscapeSql(doctorCode), EscapeSql(wardId));
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    info.DeptName = dr["dept_name"].ToString();
                    info.DeptCode = dr["dept_code"].ToString();
                    info.DoctorType = dr["doctor_type"].ToString();
                    info.DoctorTitle = dr["doctor_title"].ToString();
                    info.DoctorCode = dr["doctor_code"].ToString();
                    info.DoctorName = dr["doctor_name"].ToString();
                    info.ImgUrl = dr["imgurl"].ToString();
                    info.Introduction = dr["introduction"].ToString();
                    info.WardCode = dr["ward_code"].ToString();
                    info.WardName = dr["name"].ToString();
                    info.Sex = dr["sex"].ToString();
                }
            }
            //视频流
            builder = builder.Clear();
            // Takes the first enabled server of type 2, ordered by order_no, name and newest
            // create time.
            builder.AppendFormat("select * from wm_server where type=2 and `enable` = '1' order by order_no, `name`,create_time desc limit 1");
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    info.VideoUrl = dr["protocol"].ToString() + "://" + dr["ip"].ToString() + ":" + dr["port"].ToString() + info.VideoUrl;
                }
            }
            model.DoctorInfo = info;
            return model;
        }
    }
}
