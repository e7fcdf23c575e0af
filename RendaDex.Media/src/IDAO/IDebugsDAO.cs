/*
 * Declares a batch write path for debug rows. NewMemoryTable builds a DataTable without a
 * connection, and Insert writes that table in one call. FindRecent and Clear each work on a single
 * device id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of DebugsDAO.</summary>
    public interface IDebugsDAO
    {
        DataTable NewMemoryTable();
        bool Insert(DataTable data, DbConnection connection);
        List<string> FindRecent(string deviceId, DateTime start, string[] filenames, DbConnection connection);
        void Clear(string deviceId,DbConnection connection);
    }
}
