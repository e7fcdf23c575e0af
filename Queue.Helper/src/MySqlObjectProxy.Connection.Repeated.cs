/*
 * Holds the MySQL connection and transaction that the queries below run on.
 */
using Queue.Helper;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        private MySqlConnection conn;
        private MySqlTransaction trans;
    }
}
