/*
 * Declares storage for program templates, which are carried in ProgramModel objects. It covers
 * adding, deleting, lookups by id, name or state, and paging with a count, on a caller-supplied
 * DbConnection.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ProgramTemplateDAO.</summary>
    public interface IProgramTemplateDAO
    {
        bool DeleteTemplate(string id, DbConnection connection);
        string AddTemplate(ProgramModel model, DbConnection connection);
        /// <summary>
        /// FindTemplateByState and FindByState take the same state string and return the same list
        /// type.
        /// </summary>
        IList<ProgramModel> FindTemplateByState(string state, DbConnection connection);
        IList<ProgramModel> FindTemplateByName(string name, DbConnection connection);
        ProgramModel FindTemplateById(string id, DbConnection connection);
        /// <summary>
        /// start and limit page the rows, while sort and direction are passed through as strings.
        /// </summary>
        IList<ProgramModel> PageFind(int start, int limit, string sort, string direction, DbConnection conn);
        int Count(DbConnection connection);
        IList<ProgramModel> FindByState(string state, DbConnection connection);
    }
}
