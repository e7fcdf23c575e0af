/*
 * Declares the data access for LED program records: add, modify, delete, find by id or by name,
 * and a full list. Program content is a single string per program id, with its own add, find and
 * delete methods separate from the record methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LEDProgramDAO.</summary>
    public interface ILEDProgramDAO
    {
        string Add(Model.DB.LEDProgramModel model, DbConnection connection);
        Model.DB.LEDProgramModel FindById(string id, DbConnection connection);
        List<Model.DB.LEDProgramModel> FindAll(DbConnection connection);
        List<Model.DB.LEDProgramModel> FindByName(string name, DbConnection connection);
        bool Modify(Model.DB.LEDProgramModel model, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        bool AddProgramContent(string programId, string content, DbConnection connection);
        string FindProgramContent(string programId, DbConnection connection);
        bool DeleteProgramContent(string programId, DbConnection connection);
    }
}
