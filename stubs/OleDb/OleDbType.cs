// Stand-in (non-Windows builds only): System.Data.OleDb.OleDbType of the .NET Framework, the
// values the program uses, with their real numbers (VarWChar: what OleDb infers for text).
// Mono implements no OleDb; this enum comes with the SQLite-backed stand-in in stubs/OleDb (see
// README.md).
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Double = 5,
        Date = 7,
        Boolean = 11,
        Decimal = 14,
        VarChar = 200,
        VarWChar = 202
    }
}
