/*
 * Stores login records as one JSON file each, directly in the ActionLog/LoginLog folder without
 * day subfolders, and finds them by user name by reading every file there.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.File;
using System;
using System.Collections.Generic;
using System.IO;

namespace RendaDex.Media.FileDAO
{
    /// <summary>
    /// 登录日志，文件存储
    /// </summary>
    [Obsolete("该类已经失效，请用ActionLogFileDAO")]
    public class LoginLogFileDAO : BaseFileDAO, ILoginLogDAO
    {
        protected override string TableName
        {
            get { return "ActionLog/LoginLog"; }
        }
        public string Add(LoginLogModel model)
        {
            model.Id = NewID();
            // Unlike ActionLogFileDAO.Add, exceptions here are not caught and reach the caller.
            string dir = GetTableDirectory();
            string file = Path.Combine(dir, model.Id);
            Write(file, model);
            return model.Id;
        }

        /// <summary>
        /// 根据用户名查找登录记录
        /// </summary>
        public List<LoginLogModel> FindByUserName(string userName)
        {
            string dir = GetTableDirectory();
            // Only top-level files are listed, so nothing from the parent ActionLog day folders is
            // read.
            string[] files = Directory.GetFiles(dir);
            List<LoginLogModel> list = new List<LoginLogModel>();
            foreach (string f in files)
            {
                try
                {
                    LoginLogModel model = Read<LoginLogModel>(f);
                    // Exact, case-sensitive match; unreadable files are skipped by the empty
                    // catch.
                    if (model.UserName == userName)
                        list.Add(model);
                }
                catch { }
            }
            return list;
        }
    }
}
