/*
 * Declares storage for program send records on a caller-supplied DbConnection. It covers adding
 * records, finding reserved or playing records for a device, retry device ids, and records in a
 * time window. It also covers filtered sorting and paging, batch lookups, and status changes
 * applied to id sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ProgramSendDAO.</summary>
    public interface IProgramSendDAO
    {
        string Add(ProgramSendModel model, DbConnection connection);
        List<ProgramSendModel> FindReservedByDeviceId(string deviceId, DbConnection connection);
        List<string> FindRetryDeviceIds(DbConnection connection);
        /// <summary>
        /// The time window comes first and the device id after it.
        /// </summary>
        List<ProgramSendModel> FindByDateAndDeviceId(DateTime beginTime, DateTime endTime, string deviceId, DbConnection connection);
        bool UpdateSendState(string id, string sendState, DbConnection connection);
        /// <summary>
        /// Takes no filter, while Find and PageFind take a filter string along with sort and
        /// direction.
        /// </summary>
        int Count(DbConnection connection);
        IList<ProgramSendModel> Find(string sort, string direction, string filter, DbConnection connection);
        IList<ProgramSendModel> PageFind(int start, int limit, string sort, string direction, string filter, DbConnection connection);
        IList<ProgramSendModel> FindByBatch(List<string> batchSet, DbConnection connection);
        /// <summary>
        /// Returns an int for a batch and program id pair rather than a model.
        /// </summary>
        int FindByBatchAndProgram(string batch, string programId, DbConnection connection);
        /// <summary>
        /// UncheckByIDSet, CheckByIDSet, DismissByIDSet and CancelByIDSet share one shape. Each
        /// takes an id set, a user id and a DateTime, and returns an int.
        /// </summary>
        int UncheckByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection);
        int CheckByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection);
        int DismissByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection);
        int CancelByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection);
        /// <summary>
        /// Unlike the four status methods above, it takes no user id or time.
        /// </summary>
        int DeleteByIDSet(List<string> idSet, DbConnection connection);
        ProgramSendModel FindById(string id, DbConnection connection);
        bool DeleteByDeviceId(string deviceId, DbConnection connection);
        bool DeleteAll(DbConnection connection);
        List<ProgramSendModel> FindPlayingProgramByDeviceId(string deviceId, DbConnection connection);
    }
}
