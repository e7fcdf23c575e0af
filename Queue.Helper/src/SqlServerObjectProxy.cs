/*
 * Declares an empty class marked Obsolete whose constructor does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Queue.Helper
{
    [Obsolete("该类未实现，请忽调用")]
	public class SqlServerObjectProxy
	{
		public SqlServerObjectProxy()
		{
		}
	}
}
