/*
 * Inserts one wm_resource row from a model and the acting user id, and returns the model's
 * resource id on success or an empty string when no row was inserted.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Constant;
using System;
using RendaDex.Media.Model.DB.WM;
using RendaDex.DBUtility;
using System.Data.Common;
using System.Data;
using System.Text;
using System.Linq;

namespace RendaDex.Media.DBDAO
{
    public class WmResourceServiceDAO : BaseDAO, IWmResourceServiceDAO
    {
        /// <summary>
        /// 添加资源信息
        /// </summary>
        /// <returns></returns>
        public String AddResourceInfo(WmResourceModel model, String userId,DbConnection conn)
        {
            var str = new StringBuilder();
            // The user id fills both create_id and modify_id, and both timestamps come from the
            // database's NOW(), so a new row starts with equal created and modified values.
            str.Append(@"insert into wm_resource(resource_id,name,path,size,extension,category,create_id,create_time,modify_id,modify_time) values(@resource_id,@name,@path,@size,@extension,@category,@create_id,NOW(),@create_id,NOW())");
            DbParameter[] parms = {
                DbHelper.MakeInParameter("@resource_id", DbType.String, 50, model.RescourceId),
                DbHelper.MakeInParameter("@name", DbType.String, 0, model.Name),
                DbHelper.MakeInParameter("@path", DbType.String, 0, model.Path),
                DbHelper.MakeInParameter("@size", DbType.String, 0, model.Size),
                DbHelper.MakeInParameter("@extension", DbType.String, 0, model.Extension),
                DbHelper.MakeInParameter("@category", DbType.String, 0, model.Category),
                DbHelper.MakeInParameter("@create_id", DbType.String, 50, userId) };
            // Nothing is read back after the insert, so the id returned is the one the caller put
            // in the model.
            var flag= DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(str), parms)>0;
            if (flag)
            {
                return model.RescourceId;
            }
            else
            {
                return "";
            }
        }      
    }
}
