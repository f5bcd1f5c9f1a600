/*
 * Declares the choices for aggregate, grouping extension, sort and table kind, each numbered from
 * 0.
 */
namespace Velviro.ActiveDirectoryImport.QueryDesigner
{
    public enum Aggregate
    {
        /// <summary>
        /// As the zero value this is the default, and QueryFieldCollection treats any other value
        /// as needing an alias.
        /// </summary>
        GroupBy = 0,
        Sum = 1,
        Avg = 2,
        Min = 3,
        Max = 4,
        Count = 5,
        SumDistinct = 6,
        AvgDistinct = 7,
        MinDistinct = 8,
        MaxDistinct = 9,
        CountDistinct = 10,
        StDev = 11,
        StDevP = 12,
        Var = 13,
        VarP = 14
    }

    public enum GroupByExtension
    {
        None = 0,
        Cube = 1,
        Rollup = 2,
        All = 3
    }

    public enum Sort
    {
        NoSort = 0,
        Ascending = 1,
        Descending = 2
    }

    internal enum TableType
    {
        Table = 0,
        View = 1,
        Procedure = 2
    }
}
