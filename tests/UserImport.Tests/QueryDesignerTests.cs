/*
 * Tests for QueryDesignerDialog.BuildSelectStatement and for the aliases a QueryFieldCollection
 * assigns. Add builds a QueryField for a table and column and puts it in the collection. Alias,
 * Sort or GroupBy are set only afterwards, which is the order in which the alias tests expect
 * renaming to take place. The expected strings show the rules. Columns are qualified with their
 * table only when more than one table is used. GROUP BY appears only when an aggregate sits beside
 * plain fields. An aggregate, or a clashing alias, gets the first free ExprN name.
 */
using Velviro.ActiveDirectoryImport.QueryDesigner;
using Xunit;

namespace Velviro.ActiveDirectoryImport.Tests
{
    public class QueryDesignerTests
    {
        private static QueryField Add(QueryFieldCollection fields, string table, string column)
        {
            QueryField field = new QueryField(table, column);
            fields.Add(field);
            return field;
        }

        [Fact]
        public void SelectHasAliasesAndSortsAndNoGroupByWithoutAggregate()
        {
            QueryFieldCollection fields = new QueryFieldCollection();
            Add(fields, "users", "email").Alias = "Mail";
            Add(fields, "users", "lastname").Sort = Sort.Descending;
            Add(fields, "users", "firstname").Sort = Sort.Ascending;

            // With no aggregate, the Cube extension has no effect and no GROUP BY is written. A
            // single table leaves columns unqualified, and the alias shows as AS Mail. ORDER BY
            // follows field order, with DESC written out and ascending left bare.
            Assert.Equal("SELECT email AS Mail, lastname, firstname FROM users ORDER BY lastname DESC, firstname",
                QueryDesignerDialog.BuildSelectStatement(fields, GroupByExtension.Cube));
        }

        [Theory]
        [InlineData(GroupByExtension.None, "GROUP BY users.department, companies.name")]
        [InlineData(GroupByExtension.Cube, "GROUP BY CUBE(users.department, companies.name)")]
        [InlineData(GroupByExtension.Rollup, "GROUP BY ROLLUP(users.department, companies.name)")]
        [InlineData(GroupByExtension.All, "GROUP BY ALL users.department, companies.name")]
        public void AggregateGroupsTheOtherFieldsWithTheExtension(GroupByExtension extension, string groupBy)
        {
            QueryFieldCollection fields = new QueryFieldCollection();
            Add(fields, "users", "department");
            Add(fields, "companies", "name");
            // Adding a table makes every column qualified. COUNT(DISTINCT ...) takes the alias
            // Expr1.
            QueryField count = Add(fields, "users", "id");
            count.GroupBy = Aggregate.CountDistinct;
            // The descending sort orders by the aggregate expression itself, not by its Expr1
            // alias.
            count.Sort = Sort.Descending;

            // The two plain fields form the group list in field order, and FROM lists the tables
            // in order of first use. Only the wording around that list changes with the extension.
            Assert.Equal("SELECT users.department, companies.name, COUNT(DISTINCT users.id) AS Expr1 " +
                "FROM users, companies " + groupBy + " ORDER BY COUNT(DISTINCT users.id) DESC",
                QueryDesignerDialog.BuildSelectStatement(fields, extension));
        }

        [Fact]
        public void OnlyAggregatesGiveNoGroupBy()
        {
            QueryFieldCollection fields = new QueryFieldCollection();
            QueryField total = Add(fields, "users", "salary");
            total.Alias = "Total";
            total.GroupBy = Aggregate.Sum;
            // Both fields are aggregates over the same column. The unnamed one gets Expr1, and
            // with no plain field left, no GROUP BY (and so no ROLLUP) is written.
            Add(fields, "users", "salary").GroupBy = Aggregate.StDevP;

            Assert.Equal("SELECT SUM(salary) AS Total, STDEVP(salary) AS Expr1 FROM users",
                QueryDesignerDialog.BuildSelectStatement(fields, GroupByExtension.Rollup));
        }

        [Fact]
        public void DuplicateAliasIsRenamedToFirstFreeExprIgnoringCase()
        {
            QueryFieldCollection fields = new QueryFieldCollection();
            Add(fields, "users", "a").Alias = "Expr1";
            // Taken Expr names are compared without case, so expr2 blocks Expr2 and the first free
            // name is Expr3.
            Add(fields, "users", "b").Alias = "expr2";
            QueryField first = Add(fields, "users", "c");
            first.Alias = "Name";
            QueryField duplicate = Add(fields, "users", "d");
            duplicate.Alias = "Name";
            QueryField otherCase = Add(fields, "users", "e");
            otherCase.Alias = "name";

            Assert.Equal("Name", first.Alias);
            Assert.Equal("Expr3", duplicate.Alias);
            // A clash of ordinary aliases is found only on exact case, so "name" is kept beside
            // "Name". Only the search for a free ExprN ignores case.
            Assert.Equal("name", otherCase.Alias);
        }

        [Fact]
        public void AggregateGivesExprAliasOnlyToFieldsWithoutOne()
        {
            QueryFieldCollection fields = new QueryFieldCollection();
            Add(fields, "users", "a").Alias = "Expr1";
            QueryField unnamed = Add(fields, "users", "b");
            unnamed.GroupBy = Aggregate.Max;
            QueryField named = Add(fields, "users", "c");
            named.Alias = "Total";
            named.GroupBy = Aggregate.Sum;

            // Only an aggregate with no alias is named. Expr1 is already held by a plain field, so
            // the Max field gets Expr2, while Total is kept.
            Assert.Equal("Expr2", unnamed.Alias);
            Assert.Equal("Total", named.Alias);
        }
    }
}
