/*
 * Declares lookups keyed by a device id for department lists, paged doctor lists and single
 * doctors. The doctor methods also take an address and a web port, and the page arguments are
 * passed as strings. Results come back as Interface wrapper types.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmPlayerDoctorDAO.</summary>
    public interface IWmPlayerDoctorDAO
    {
        InterfaceDepts GetDeptList(string DeviceId, DbConnection connection);
        InterfaceDoctorInfos GetDoctorList(string deptId, string DeviceId, string curPage, string pageSize, string Adress, int WebPort, DbConnection connection);
        InterfaceDoctor GetDoctor(string doctorCode, string deptId, string wardId, string DeviceId, string Adress, int WebPort, DbConnection connection);
    }
}
