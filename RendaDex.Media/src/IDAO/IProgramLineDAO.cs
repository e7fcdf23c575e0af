/*
 * Declares storage for program lines, each reached by its own id or by program id. It covers
 * listing, adding, updating program data or name, and deleting, on a caller-supplied DbConnection.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ProgramLineDAO.</summary>
    public interface IProgramLineDAO
    {
        List<ProgramLineModel> FindAll(DbConnection connection);
        ProgramLineModel FindByProgramId(string programId, DbConnection connection);
        string Add(ProgramLineModel model, DbConnection connection);
        bool ModifyProgramData(ProgramLineModel model, DbConnection connection);
        bool ModifyProgramName(string programId, string programName, DbConnection connection);
        /// <summary>
        /// Takes the whole model rather than an id, so a caller first needs the line, for example
        /// from FindById or FindByProgramId.
        /// </summary>
        bool Delete(ProgramLineModel model, DbConnection connection);
        ProgramLineModel FindById(string id, DbConnection connection);
    }
}
