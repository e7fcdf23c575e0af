/*
 * Serves video-on-demand data for player devices: film details, paged film lists, the category
 * menu and play statistics, all as SQL text run through DbHelper on a connection the caller owns.
 * GetVodCateList and GetFilmList resolve categories in the same three tiers: first the groups
 * linked to the device's wards, then the default groups, then a direct query on categories by
 * ward. GetVodCateList puts a synthetic "vod_latest" entry at the front of the menu, and
 * GetFilmList treats that id as a special case that pools every resolved category and keeps only
 * the 100 newest films. SubmitPlayCount and SubmitAccessTime write counters and timestamps back
 * after playback.
 */
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.Media.Model.DB.WM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.DBUtility;
using System.Data;
using System.Data.Common;
using System.IO;


namespace RendaDex.Media.DBDAO
{
    public class WmPlayerVodDAO : BaseDAO, IDAO.IWmPlayerVodDAO
    {
        /// <summary>
        /// Doubles backslashes and then single quotes, so the value fits inside a '...' literal;
        /// for example O'Brien becomes O''Brien. Null passes through unchanged.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds one Film from two queries: a detail query for the film's own columns, and a
        /// resource query that lists every video file attached to it. If the id matches nothing,
        /// the returned Film keeps its constructor defaults, with empty path and id lists.
        /// </summary>
        public Film GetFilmInfo(string FilmId, string DeviceId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            List<string> resourcePaths = new List<string>();
            List<string> videoIds = new List<string>();
            // The main join returns one row per attached video, so the loop below overwrites the
            // fields on each row and Duration comes from the last row read. The icon subquery
            // resolves the film's own icon resource, while resourcePath takes a single video path
            // through limit 1.
            sql.AppendFormat("SELECT a.*,b.name as VodCateName,d.duration,(select c.path from wm_film a,wm_resource c where a.icon_resource_id=c.resource_id and a.id='{0}') as icon,(select c.path from wm_film a,wm_film_video_ref b,wm_resource c where a.id=b.film_id and b.film_resource_id=c.resource_id and a.id='{0}' limit 1) as resourcePath  from wm_film a LEFT JOIN wm_vod_category b on a.vod_cate_id=b.id left join wm_film_video_ref c on a.id=c.film_id left join wm_resource d on c.film_resource_id=d.resource_id where a.id='{0}'", Escape(FilmId));
            Film theModle = new Film();
            
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                while (reader.Read())
                {
                    theModle.FilmId = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                    theModle.VodCateId = Convert.IsDBNull(reader["vod_cate_id"]) ? "" : (reader["vod_cate_id"].ToString());
                    theModle.FilmName = Convert.IsDBNull(reader["film_name"]) ? "" : (reader["film_name"].ToString());
                    theModle.Icon = Convert.IsDBNull(reader["icon"]) ? "" : (reader["icon"].ToString());
                    theModle.VodCateName = Convert.IsDBNull(reader["VodCateName"]) ? "" : (reader["VodCateName"].ToString());
                    theModle.Star = Convert.IsDBNull(reader["star"]) ? "" : (reader["star"].ToString());
                    theModle.Director = Convert.IsDBNull(reader["director"]) ? "" : (reader["director"].ToString());
                    theModle.Year = Convert.IsDBNull(reader["year"]) ? "" : (reader["year"].ToString());
                    theModle.Introduction = Convert.IsDBNull(reader["introduction"]) ? "" : (reader["introduction"].ToString());
                    theModle.PlayCount = Convert.IsDBNull(reader["play_count"]) ? "" : (reader["play_count"].ToString());
                    // A NULL duration becomes 0; any other value must parse as an integer, or
                    // Convert.ToInt32 throws.
                    theModle.Duration = Convert.IsDBNull(reader["duration"]) ? 0 : Convert.ToInt32((reader["duration"].ToString()));
                }
            }
            //获取视频文件地址
            sql = sql.Clear();
            // Returns every attached video with no ordering set. resourcePaths and videoIds are
            // filled together, so index i in each list refers to the same resource.
            sql.AppendFormat("select c.resource_id, c.path from wm_film a,wm_film_video_ref b,wm_resource c where a.id=b.film_id and b.film_resource_id=c.resource_id and a.id='{0}'", Escape(FilmId));
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                while (reader.Read())
                {
                    // A NULL path is added as an empty string, because DBNull.ToString returns
                    // String.Empty.
                    resourcePaths.Add(reader["path"].ToString());
                    // Fills the icon only while it is still blank, so the fallback comes from the
                    // first video whose path is not NULL.
                    if (String.IsNullOrWhiteSpace(theModle.Icon))
                    {
                        // Replaces the video's extension with .jpg in the same folder; for
                        // example, videos/movie.mp4 gives videos/movie.jpg. Path.Combine can join
                        // with a backslash on Windows, so backslashes are turned into forward
                        // slashes afterwards.
                        theModle.Icon = Convert.IsDBNull(reader["path"]) ? "" : Path.Combine(Path.GetDirectoryName(reader["path"].ToString()), Path.GetFileNameWithoutExtension(reader["path"].ToString()) + ".jpg").Replace("\\", "/");
                    }
                    videoIds.Add( reader["resource_id"].ToString());
                }
            }
            theModle.ResourcePaths = resourcePaths;
            theModle.VideoIds = videoIds;
            return theModle;
        }
       
        /// <summary>
        /// Returns one page of enabled films with check_state 2 whose video resource has state 1,
        /// together with the total count for the same filter. curPage and pageSize arrive as
        /// strings and go through Convert.ToInt32, so text that is not numeric throws before any
        /// query runs.
        /// </summary>
        public InterfaceFilms GetFilmList(string VodCateId, string DeviceId,string curPage,string pageSize,string Adress, int WebPort, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            InterfaceFilms filmInfo = new InterfaceFilms();
            List<Film> filmList = new List<Film>();
            List<String> vodCateidList = new List<string>();
            int _CurPage=Convert.ToInt32(curPage);
            int _Pagesize=Convert.ToInt32(pageSize);

            // Used as the row offset in "limit offset,count", so pages start at 0: with pageSize
            // 10, curPage 0 gives rows 1 to 10 and curPage 2 gives rows 21 to 30.
            int _Limit=_CurPage*_Pagesize;
            // "vod_latest" is the synthetic id that GetVodCateList places first in its list;
            // instead of one category, it pools every category the device can reach.
            if(VodCateId=="vod_latest")
            {
                List<WmVodCateGroupModel> vodCateGroups = new List<WmVodCateGroupModel>();
                // distinct collapses a group that is reached through several ward rows of the same
                // device into one id.
                sql.AppendFormat("select distinct A.id from wm_vod_cate_group A ,wm_player_ward_ref B where A.ward_code = B.ward_code and B.deviceId = '{0}';",Escape(DeviceId));
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                {
                    while (reader.Read())
                    {
                        WmVodCateGroupModel model = new WmVodCateGroupModel();
                        model.Id = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                        vodCateGroups.Add(model);          
                    }
                }

                // Second tier: used only when the device's wards give no group, in which case
                // every group flagged is_default = '1' is used.
                if (vodCateGroups == null || vodCateGroups.Count == 0)
                {
                    sql = sql.Clear();
                    sql.AppendFormat("select A.id from wm_vod_cate_group A where is_default = '1'");
                    using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                    {
                        while (reader.Read())
                        {
                            WmVodCateGroupModel model = new WmVodCateGroupModel();
                            model.Id = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                            vodCateGroups.Add(model);
                        }
                    }
                    // Third tier: with no groups at all, categories are taken directly, namely the
                    // global ones (belong = 0) plus the ward-specific ones (belong = 1) for the
                    // device's wards.
                    if (vodCateGroups == null || vodCateGroups.Count == 0)
                    {
                        sql = sql.Clear();
                        sql.AppendFormat("select a.* from wm_vod_category A where A.belong= 0 or (A.belong=1 and A.ward_code in (SELECT ward_code from wm_player_ward_ref where DeviceId = '{0}')) order by  A.belong ,A.order_no", Escape(DeviceId));
                        using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                        {
                            while (reader.Read())
                            {
                                vodCateidList.Add(Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString()));
                            }
                        }
                    }
                    else
                    {
                        // The order of the collected ids does not matter on this path, because
                        // they end up in an IN list.
                        foreach (var vodCateGroup in vodCateGroups)
                        {
                            sql = sql.Clear();
                            sql.AppendFormat("select A.id, A.`name` from wm_vod_category A ,wm_vod_cate_group_detail C where A.id = C.vod_cate_id and C.vod_cate_group_id = '{0}' order by A.belong ,C.order_no;", Escape(vodCateGroup.Id));
                            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                            {
                                while (reader.Read())
                                {
                                    vodCateidList.Add(Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString()));                              
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (var vodCateGroup in vodCateGroups)
                    {
                        sql = sql.Clear();
                        sql.AppendFormat("select A.id, A.`name` from wm_vod_category A ,wm_vod_cate_group_detail C where A.id = C.vod_cate_id and C.vod_cate_group_id = '{0}' order by C.order_no;", Escape(vodCateGroup.Id));
                        using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                        {
                            while (reader.Read())
                            {
                                vodCateidList.Add(Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString()));
                                
                            }
                        }
                    }
                }

                sql.Clear();
                // The ids are joined with ',' inside the outer quotes, so ["a","b"] becomes in
                // ('a','b'), and an empty list becomes in (''). The inner query keeps the 100
                // newest qualifying rows and the outer limit pages within them, so with pageSize
                // 10 only pages 0 to 9 can return rows. Each attached video yields its own joined
                // row, so a film with two videos can take two slots.
                sql.AppendFormat("SELECT s.* from (select a.*,b.name,d.duration,d.state res_state,d.path film_path, e.path icon from wm_film a left join wm_vod_cate_group b on a.vod_cate_id=b.id left join wm_film_video_ref c on a.id=c.film_id left join wm_resource d on c.film_resource_id=d.resource_id  left join wm_resource e on a.icon_resource_id=e.resource_id where a.vod_cate_id in ('{0}') and a.check_state=2 and a.`enable`=1 and d.state=1 order by a.create_time desc limit 100) as s  limit {1},{2} ", String.Join("','", vodCateidList.ToArray()),_Limit,_Pagesize);
                
            }
            else
            {
                // The caller's single category id is escaped once here and becomes the only entry
                // in the IN list below.
                vodCateidList.Add(Escape(VodCateId));
                sql.Clear();
                // Filters are applied to the derived table. "order_no is null" sorts false before
                // true, so films that have an order_no come first in ascending order_no, and the
                // rest follow newest first by create_time.
                sql.AppendFormat("SELECT s.* from (select a.*,b.name,d.duration,d.state res_state,d.path film_path, e.path icon from wm_film a left join wm_vod_cate_group b on a.vod_cate_id=b.id left join wm_film_video_ref c on a.id=c.film_id left join wm_resource d on c.film_resource_id=d.resource_id  left join wm_resource e on a.icon_resource_id=e.resource_id where a.vod_cate_id in ('{0}')) as s WHERE s.enable= 1 and s.res_state=1 and s.check_state= 2 order by s.order_no is null,s.order_no,s.create_time desc limit {1},{2}", String.Join("','", vodCateidList.ToArray()), _Limit, _Pagesize);
            }
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                Film theModle = null;
                while (reader.Read())
                {
                    theModle = new Film();
                    theModle.FilmId = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                    theModle.VodCateId = Convert.IsDBNull(reader["vod_cate_id"]) ? "" : (reader["vod_cate_id"].ToString());
                    theModle.FilmName = Convert.IsDBNull(reader["film_name"]) ? "" : (reader["film_name"].ToString());
                   
                    theModle.VodCateName = Convert.IsDBNull(reader["name"]) ? "" : (reader["name"].ToString());
                    // Prefers the film's icon resource; when that is blank, it falls back to a
                    // .jpg next to the video file, as GetFilmInfo does.
                    theModle.Icon = Convert.IsDBNull(reader["icon"]) ? "" : (reader["icon"].ToString());
                    if (String.IsNullOrWhiteSpace(theModle.Icon))
                    {
                        theModle.Icon = Convert.IsDBNull(reader["film_path"]) ? "" : Path.Combine(Path.GetDirectoryName(reader["film_path"].ToString()), Path.GetFileNameWithoutExtension(reader["film_path"].ToString()) + ".jpg").Replace("\\", "/");
                    }
                    theModle.Star = Convert.IsDBNull(reader["star"]) ? "" : (reader["star"].ToString());
                    theModle.Director = Convert.IsDBNull(reader["director"]) ? "" : (reader["director"].ToString());
                    theModle.Year = Convert.IsDBNull(reader["year"]) ? "" : (reader["year"].ToString());

                    theModle.Introduction = Convert.IsDBNull(reader["introduction"]) ? "" : (reader["introduction"].ToString());
                    theModle.PlayCount = Convert.IsDBNull(reader["play_count"]) ? "" : (reader["play_count"].ToString());
                    // A NULL duration becomes 0; any other text must be an integer for
                    // Convert.ToInt32.
                    theModle.Duration = Convert.IsDBNull(reader["duration"]) ? 0 : Convert.ToInt32((reader["duration"].ToString()));
              
              
                    filmList.Add(theModle);
                }
            }
            sql.Clear();

            // Each count query repeats the filters of its list query so that Total matches the
            // rows the pages are drawn from. For vod_latest it counts inside the same limit 100,
            // so Total is at most 100.
            if(VodCateId=="vod_latest")
            {
                sql.AppendFormat("SELECT count(s.id) as total from (select a.*,b.name,d.duration,d.state res_state,d.path film_path, e.path icon from wm_film a left join wm_vod_cate_group b on a.vod_cate_id=b.id left join wm_film_video_ref c on a.id=c.film_id left join wm_resource d on c.film_resource_id=d.resource_id  left join wm_resource e on a.icon_resource_id=e.resource_id where a.vod_cate_id in ('{0}') and a.check_state=2 and a.`enable`=1 and d.state=1 order by a.create_time desc limit 100) as s  ", String.Join("','", vodCateidList.ToArray()));
            }
            else
            {
                sql.AppendFormat("SELECT count(s.id) as total from (select a.*,b.name,d.duration,d.state res_state,e.path icon from wm_film a left join wm_vod_cate_group b on a.vod_cate_id=b.id left join wm_film_video_ref c on a.id=c.film_id left join wm_resource d on c.film_resource_id=d.resource_id  left join wm_resource e on a.icon_resource_id=e.resource_id where a.vod_cate_id in ('{0}')) as s WHERE s.enable= 1 and s.res_state=1 and s.check_state= 2 ", String.Join("','", vodCateidList.ToArray()));
            }
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                // A count query returns one row, so this body runs once and records the film list,
                // the total and the parsed paging values.
                while (reader.Read())
                {
                    filmInfo.FilmList = filmList;
                    filmInfo.Total = Convert.IsDBNull(reader["total"]) ? 0 : Convert.ToInt32(reader["total"].ToString());
                    filmInfo.PageSize = _Pagesize;
                    filmInfo.CurPage = _CurPage;
                }
            }
            return filmInfo;
        }

 
        /// <summary>
        /// Builds a device's category menu through the same three tiers as GetFilmList, then
        /// inserts the vod_latest entry at index 0. The menu therefore always starts with that
        /// entry, even when no category is found.
        /// </summary>
        public InterfaceVodCates GetVodCateList(string DeviceId,  DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            InterfaceVodCates VodCatelist = new InterfaceVodCates();
            List<VodCate> modelList = new List<VodCate>();
            List<WmVodCateGroupModel> vodCateids = new List<WmVodCateGroupModel>();
            sql.AppendFormat("select distinct A.id from wm_vod_cate_group A ,wm_player_ward_ref B where A.ward_code = B.ward_code and B.deviceId = '{0}';", Escape(DeviceId));
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                while (reader.Read())
                {
                    WmVodCateGroupModel model = new WmVodCateGroupModel();
                    model.Id = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                    vodCateids.Add(model);
                }
            }
      
            // Falls back to the default groups only when no group is linked to the device's wards.
            if (vodCateids == null || vodCateids.Count == 0)
            {
                sql = sql.Clear();
                sql.AppendFormat("select A.id from wm_vod_cate_group A where is_default = '1'");
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                {
                    while (reader.Read())
                    {
                        WmVodCateGroupModel model = new WmVodCateGroupModel();
                        model.Id = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                        vodCateids.Add(model);
                    }
                }
                if (vodCateids == null || vodCateids.Count == 0)
                {
                    sql = sql.Clear();
                    sql.AppendFormat("select a.* from wm_vod_category A where A.belong= 0 or (A.belong=1 and A.ward_code in (SELECT ward_code from wm_player_ward_ref where DeviceId = '{0}')) order by  A.belong ,A.order_no", Escape(DeviceId));
                    using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                    {
                        while (reader.Read())
                        {
                            VodCate Vodtheform = new VodCate();
                            Vodtheform.VodCateId = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                            Vodtheform.VodCateName = Convert.IsDBNull(reader["name"]) ? "" : (reader["name"].ToString());
                            modelList.Add(Vodtheform);
                        }
                    }
                }
                else
                {
                    // Categories of the default groups are ordered by belong and then by group
                    // order_no, and are appended group after group, so a category in two groups
                    // appears twice.
                    foreach(var vod in vodCateids)
                    {
                        sql = sql.Clear();
                        sql.AppendFormat("select A.id, A.`name` from wm_vod_category A ,wm_vod_cate_group_detail C where A.id = C.vod_cate_id and C.vod_cate_group_id = '{0}' order by A.belong ,C.order_no;", Escape(vod.Id));
                        using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                        {
                            while (reader.Read())
                            {
                                VodCate Vodtheform = new VodCate();
                                Vodtheform.VodCateId = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                                Vodtheform.VodCateName = Convert.IsDBNull(reader["name"]) ? "" : (reader["name"].ToString());
                                modelList.Add(Vodtheform);
                            }
                        }
                    }
                }
            }
            else
            { 
                // Categories of the device's own groups follow only the group detail order_no, one
                // group after another.
                foreach(var vod in vodCateids)
                {
                    sql = sql.Clear();
                    sql.AppendFormat("select A.id, A.`name` from wm_vod_category A ,wm_vod_cate_group_detail C where A.id = C.vod_cate_id and C.vod_cate_group_id = '{0}' order by C.order_no;", Escape(vod.Id));
                    using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                    {
                        while (reader.Read())
                        {
                            VodCate Vodtheform = new VodCate();
                            Vodtheform.VodCateId = Convert.IsDBNull(reader["id"]) ? "" : (reader["id"].ToString());
                            Vodtheform.VodCateName = Convert.IsDBNull(reader["name"]) ? "" : (reader["name"].ToString());
                            modelList.Add(Vodtheform);
                        }
                    }
                }
            }
      
            VodCatelist.VodCateList = modelList;
            VodCate theform = new VodCate();
            // GetFilmList checks for exactly this id, so changing it on one side alone stops the
            // newest-films page from being recognised.
            theform.VodCateId = "vod_latest";
            theform.VodCateName = "最新上线";
            VodCatelist.VodCateList.Insert(0,theform);
            return VodCatelist;
        }
        public bool SubmitPlayCount(string FilmId,string VideoId,string DeviceId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Both updates are sent as one command separated by a semicolon. IFNULL treats a NULL
            // counter as 0, so the first play sets it to 1. The video update matches on
            // film_resource_id, so every reference row that points at that resource is
            // incremented.
            sql.AppendFormat("update wm_film set play_count =  IFNULL(play_count,0) + 1 where id = '{0}';  update wm_film_video_ref set play_count =  IFNULL(play_count,0) + 1 where film_resource_id = '{1}' ", Escape(FilmId), Escape(VideoId));
            // Returns true when DbHelper reports a positive affected-row count for the command.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }
        public bool SubmitAccessTime(string FilmId, string VideoId, string DeviceId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            // Stamps the resource's access_time and the film's play_time with the database's now()
            // in one two-statement command; VideoId fills {0} and FilmId fills {1}.
            sql.AppendFormat("update wm_resource set access_time = now() where resource_id = '{0}'; update wm_film set play_time = now() where id = '{1}'", Escape(VideoId), Escape(FilmId));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }
    }
}
