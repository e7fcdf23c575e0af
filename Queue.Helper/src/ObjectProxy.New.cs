/*
 * Picks a concrete ObjectProxy by provider name. The shorter overloads default the provider to
 * mysql and the transaction flag to false, then call the three-argument overload.
 */
using System;
using System.Collections;

namespace Queue.Helper {
public abstract partial class ObjectProxy : IDisposable {

    public static ObjectProxy New(string dbProvider, string dbConnStr) {
        return New(dbProvider, dbConnStr, false);
    }

    public static ObjectProxy New(string dbConnStr) {
        return New("mysql", dbConnStr, false);
    }

    public static ObjectProxy New(string dbProvider, string dbConnStr, bool beginTransaction) {
        // The name is lowered before the match, so "MySQL" also works. A null provider throws
        // before any match, and any other name throws ExSys.
        if (dbProvider.ToLower() == "mysql") {
            return new MySqlObjectProxy(dbConnStr, beginTransaction);
        }
        throw new ExSys("Invalid dbProvider \"{0}\"!", dbProvider);
    }
}

} // namespace Queue.Helper
