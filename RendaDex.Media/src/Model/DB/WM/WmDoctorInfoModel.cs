/*
 * Holds one doctor row with department and ward codes beside their names, and profile text such as
 * Introduction and GoodAt. It also holds the audit ids and times, and IconResourceId and
 * VideoResourceId as string ids.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmDoctorInfoModel
    {
        public string Id { get; set; }
        public string DoctorTitle { get; set; }
        public string DoctorName { get; set; }
        public string DoctorCode { get; set; }
        public string DeptCode { get; set; }
        public string WardCode { get; set; }
        public string DoctorType { get; set; }
        public string Sex { get; set; }
        public string Introduction { get; set; }
        public string GoodAt { get; set; }
        /// <summary>
        /// IsDisplay, OrderNo and Enable are text rather than bool or int, so their values are
        /// whatever strings the writer stores.
        /// </summary>
        public string IsDisplay { get; set; }
        public string OrderNo { get; set; }
        public string Enable { get; set; }
        public string CreateId { get; set; }
        public DateTime CreateTime { get; set; }
        public string ModifyId { get; set; }
        public DateTime ModifyTime { get; set; }
        public string WardName { get; set; }
        public string DeptName { get; set; }
        public string IconResourceId { get; set; }
        public string VideoResourceId { get; set; }
    }
}
