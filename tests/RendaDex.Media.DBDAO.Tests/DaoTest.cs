using System;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Constant;

// The classes run one after another: side by side they crashed Mono now and then.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RendaDex.Media.DBDAO.Tests
{
    /// <summary>An open connection to the media database (DBUtility.xml) and fresh ids for each test's rows.</summary>
    public abstract class DaoTest : IDisposable
    {
        protected readonly DbConnection c = DbHelper.CreateConnection();

        protected static string NewId(string prefix = "t") { return prefix + IDHelper.NewID(); }

        public void Dispose() { c.Dispose(); }
    }
}
