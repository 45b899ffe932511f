// Stand-in (non-Windows builds only): System.Data.OleDb.OleDbParameter and
// OleDbParameterCollection, the members AccessHelper and the DAL use. Bound by position like
// OleDb; the value is converted to the parameter's OleDbType before it reaches SQLite
// (Mono.Data.Sqlite), so a Date goes in as a date, a Decimal as money, a Boolean as a bit.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
        {
            Size = size;
        }

        /// <summary>The program passes text here (ClientDA's keyword), for which OleDb infers VarWChar.</summary>
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
            OleDbType = OleDbType.VarWChar;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public int Size { get; set; }
        public object Value { get; set; }

        /// <summary>An unnamed SQLite parameter holding Value converted to OleDbType.</summary>
        internal SqliteParameter ToSqlite()
        {
            if (Value == null || Value is DBNull)
            {
                return new SqliteParameter { Value = DBNull.Value };
            }
            switch (OleDbType)
            {
                case OleDbType.Boolean:
                    return new SqliteParameter(DbType.Boolean) { Value = Convert.ToBoolean(Value) };
                case OleDbType.Integer:
                    return new SqliteParameter(DbType.Int32) { Value = Convert.ToInt32(Value) };
                case OleDbType.Double:
                    return new SqliteParameter(DbType.Double) { Value = Convert.ToDouble(Value) };
                case OleDbType.Decimal:
                    return new SqliteParameter(DbType.Decimal) { Value = Convert.ToDecimal(Value) };
                case OleDbType.Date:
                    return new SqliteParameter(DbType.DateTime) { Value = Convert.ToDateTime(Value) };
                case OleDbType.VarChar:
                case OleDbType.VarWChar:
                    return new SqliteParameter(DbType.String) { Value = Convert.ToString(Value) };
                default:
                    return new SqliteParameter { Value = Value };
            }
        }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }
}
