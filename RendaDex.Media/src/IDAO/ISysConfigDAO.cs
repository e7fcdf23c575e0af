/*
 * Declares storage for configuration entries addressed by tagkey, value and name in various
 * combinations, on a caller-supplied DbConnection. Updates and deletes are keyed on those same
 * fields, and there are StartLike tagkey lookups and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of SysConfigDAO.</summary>
    public interface ISysConfigDAO
    {
        bool Add(SysConfigModel model, DbConnection connection);
        bool UpdateByTagkey(SysConfigModel model, DbConnection connection);
        bool UpdateByValue(SysConfigModel model, DbConnection connection);
        bool UpdateByTagkeyAndValue(SysConfigModel model, DbConnection connection);
        bool UpdateByValueAndName(SysConfigModel model, DbConnection connection);
        bool DeleteByTagkey(String tagkey, DbConnection connection);
        /// <summary>
        /// Returns an int for a set of tagkeys, where the single-key deletes return a bool.
        /// </summary>
        int DeleteByTagkeySet(List<string> tagkeySet, DbConnection connection);
        bool DeleteByValue(String value, DbConnection connection);
        bool DeleteByName(String name, DbConnection connection);
        bool DeleteByTagkeyAndValue(String tagkey, String value, DbConnection connection);
        bool DeleteByValueAndName(String value, String name, DbConnection connection);
        bool DeleteByStartLikeTagkey(string tagkey, DbConnection connection);
        /// <summary>
        /// A tagkey alone, tagkey with value, or all three fields yields one model. Value alone or
        /// value with name yields a list.
        /// </summary>
        SysConfigModel FindByTagkey(String tagkey, DbConnection connection);
        List<SysConfigModel> FindByValue(String value, DbConnection connection);
        SysConfigModel FindByTagkeyAndValue(String tagkey, String value, DbConnection connection);
        List<SysConfigModel> FindByValueAndName(String value, String name, DbConnection connection);
        SysConfigModel FindByTagkeyAndValueAndName(String tagkey, String value, String name, DbConnection connection);
        /// <summary>
        /// Returns a list and takes the same tagkey argument as DeleteByStartLikeTagkey.
        /// </summary>
        List<SysConfigModel> FindByStartLikeTagkey(string tagkey, DbConnection connection);
    }
}
