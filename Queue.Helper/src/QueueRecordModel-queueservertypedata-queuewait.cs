using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    /// <summary>
    /// 办事记录 用户排队记录列表显示实体类
    /// </summary>
    public class QueueRecordModel
    {
        /// <summary>
        /// All fields are strings, including CreateTime, and have no defaults, so each stays null
        /// until the caller sets it.
        /// </summary>
        public  string ID { get; set; }
        public string TypeID { get; set; }
        public string TypeName { get; set; }
        public string CreateTime { get; set; }
        public string Queue { get; set; }
        public string CustomIDCard { get; set; }
        public string CustomName { get; set; }

    }

    /// <summary>
    /// One stored data record per service type. Data is kept as a string although its column is
    /// LONGBLOB.
    /// </summary>
    public class queueservertypedata
    {
        /// <summary>
        /// Fields start as empty strings rather than null because GetDescription calls ToString on
        /// each one. Setting any of them to null later makes GetDescription throw
        /// NullReferenceException.
        /// </summary>
        public queueservertypedata()
        {
            Id = "";
            TypeId = "";
            Data = "";
        }

        /// <summary>
        /// 字段 id  类型 char(38)   
        /// </summary>
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 typeId  类型 varchar(50)   
        /// </summary>
        public string TypeId
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 data  类型 LONGBLOB   
        /// </summary>
        public string Data
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a multi-line log dump framed by [Begin] and [End] markers, one "[Field]value"
        /// line each, ending in CRLF. Data is written in full, so the dump is as long as the stored
        /// data.
        /// </summary>
        public string GetDescription()
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendFormat("[Begin][queueservertypedata]\r\n");
            b.AppendFormat("[Id]{0}\r\n", Id.ToString());
            b.AppendFormat("[TypeId]{0}\r\n", TypeId.ToString());
            b.AppendFormat("[Data]{0}\r\n", Data.ToString());
            b.AppendFormat("[End][queueservertypedata]\r\n");
            return b.ToString();
        }


    }

    public class queuewait
    {
        /// <summary>
        /// Strings start empty for the same reason as in queueservertypedata: GetDescription
        /// dereferences every field.
        /// </summary>
        public queuewait()
        {
            Id = "";
            winnumber = "";
            name = "";
            guidecode = "";
            isappointment = 0;

            // DateTime.MinValue stands for a creation time that has not been set yet.
            createtime = DateTime.MinValue;
        }

        /// <summary>
        /// 字段 id  类型 char(38)   
        /// </summary>
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 winnumber  类型 varchar(250)   虚拟号
        /// </summary>
        public string winnumber
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 name  类型 varchar(250)   客户姓名
        /// </summary>
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 guidecode  类型 varchar(250)   单位编码
        /// </summary>
        public string guidecode
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 isappointment  类型 tinyint(4)   是否是预约排队
        /// </summary>
        public byte isappointment
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 createtime  类型 datetime   创建时间
        /// </summary>
        public DateTime createtime
        {
            get;
            set;
        }

        public string GetDescription()
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendFormat("[Begin][queuewait]\r\n");
            b.AppendFormat("[Id]{0}\r\n", Id.ToString());
            b.AppendFormat("[winnumber]{0}\r\n", winnumber.ToString());
            b.AppendFormat("[name]{0}\r\n", name.ToString());
            b.AppendFormat("[guidecode]{0}\r\n", guidecode.ToString());
            b.AppendFormat("[isappointment]{0}\r\n", isappointment.ToString());
            // Formatted with the current culture, so the text of the logged time depends on the
            // machine's settings.
            b.AppendFormat("[createtime]{0}\r\n", createtime.ToString());
            b.AppendFormat("[End][queuewait]\r\n");
            return b.ToString();
        }

    }


    /// <summary>
    /// Search
    /// </summary>        
    public class Search_queueservertypedata
    {
        /// <summary>
        /// Criteria start as null, unlike the record classes, which start with empty strings.
        /// </summary>
        public Search_queueservertypedata()
        {
            Id = null;
            TypeId = null;
            Data = null;
            // Each search object gets its own SearchPageInfo(1, 20), so paging state is never
            // shared between searches.
            Info = new SearchPageInfo(1, 20);

        }


        /// <summary>
        /// 字段 Id  类型 char(38)   
        /// </summary>		
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 TypeId  类型 varchar(50)   
        /// </summary>		
        public string TypeId
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 Data  类型 LONGBLOB   
        /// </summary>		
        public string Data
        {
            get;
            set;
        }

        /// <summary>
        /// Search 基础查询类
        /// </summary>
        public SearchPageInfo Info { set; get; }

    }

    /// <summary>
    /// Search
    /// </summary>        
    public class Search_queuewait
    {
        public Search_queuewait()
        {
            Id = null;
            winnumber = null;
            name = null;
            guidecode = null;
            // Appointment flag and creation time are each searched as a From/To pair of nullable
            // values. Both ends start as null.
            isappointmentFrom = null;
            isappointmentTo = null;
            createtimeFrom = null;
            createtimeTo = null;
            Info = new SearchPageInfo(1, 20);

        }


        /// <summary>
        /// 字段 id  类型 char(38)   
        /// </summary>		
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 winnumber  类型 varchar(250)   虚拟号
        /// </summary>		
        public string winnumber
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 name  类型 varchar(250)   客户姓名
        /// </summary>		
        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 guidecode  类型 varchar(250)   单位编码
        /// </summary>		
        public string guidecode
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 isappointment  类型 tinyint(4)   是否是预约排队
        /// </summary>		
        public byte? isappointmentFrom
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 isappointment  类型 tinyint(4)   是否是预约排队
        /// </summary>		
        public byte? isappointmentTo
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 createtime  类型 datetime   创建时间
        /// </summary>		
        public DateTime? createtimeFrom
        {
            get;
            set;
        }

        /// <summary>
        /// 字段 createtime  类型 datetime   创建时间
        /// </summary>		
        public DateTime? createtimeTo
        {
            get;
            set;
        }

        /// <summary>
        /// Search 基础查询类
        /// </summary>
        public SearchPageInfo Info { set; get; }

    }

}
