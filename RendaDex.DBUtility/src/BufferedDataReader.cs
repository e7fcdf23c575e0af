/*
 * Wraps a DataTableReader and forwards almost every member to it unchanged. The typed getters
 * differ: they read the raw value with GetValue and pass it through Convert instead of the exact
 * cast DataTableReader uses. A column whose stored type differs from the getter's type is
 * therefore converted rather than rejected. Navigation, schema, null checks and raw byte and char
 * access behave exactly as the inner reader's.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace RendaDex.DBUtility
{
    /// <summary>
    /// The reader DbHelper.ExecuteReader returns: rows already in memory (a DataTableReader), with
    /// typed getters that convert the value as a database reader does instead of casting it.
    /// </summary>
    internal sealed class BufferedDataReader : DbDataReader
    {
        /// <summary>
        /// All state lives in the inner reader; this class adds none, so closing either one closes
        /// both.
        /// </summary>
        private readonly DataTableReader inner;

        public BufferedDataReader(DataTableReader inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// These properties and the indexers below return the inner reader's answers as they are.
        /// </summary>
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }

        /// <summary>
        /// Read and NextResult move the inner reader, so the getters below always see its current
        /// row.
        /// </summary>
        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        /// <summary>
        /// GetGuid is forwarded without conversion, so it keeps the inner reader's exact typing.
        /// </summary>
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }

        /// <summary>
        /// Convert.ToBoolean turns numbers into true when non-zero, so an int 0 reads as false.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(inner.GetValue(ordinal)); }
        /// <summary>
        /// Values outside the target range throw OverflowException; for example, GetByte on a
        /// stored 300 throws.
        /// </summary>
        public override byte GetByte(int ordinal) { return Convert.ToByte(inner.GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(inner.GetValue(ordinal)); }
        /// <summary>
        /// DBNull has no conversion to DateTime, so a null value throws InvalidCastException here
        /// and in the other numeric getters.
        /// </summary>
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(inner.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(inner.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(inner.GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(inner.GetValue(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(inner.GetValue(ordinal)); }
        /// <summary>
        /// A stored long 5 returns 5 here, where a direct cast would throw. A stored double 2.5
        /// rounds to even and returns 2.
        /// </summary>
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(inner.GetValue(ordinal)); }
        /// <summary>
        /// For a non-null value of any type, the result is its Convert.ToString text; an int 5
        /// becomes "5".
        /// </summary>
        public override string GetString(int ordinal) { return inner.IsDBNull(ordinal) ? inner.GetString(ordinal) : Convert.ToString(inner.GetValue(ordinal)); }
    }
}
