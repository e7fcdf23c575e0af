/*
 * Holds two single string criteria, WinID and TypeID, both starting null, plus a new
 * SearchPageInfo built from 1 and 20.
 */
using NLog;

namespace Queue.Helper
{
    public class Search_queuewin2servertype
    {
        public Search_queuewin2servertype()
        {
            WinID = null;
            TypeID = null;
            Info = new SearchPageInfo(1, 20);

        }

        public string WinID { get; set; }
        public string TypeID { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
