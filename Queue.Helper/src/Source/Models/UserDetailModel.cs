using System;
using System.Collections.Generic;

namespace Queue.Helper.Source.Models
{
   /// <summary>
   /// 操作员工时明细统计
   /// </summary>
   public class UserDetailModel
    {
        /// <summary>
       /// 上班组别
        /// </summary>
       public string GroupName
       {
           // This class uses GroupName where UserAttendanceModel uses Group, so the two models
           // cannot be bound with the same column names.
           get;
           set;
       }
       /// <summary>
       /// 操作员名字
       /// </summary>
       public string UserName
       {
           get;
           set;
       }
       /// <summary>
       /// 窗口号
       /// </summary>
       public string WinNumber
       {
           get;
           set;
       }
       /// <summary>
       /// 上班时间
       /// </summary>
       public DateTime InWorkTime
       {
           // InWorkTime and AfterWorkTime are non-nullable, so a missing clock-out shows up as
           // DateTime.MinValue rather than null.
           get;
           set;
       }
       /// <summary>
       /// 下班时间
       /// </summary>
       public DateTime AfterWorkTime
       {
           get;
           set;
       }
    }
}
