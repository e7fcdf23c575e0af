/*
 * Resolves which module group a device should show and returns that group's modules in display
 * order. The group is found through the device's ward binding in wm_player_ward_ref, with a
 * fallback to the default group whose belong is 0. When no group is found at all, the result holds
 * an empty module list.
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
    public class WmPlayerModuleDAO : BaseDAO, RendaDex.Media.IDAO.IWmPlayerModuleDAO
    {
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 模块列表接口
        /// </summary>
        public InterfaceModules GetModuleList(string DeviceId, string Adress, int WebPort, DbConnection connection)
        {
            InterfaceModules model = new InterfaceModules();
            List<Module> list = new List<Module>();

            StringBuilder builder = new StringBuilder();
            // If the device's wards map to several groups, the loop keeps the id read last.
            builder.AppendFormat("select distinct A.id from wm_tv_module_group A , wm_player_ward_ref  B where A.ward_code = B.ward_code  and B.deviceId = '{0}'", EscapeSql(DeviceId));
            string id = string.Empty;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    id = dr["id"].ToString();
                }
            }
            // Fallback: the group with belong = 0 and is_default '1'. Again, the last row read
            // wins if more than one qualifies.
            if (string.IsNullOrEmpty(id))
            {
                builder = builder.Clear();
                builder.AppendFormat("select A.id from wm_tv_module_group A where A.belong = 0 and A.is_default = '1'");
                using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
                {
                    while (dr.Read())
                    {
                        id = dr["id"].ToString();
                    }
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                builder = builder.Clear();
                // Modules are joined by module_code to the group's detail rows and ordered by the
                // detail order_no, so the order written by AddGroupModuleRel is the display order.
                builder.AppendFormat(@"
                            select B.* from wm_tv_module_group_detail A,wm_tv_module B where A.module_code=B.module_code and  A.module_group_id = '{0}' order by A.order_no ", EscapeSql(id));

                using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
                {
                    Module getmodel = null;
                    while (dr.Read())
                    {
                        getmodel = new Module();
                        getmodel.ModuleCode = Convert.IsDBNull(dr["module_code"]) ? "" : dr["module_code"].ToString();
                        getmodel.ModuleName = Convert.IsDBNull(dr["module_name"]) ? "" : dr["module_name"].ToString();
                        getmodel.ModuleIcon = Convert.IsDBNull(dr["module_icon"]) ? "" : dr["module_icon"].ToString();
                        getmodel.ModuleValue = Convert.IsDBNull(dr["module_value"]) ? "" : dr["module_value"].ToString();
                        list.Add(getmodel);
                    }
                }
            }
            // ModuleList is set on every path, so callers receive an empty list rather than null
            // when nothing matched.
            model.ModuleList = list;
            return model;
        }
    }
}
