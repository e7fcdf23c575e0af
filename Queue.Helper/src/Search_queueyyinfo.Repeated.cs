/*
 * Holds optional search criteria for reservation entries. Ids, number, card, phone, name, OpenID,
 * TypeName and C1 to C3 are single strings, while the creation and reservation times, push and
 * record state, and the N and T extension values are From/To bounds. The constructor sets every
 * criterion to null, then assigns a new SearchPageInfo built from 1 and 20. The class has no
 * methods, so nothing checks any bound against its partner.
 */
using System;
namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queueyyinfo
    {
        /// <summary>
        /// The assignments follow the declaration order of the properties, and TypeName is cleared
        /// last, just as it is declared last in the Model region.
        /// </summary>
        public Search_queueyyinfo()
        {
            this.YYID = null;
            this.YYNumber = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            this.TypeID = null;
            this.TimeID = null;
            this.YYStartTimeFrom = null;
            this.YYStartTimeTo = null;
            this.YYEndTimeFrom = null;
            this.YYEndTimeTo = null;
            this.IdCardNo = null;
            this.Phone = null;
            this.Name = null;
            this.OpenID = null;
            this.UserId = null;
            this.PushStateFrom = null;
            this.PushStateTo = null;
            this.RecordFrom = null;
            this.RecordTo = null;
            this.C1 = null;
            this.C2 = null;
            this.C3 = null;
            this.N1From = null;
            this.N1To = null;
            this.N2From = null;
            this.N2To = null;
            this.N3From = null;
            this.N3To = null;
            this.T1From = null;
            this.T1To = null;
            this.T2From = null;
            this.T2To = null;
            this.T3From = null;
            this.T3To = null;
            
            // TypeName is a single string criterion, cleared just before Info is created.
            this.TypeName = null;
            // Each instance gets its own SearchPageInfo. This is the only value here that is not
            // null.
            Info = new SearchPageInfo(1, 20);
        }

        #region Model
        /// <summary>
        /// ID
        /// </summary>		
        public string YYID { get; set; }

        /// <summary>
        /// 预约号码
        /// </summary>		
        public string YYNumber { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>		
        public DateTime? CreateTimeFrom { get; set; }
        /// <summary>
        /// This is the upper partner of CreateTimeFrom. Either bound may be left null.
        /// </summary>
        public DateTime? CreateTimeTo { get; set; }

        /// <summary>
        /// 类型ID
        /// </summary>		
        public string TypeID { get; set; }

        /// <summary>
        /// 时间ID
        /// </summary>		
        public string TimeID { get; set; }

        /// <summary>
        /// 预约开始时间
        /// </summary>		
        public DateTime? YYStartTimeFrom { get; set; }
        /// <summary>
        /// This pairs with YYStartTimeFrom. The YYEnd bounds below are separate, with no link
        /// between start and end.
        /// </summary>
        public DateTime? YYStartTimeTo { get; set; }

        /// <summary>
        /// 预约结束时间
        /// </summary>		
        public DateTime? YYEndTimeFrom { get; set; }
        /// <summary>
        /// This is the second bound for YYEndTimeFrom and has the same DateTime? type.
        /// </summary>
        public DateTime? YYEndTimeTo { get; set; }

        /// <summary>
        /// 身份证号码
        /// </summary>		
        public string IdCardNo { get; set; }

        /// <summary>
        /// 电话
        /// </summary>		
        public string Phone { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>		
        public string Name { get; set; }

        /// <summary>
        /// OpenID
        /// </summary>		
        public string OpenID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>		
        public string UserId { get; set; }

        /// <summary>
        /// 推送状态
        /// </summary>		
        public byte? PushStateFrom { get; set; }
        /// <summary>
        /// The push-state bounds are byte?, so 0 is a real value distinct from null.
        /// </summary>
        public byte? PushStateTo { get; set; }

        /// <summary>
        /// 记录状态
        /// </summary>		
        public byte? RecordFrom { get; set; }
        /// <summary>
        /// This uses the same byte? pattern as PushStateTo.
        /// </summary>
        public byte? RecordTo { get; set; }

        /// <summary>
        /// C1, C2 and C3 are single strings with no range pair.
        /// </summary>
        public string C1 { get; set; }

        public string C2 { get; set; }

        public string C3 { get; set; }

        /// <summary>
        /// decimal? bounds keep exact decimal values, and each N pair stands alone.
        /// </summary>
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }

        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }

        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }

        public DateTime? T1From { get; set; }
        /// <summary>
        /// This is a DateTime? bound following the same pattern as the other T pairs.
        /// </summary>
        public DateTime? T1To { get; set; }

        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }

        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }

        /// <summary>
        /// 取号类型名称
        /// </summary>		
        public string TypeName { get; set; }

        #endregion Model
        /// <summary>
        /// Info lies outside the Model region and is always replaced by the constructor with a
        /// fresh object.
        /// </summary>
        public SearchPageInfo Info { get; set; }

    }
}
