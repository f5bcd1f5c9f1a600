/*
 * Declares the two source kinds, numbered from 1 so that 0 matches neither.
 */
namespace Velviro.ActiveDirectoryImport
{
    public enum DataSourceType
    {
        ActiveDirectory = 1,
        Database = 2
    }
}
