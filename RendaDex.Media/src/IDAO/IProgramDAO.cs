/*
 * Declares storage for programs on a caller-supplied DbConnection. It covers adding, paging and
 * counting, lookups by id, name or state, renaming, modifying and deleting, and moving programs
 * between categories.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ProgramDAO.</summary>
    public interface IProgramDAO
    {
        string Add(ProgramModel model, DbConnection connection);
        /// <summary>
        /// Same signature as Add under a separate name.
        /// </summary>
        string AddForSubServer(ProgramModel model, DbConnection connection);
        IList<ProgramModel> PageFind(int start, int limit, string sort, string direction, DbConnection conn);
        int Count(DbConnection connection);
        ProgramModel FindById(string id, DbConnection connection);
        List<ProgramModel> FindAllSimple(DbConnection connection);
        IList<ProgramModel> FindByName(string name, DbConnection connection);
        bool Modify(ProgramModel model, DbConnection connection);
        bool ModifyProgramName(string id, string name, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        /// <summary>
        /// containProgramContent is passed as a string, not a bool. The first FindByStateUserId
        /// overload adds a list of user ids to the same arguments.
        /// </summary>
        IList<ProgramModel> FindByState(string containProgramContent, string state, DbConnection connection);
        IList<ProgramModel> FindByStateUserId(string containProgramContent, string state, List<string> userIds, DbConnection connection);
        /// <summary>
        /// This overload drops containProgramContent and takes one userId instead of a list.
        /// </summary>
        IList<ProgramModel> FindByStateUserId(string state, string userId, DbConnection connection);
        /// <summary>
        /// Takes the new category id before the old one.
        /// </summary>
        bool ModifyCategory(string newCategoryId, string oldCategoryId, DbConnection connection);
    }
}
