/*
 * Database kinds numbered 1 to 5, so default 0 matches no member.
 */
namespace OBDATEC.Core.Enums
{
    public enum DatabaseTypeEnum
    {
        SQLite = 1,
        SqlServer = 2,
        MySql = 3,
        PostgreSql = 4,
        Isam = 5
    }
}
