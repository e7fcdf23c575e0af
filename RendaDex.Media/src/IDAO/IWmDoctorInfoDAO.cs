/*
 * Declares data access for doctor records and what hangs off them: paged selects, dictionary
 * lookups by type, image and video resource lookups, and lookups of ward and department by code.
 * Several methods take the acting UserModel, so their results or stored data can depend on that
 * user.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmDoctorInfoDAO.</summary>
    public interface IWmDoctorInfoDAO
    {
        IList<WmDoctorInfoModel> Select(DbConnection connection, int start, int limit, string wardId);
        /// <summary>
        /// Takes start and limit for a page, sets count to the total, and takes ward code, doctor
        /// name, doctor code, department code and the user as further inputs.
        /// </summary>
        IList<WmDoctorInfoModel> GetAllDoctor(DbConnection connection, int start, int limit,out int count, string wardCode, string doctorName,string doctorCode, string deptCode, UserModel user);
        bool DeleteWmDeptInfo(List<string> deptIds, DbConnection connection);
        IList<WmDoctorInfoModel> GetwmdictionaryByType(DbConnection connection, int start, int limit, string type);
        string GetDoctorByPath(DbConnection connection, string id);
        /// <summary>
        /// Returns a string, while UpdateDoctor returns a bool.
        /// </summary>
        string AddDoctor(WmDoctorInfoModel model, DbConnection conn, UserModel userModel);
        bool UpdateDoctor(WmDoctorInfoModel model, DbConnection conn);
        WmResourceModel SelectWmResourceByDoctorInfo(string Ids, DbConnection connection);
        WmResourceModel GetDoctorInfoVideoByState(string id, DbConnection connection);
        string GetDoctorInfoImagePath(string id,DbConnection connection);
        string GetDoctorInfoByVideoRescourceId(string id, DbConnection connection);
        string SelectDoctorInfoByDoctorCode(string doctorCode, string deptCode, DbConnection connection);
        string SelectDeptByDeptCode(string DeptCode, DbConnection connection);
        string SelectWardByWardCode(string wardCode, DbConnection connection);
        List<WmWardModel> SelectWardByDoctor(DbConnection connection, UserModel user);
        List<WmDeptModel> SelectDeptByDoctor(DbConnection connection, UserModel user);
    }
}
