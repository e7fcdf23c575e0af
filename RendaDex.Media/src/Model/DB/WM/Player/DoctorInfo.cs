/*
 * Holds one doctor's details as strings: the department and ward names with their codes, and the
 * doctor type, code, name, sex and title. It also holds an introduction and the ImgUrl and
 * VideoUrl addresses. WmDoctorInfoModel holds resource ids where this shape holds URLs.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class DoctorInfo
    {
        public string DeptName { get; set; }
        public string DeptCode { get; set; }
        public string DoctorType { get; set; }
        public string DoctorCode { get; set; }
        public string DoctorName { get; set; }
        public string ImgUrl { get; set; }
        public string Introduction { get; set; }
        public string WardCode { get; set; }
        public string WardName { get; set; }
        public string Sex { get; set; }
        public string DoctorTitle { get; set; }
        public string VideoUrl { get; set; }
    }
}
