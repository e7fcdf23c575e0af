/*
 * Holds two single string criteria, WinID and UserID, starting null, plus a new SearchPageInfo
 * built from 1 and 20.
 */
using NLog;

namespace Queue.Helper
{
    public class Search_queuewin2user
    {
        public Search_queuewin2user()
        {
            WinID = null;
            UserID = null;
            Info = new SearchPageInfo(1, 20);

        }

        public string WinID { get; set; }
        public string UserID { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
