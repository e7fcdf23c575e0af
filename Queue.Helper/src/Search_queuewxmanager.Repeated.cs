namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queuewxmanager
    {
        /// <summary>
        /// Mobile-menu filter; this file needs no System import because it declares no DateTime or
        /// decimal members.
        /// </summary>
        public Search_queuewxmanager()
        {
            this.Id = null;
            this.Name = null;
            this.Icon = null;
            this.Url = null;
            this.RecordFrom = null;
            this.RecordTo = null;
             
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// 记录标识
        /// </summary>		
        public string Id { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>		
        public string Name { get; set; }

        /// <summary>
        /// 菜单图标
        /// </summary>		
        public string Icon { get; set; }

        /// <summary>
        /// 菜单URL
        /// </summary>		
        public string Url { get; set; }

        /// <summary>
        /// 记录状态  0 正常  1 删除
        /// </summary>		
        public byte? RecordFrom { get; set; }
        /// <summary>
        /// Record status follows the same scheme, 0 normal and 1 deleted, so From 0 and To 0 lists
        /// only live menu entries.
        /// </summary>
        public byte? RecordTo { get; set; }

        public SearchPageInfo Info { get; set; }
    }
}
