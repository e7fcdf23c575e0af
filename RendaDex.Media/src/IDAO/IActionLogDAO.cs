/*
 * Contract for adding action log entries and finding them by user name, or by a begin and end
 * date, optionally filtered by keyword and user name.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.File;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ActionLogFileDAO.</summary>
    public interface IActionLogDAO
    {
        string Add(ActionLogModel model);
        List<ActionLogModel> FindByUserName(string userName);
        List<ActionLogModel> Find(string keyWord, DateTime beginDate, DateTime endDate, string uname = "");
        List<ActionLogModel> Find(DateTime beginDate, DateTime endDate, string uname = "");
    }
}
