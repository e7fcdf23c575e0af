/*
 * Reads the hospital information a playback device may show: a two-level tree of categories and,
 * for each category, its items. Categories are chosen in one of two ways. If an information group
 * is tied to one of the device's wards, the group's categories and their direct children are
 * loaded. Otherwise, shared categories and those of the device's wards are loaded. Both ways fold
 * the flat, ordered rows into the tree identically, and each query runs on the caller's connection
 * with its reader closed before the next one opens.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    public class WmPlayerHospitalDAO : BaseDAO, IWmPlayerHospitalDAO
    {
        /// <summary>
        /// The returned list holds only top-level categories. Children hang off their parent's
        /// InfoCateList, which stays null for a category without children.
        /// </summary>
        public InterfaceInfoCates GetHospitalInfoCateList(string DeviceId, string Adress, int WebPort, DbConnection connection)
        {
            InterfaceInfoCates result = new InterfaceInfoCates();
            List<InfoCate> InfoCateList = new List<InfoCate>();
            List<InfoItem> InfoItemList = new List<InfoItem>();
            StringBuilder sbSql = new StringBuilder();
            List<string> wardList = new List<string>();
            // Finds the id of an information group linked to any ward the device is mapped to.
            // LIMIT 1 gives at most one id, and with no ORDER BY, which group is picked among
            // several is left to the database.
            sbSql.Append("select distinct A.id from wm_hospital_info_group A ,wm_player_ward_ref B " +
    "where A.ward_code = B.ward_code  and  B.DeviceId= @DeviceId limit 1");
            DbParameter[] dbParameters = { DbHelper.MakeInParameter("@DeviceId", DbType.String, 50, DeviceId) };
            using (DbDataReader sdr = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString(), dbParameters))
            {

                while (sdr.Read())
                {
                    wardList.Add(Convert.IsDBNull(sdr["id"]) ? "" : sdr["id"].ToString());
                }
            }

            // No group was found, so visibility rules apply instead: belong 0 shows a category to
            // every device, and belong 1 shows it only to devices mapped to its ward.
            if (wardList == null || wardList.Count == 0)
            {
                sbSql = sbSql.Clear();
                // order_no keeps siblings in display order. The fold below can only attach a child
                // whose parent row was read earlier.
                sbSql.Append("select a.* from wm_hospital_info_cate A where A.belong= 0 or " +
                "(A.belong=1 and A.ward_code in (SELECT ward_code from wm_player_ward_ref where  DeviceId = @DeviceId)) order by A.belong ,A.parent_id,A.order_no");
                DbParameter[] cateParameters = { DbHelper.MakeInParameter("@DeviceId", DbType.String, 50, DeviceId) };
                using (DbDataReader sdr = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString(), cateParameters))
                {

                    while (sdr.Read())
                    {
                        InfoCate infoCate = new InfoCate();
                        infoCate.CateId = Convert.IsDBNull(sdr["id"]) ? "" : sdr["id"].ToString();
                        infoCate.Name = Convert.IsDBNull(sdr["name"]) ? "" : sdr["name"].ToString();
                        // A NULL category turns into "" through ToString and maps to 0; a
                        // non-numeric value makes Convert.ToInt32 throw.
                        infoCate.Category = string.IsNullOrEmpty(sdr["category"].ToString()) ? 0 : Convert.ToInt32(sdr["category"].ToString());
                        infoCate.ParentId = Convert.IsDBNull(sdr["parent_id"]) ? "" : sdr["parent_id"].ToString();
                        if (string.IsNullOrEmpty(infoCate.ParentId))
                        {
                            InfoCateList.Add(infoCate);
                        }
                        else
                        {
                            // Only top-level entries are searched, so the tree has at most two
                            // levels. A row whose parent is a child, or not yet read, is added
                            // nowhere. Example: rows c1 (no parent), c2 (parent c1), c3 (parent
                            // c2) give c1 with child c2, and c3 is left out.
                            foreach (InfoCate item in InfoCateList)
                            {
                                if (infoCate.ParentId.Equals(item.CateId))
                                {
                                    if (item.InfoCateList == null)
                                    {
                                        item.InfoCateList = new List<InfoCate>();
                                    }
                                    item.InfoCateList.Add(infoCate);
                                    // Stops at the first match, so if category ids repeat, the
                                    // child goes under the earliest one.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                sbSql = sbSql.Clear();
                // A category is included when the group detail names it or names its parent, so
                // listing one parent category in a group also brings in its direct children.
                sbSql.Append("select * from wm_hospital_info_cate A,  wm_hospital_info_group_detail B  ,wm_hospital_info_group C " +
                    "where (A.id = B.hospital_info_cate_id OR A.parent_id=B.hospital_info_cate_id) and  B.hospital_info_group_id = C.id " +
                    "and C.id =@group_id order by  A.belong ,A.parent_id,A.order_no");
                DbParameter[] groupParameters = { DbHelper.MakeInParameter("@group_id", DbType.String, 50, wardList[0]) };
                using (DbDataReader sdr = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString(), groupParameters))
                {

                    while (sdr.Read())
                    {
                        InfoCate infoCate = new InfoCate();
                        infoCate.CateId = Convert.IsDBNull(sdr["id"]) ? "" : sdr["id"].ToString();
                        infoCate.Name = Convert.IsDBNull(sdr["name"]) ? "" : sdr["name"].ToString();
                        infoCate.Category = string.IsNullOrEmpty(sdr["category"].ToString()) ? 0 : Convert.ToInt32(sdr["category"].ToString());
                        infoCate.ParentId = Convert.IsDBNull(sdr["parent_id"]) ? "" : sdr["parent_id"].ToString();
                        // Same two-level fold as the fallback branch.
                        if (string.IsNullOrEmpty(infoCate.ParentId))
                        {
                            InfoCateList.Add(infoCate);
                        }
                        else
                        {
                            foreach (InfoCate item in InfoCateList)
                            {
                                if (infoCate.ParentId.Equals(item.CateId))
                                {
                                    if (item.InfoCateList == null)
                                    {
                                        item.InfoCateList = new List<InfoCate>();
                                    }
                                    item.InfoCateList.Add(infoCate);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            result.InfoCateList = InfoCateList;
            return result;
        }

        /// <summary>
        /// Items of one category in order_no order. The left joins keep an item whose resource or
        /// category row is missing, giving it an empty path and name and category 0.
        /// </summary>
        public InterfaceInfoItems GetHospitalInfoItemList(string cateId, string DeviceId, string Adress, int WebPort, DbConnection connection)
        {
            InterfaceInfoItems result = new InterfaceInfoItems();
            List<InfoItem> InfoItemList = new List<InfoItem>();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select a.id,a.remark,a.hospital_info_cate_id,b.path,b.name,c.category from wm_hospital_info_item a left join wm_resource b on a.resource_id=b.resource_id left join wm_hospital_info_cate c on a.hospital_info_cate_id=c.id where a.hospital_info_cate_id=@cate_id ORDER BY a.order_no");
            DbParameter[] dbParameters = { DbHelper.MakeInParameter("@cate_id", DbType.String, 50, cateId) };
            using (DbDataReader sdr = DbHelper.ExecuteReader(connection, CommandType.Text, sbSql.ToString(), dbParameters))
            {
                InfoItem infoItem = null;
                while (sdr.Read())
                {
                    infoItem = new InfoItem();
                    infoItem.InfoItemId = Convert.IsDBNull(sdr["id"]) ? "" : sdr["id"].ToString();
                    infoItem.InfoCateId = Convert.IsDBNull(sdr["hospital_info_cate_id"]) ? "" : sdr["hospital_info_cate_id"].ToString();
                    // There is no DBNull test here, but a NULL path from the left join still
                    // becomes "" through ToString.
                    infoItem.ResourcePath = sdr["path"].ToString();
                    infoItem.Remark = Convert.IsDBNull(sdr["remark"]) ? "" : sdr["remark"].ToString();
                    infoItem.InfoName = Convert.IsDBNull(sdr["name"]) ? "" : sdr["name"].ToString();
                    infoItem.Category = Convert.IsDBNull(sdr["category"]) ? 0 : Convert.ToInt32(sdr["category"].ToString());
                    InfoItemList.Add(infoItem);
                }
                // An unknown cateId gives an empty list, never null, and returning inside the
                // using still disposes the reader.
                result.InfoItemList = InfoItemList;
                return result;
            }
        }
    }
}
