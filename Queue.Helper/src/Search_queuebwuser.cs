/*
 * Holds optional search criteria: four strings to match, From/To ranges for type, create time and
 * record, and paging in Info. The constructor nulls every criterion and creates a SearchPageInfo
 * from 1 and 20, so by default only paging is set.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 查询用模型-白名单客户表
    /// </summary>
    public class Search_queuebwuser
    {
        public Search_queuebwuser()
        {
            this.ID = null;
            this.Phone = null;
            this.IdCardNo = null;
            this.Name = null;
            this.TypeFrom = null;
            this.TypeTo = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            this.RecordFrom = null;
            this.RecordTo = null;
            // Each instance gets its own SearchPageInfo object, so changing one search's paging
            // does not affect another instance.
            this.Info = new SearchPageInfo(1,20);

        }
        public string ID
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public string IdCardNo
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// TypeFrom/TypeTo and RecordFrom/RecordTo are nullable bytes, so each bound takes a value
        /// from 0 to 255 or stays null.
        /// </summary>
        public byte? TypeFrom
        {
            get;
            set;
        }
        public byte? TypeTo
        {
            get;
            set;
        }
        public DateTime? CreateTimeFrom
        {
            get;
            set;
        }
        public DateTime? CreateTimeTo
        {
            get;
            set;
        }
        public byte? RecordFrom
        {
            get;
            set;
        }
        public byte? RecordTo
        {
            get;
            set;
        }
        public SearchPageInfo Info { get; set; }
    }
}
