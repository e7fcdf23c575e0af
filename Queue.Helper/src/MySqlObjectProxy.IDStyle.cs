/*
 * Declares a private enum nested in the proxy class, valued 1 and 2.
 */
using System.Collections.Generic;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        private enum IDStyle
        {
            集中屏 = 1,
            窗口屏 =2
        }
    }
}
