using System.Collections.Generic;
using System.Configuration;
using NORTATRO.HWG.Model;

namespace NORTATRO.HWG.Server.Common
{
    /// <summary>
    /// Reads the configs table through DB, on the database named by appSettings DataBaseType
    /// ("sql", "oracle" or "mysql"; DB takes SQL Server when it is unset).
    /// </summary>
    public class ConfigsDal
    {
        public List<Configs> GetConfigByParamCode(string paramCode)
        {
            return DB.ExecuteSql_ToList<Configs>(ConfigurationManager.AppSettings["DataBaseType"],
                "SELECT ParamCode, ParamValue, DefaultValue, StopFlag, DepartmentID FROM configs WHERE ParamCode = @ParamCode",
                new { ParamCode = paramCode });
        }
    }
}
