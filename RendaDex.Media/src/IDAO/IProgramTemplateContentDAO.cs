/*
 * Stores, reads and deletes one template content string per program id on a caller-supplied
 * DbConnection, with the same three members as IProgramContentDAO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ProgramTemplateContentDAO.</summary>
    public interface IProgramTemplateContentDAO
    {
        bool Add(string programId, string content, DbConnection connection);
        string Find(string programId, DbConnection connection);
        bool Delete(string programId, DbConnection connection);
    }
}
