namespace NORTATRO.HWG.Model
{
    /// <summary>
    /// One row of the configs table: a setting by parameter code, shared (empty DepartmentID) or
    /// for one department. StopFlag 0 means the setting is in use.
    /// </summary>
    public class Configs
    {
        public string ParamCode { get; set; }
        public string ParamValue { get; set; }
        public string DefaultValue { get; set; }
        public int StopFlag { get; set; }
        public string DepartmentID { get; set; }
    }
}
