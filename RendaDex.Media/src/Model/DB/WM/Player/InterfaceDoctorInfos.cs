/*
 * Wraps one page of DoctorInfo objects with Total, PageSize and CurPage as ints. For example, a
 * Total of 45 with a PageSize of 20 gives three pages.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceDoctorInfos
    {
        public List<DoctorInfo> DoctorInfoList { get; set; }
        public int Total { get; set; }
        public int PageSize { get; set; }
        public int CurPage { get; set; }
    }
}
