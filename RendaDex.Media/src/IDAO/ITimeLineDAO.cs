/*
 * Declares storage for time lines belonging to program lines, on a caller-supplied DbConnection.
 * It covers listing by program line, adding, deleting one line or all lines for a program line,
 * and finding by id.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of TimeLineDAO.</summary>
    public interface ITimeLineDAO
    {
        List<Model.DB.TimeLineModel> FindByProgramLine(string programLineId, DbConnection connection);
        string Add(TimeLineModel model, DbConnection connection);
        /// <summary>
        /// Takes the whole model, while DeleteByProgramLine takes only an id.
        /// </summary>
        bool Delete(TimeLineModel model, DbConnection connection);
        bool DeleteByProgramLine(string plineId, DbConnection connection);
        TimeLineModel FindByID(string id, DbConnection connection);
    }
}
