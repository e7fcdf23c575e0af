/*
 * Keeps operation-log records as one JSON file each inside per-day folders of the ActionLog table,
 * and answers queries by reading those files back. Add gives a record a new GUID and files it
 * under the day of its Time. Each query walks day folders, deserializes every file and filters in
 * memory. A file that fails to read or match is skipped silently, so a corrupt record drops out of
 * the results without failing the query.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.File;
using RendaDex.Media.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RendaDex.Media.FileDAO
{
    /// <summary>
    /// 操作日志，按天存文件
    /// </summary>
    public class ActionLogFileDAO : BaseFileDAO, IActionLogDAO
    {
        protected override string TableName
        {
            get { return "ActionLog"; }
        }
        public string Add(ActionLogModel model)
        {
            try
            {
                // Any Id the caller set is replaced, and the returned Id is also the file name on
                // disk.
                model.Id = NewID();
                string dir = GetTableDirectory(model.Time);
                string file = Path.Combine(dir, model.Id);
                Write(file, model);
                return model.Id;
            }
            catch
            {
                // Failures in creating folders, serializing or writing are swallowed; callers see
                // them only as this empty string.
                return string.Empty;
            }
        }
        /// <summary>
        /// 根据用户名查询操作记录
        /// </summary>
        public List<ActionLogModel> FindByUserName(string userName)
        {
            try
            {
                // Add writes into day subfolders (y-M-d), so those are scanned, not the LoginLog
                // folder beside them; GetTableDirectory creates the table folder if needed.
                string dir = GetTableDirectory();
                // Every file of every day folder is read, so the cost grows with the whole log
                // history rather than with the result size.
                string[] files = Directory.GetDirectories(dir, "*-*-*").SelectMany(d => Directory.GetFiles(d)).ToArray();
                List<ActionLogModel> list = new List<ActionLogModel>();
                foreach (string f in files)
                {
                    try
                    {
                        ActionLogModel model = Read<ActionLogModel>(f);
                        // Exact, case-sensitive comparison, whereas both Find overloads ignore
                        // case.
                        if (model.UserName == userName)
                            list.Add(model);
                    }
                    catch { }
                }
                return list;
            }
            catch
            {
                return new List<ActionLogModel>();
            }
        }
        /// <summary>
        /// 查找某个时间段内的操作，关键字查找在时间段内匹配操作中有关键字的，日期参数有先后顺序
        /// </summary>
        public List<ActionLogModel> Find(string keyWord, DateTime beginDate, DateTime endDate, string uname = "")
        {
            string dir = GetTableDirectory();
            List<ActionLogModel> list = new List<ActionLogModel>();
            if (string.IsNullOrWhiteSpace(uname))
            {
                // The test is strict: with begin at 00:00 on day 1 and end at 00:00 on day 3 it
                // scans days 1 and 2, while an end of 10:00 on day 3 also scans day 3. An endDate
                // not after beginDate gives an empty list.
                while (endDate > beginDate)
                {
                    // Only the date part picks the folder; the time of day passes through AddDays
                    // unchanged and affects only the loop test.
                    string day = Path.Combine(dir, FormatDateTime(beginDate));
                    beginDate = beginDate.AddDays(1);//日期加1天
                    // Days without records have no folder; the increment above must come before
                    // this continue or the loop would never advance.
                    if (!Directory.Exists(day))
                    {
                        continue;
                    }
                    string[] files = Directory.GetFiles(day, "*", SearchOption.TopDirectoryOnly);
                    foreach (string f in files)
                    {
                        try
                        {
                            var model = Read<ActionLogModel>(f);
                            // A record whose Actions is null throws here and is dropped by the
                            // empty catch.
                            if (model.Actions.Contains(keyWord))
                                list.Add(model);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                while (endDate > beginDate)
                {
                    string day = Path.Combine(dir, FormatDateTime(beginDate));
                    beginDate = beginDate.AddDays(1);
                    if (!Directory.Exists(day))
                    {
                        continue;
                    }
                    string[] files = Directory.GetFiles(day, "*", SearchOption.TopDirectoryOnly);
                    foreach (string f in files)
                    {
                        try
                        {
                            var model = Read<ActionLogModel>(f);
                            // A record is kept if both the keyword and the user name match; the
                            // name comparison ignores case.
                            if (model.Actions.Contains(keyWord) && string.Compare(uname, model.UserName, true) == 0)
                                list.Add(model);
                        }
                        catch { }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// 查找某个时间段内的操作，日期参数有先后顺序
        /// </summary>
        public List<ActionLogModel> Find(DateTime beginDate, DateTime endDate, string uname = "")
        {
            string dir = GetTableDirectory();
            List<ActionLogModel> list = new List<ActionLogModel>();
            if (string.IsNullOrWhiteSpace(uname))
            {
                // Inclusive test, unlike the keyword overload: begin at 00:00 on day 1 and end at
                // 00:00 on day 3 scans days 1, 2 and 3.
                while (endDate >= beginDate)
                {
                    string day = Path.Combine(dir, FormatDateTime(beginDate));
                    beginDate = beginDate.AddDays(1);//日期加1天
                    if (!Directory.Exists(day))
                    {
                        continue;
                    }
                    // Errors from listing a folder are not caught in either Find overload and
                    // reach the caller, unlike in FindByUserName.
                    string[] files = Directory.GetFiles(day, "*", SearchOption.TopDirectoryOnly);
                    foreach (string f in files)
                    {
                        try
                        {
                            // No filter here: every readable record of the scanned days is
                            // returned.
                            list.Add(Read<ActionLogModel>(f));
                        }
                        catch { }
                    }
                }
            }
            else
            {
                while (endDate >= beginDate)
                {
                    string day = Path.Combine(dir, FormatDateTime(beginDate));
                    beginDate = beginDate.AddDays(1);//日期加1天
                    if (!Directory.Exists(day))
                    {
                        continue;
                    }
                    string[] files = Directory.GetFiles(day, "*", SearchOption.TopDirectoryOnly);
                    foreach (string f in files)
                    {
                        try
                        {
                            var model = Read<ActionLogModel>(f);
                            if (string.Compare(model.UserName, uname, true) == 0)
                                list.Add(model);
                        }
                        catch { }
                    }
                }
            }
            return list;
        }
    }
}
