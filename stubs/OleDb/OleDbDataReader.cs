// Stand-in (non-Windows builds only): System.Data.OleDb.OleDbDataReader over a Mono.Data.Sqlite
// reader. Columns are found without regard to case, as in Access. Values come back as Jet gives
// them: Int32 for a whole number that fits, Boolean for bit, Decimal for Currency, DateTime for
// DateTime; a date stored as text SQLite can't parse comes back as that text.
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Narrows by value, not by column: a whole number that fits becomes Int32 and a larger one
        /// stays Int64, whereas the real OleDb reader gives each value the type of its column.
        /// </summary>
        internal static object ToJet(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
            {
                return (int)(long)value;
            }
            return value;
        }

        public override object GetValue(int ordinal)
        {
            try
            {
                return ToJet(reader.GetValue(ordinal));
            }
            catch (FormatException)
            {
                return reader.GetString(ordinal);
            }
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override int Depth { get { return reader.Depth; } }
        public override bool Read() { return reader.Read(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override void Close() { reader.Close(); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        /// <summary>
        /// This reports the SQLite column type, so it can say Int64 while GetValue returns Int32
        /// for the same column, unlike the real reader, where the two agree.
        /// </summary>
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return reader.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
    }
}
