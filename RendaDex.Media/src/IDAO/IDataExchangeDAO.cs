/*
 * Declares storage for DataExchangeModel entries, which have string ids and an int state. Add
 * returns a string, SetState and FindByState write and read that state, and ClearTimeout takes a
 * span in seconds. AddLog writes a separate DataExchangeLogModel on the same caller-supplied
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of DataExchangeDAO.</summary>
    public interface IDataExchangeDAO
    {
        string Add(DataExchangeModel model, DbConnection connection);
        void SetState(string id,int state, DbConnection connection);
        void DeleteById(string id, DbConnection connection);
        DataExchangeModel FindById(string id, DbConnection connection);
        List<DataExchangeModel> FindByState(int state, DbConnection connection);
        void ClearTimeout(int timeoutSeconds, DbConnection connection);
        void AddLog(DataExchangeLogModel model, DbConnection connection);
    }
}
