/*
 * Stores, reads and deletes one content string per program id on a caller-supplied DbConnection,
 * with the same three members as IProgramTemplateContentDAO.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ProgramContentDAO.</summary>
    public interface IProgramContentDAO
    {
        bool Add(string programId, string content, DbConnection connection);
        string Find(string programId, DbConnection connection);
        bool Delete(string programId, DbConnection connection);
    }
}
