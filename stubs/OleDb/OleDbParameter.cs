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
        public OleDbParameter() { }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
        {
            Size = size;
        }

        /// <summary>The type is inferred from the value, as OleDb does.</summary>
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.Boolean: OleDbType = OleDbType.Boolean; break;
                case TypeCode.Int32: OleDbType = OleDbType.Integer; break;
                case TypeCode.Int64: OleDbType = OleDbType.BigInt; break;
                case TypeCode.Double: OleDbType = OleDbType.Double; break;
                case TypeCode.Decimal: OleDbType = OleDbType.Decimal; break;
                case TypeCode.DateTime: OleDbType = OleDbType.DBTimeStamp; break;
                case TypeCode.String: OleDbType = OleDbType.VarWChar; break;
                default: OleDbType = OleDbType.Variant; break;
            }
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
                case OleDbType.TinyInt:
                case OleDbType.UnsignedTinyInt:
                case OleDbType.SmallInt:
                case OleDbType.Integer:
                    return new SqliteParameter(DbType.Int32) { Value = Convert.ToInt32(Value) };
                case OleDbType.BigInt:
                    return new SqliteParameter(DbType.Int64) { Value = Convert.ToInt64(Value) };
                case OleDbType.Single:
                case OleDbType.Double:
                    return new SqliteParameter(DbType.Double) { Value = Convert.ToDouble(Value) };
                case OleDbType.Currency:
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric:
                    return new SqliteParameter(DbType.Decimal) { Value = Convert.ToDecimal(Value) };
                case OleDbType.Date:
                case OleDbType.DBDate:
                case OleDbType.DBTimeStamp:
                    return new SqliteParameter(DbType.DateTime) { Value = Convert.ToDateTime(Value) };
                case OleDbType.Char:
                case OleDbType.VarChar:
                case OleDbType.LongVarChar:
                case OleDbType.WChar:
                case OleDbType.VarWChar:
                case OleDbType.LongVarWChar:
                case OleDbType.BSTR:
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
