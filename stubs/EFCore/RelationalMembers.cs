// Stand-in for EF Core 5's ToTable(name, t => t.HasComment(..)) and ToQueryString() on EF Core 3.1.
using System.Reflection;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;

namespace Microsoft.EntityFrameworkCore;

internal class TableBuilder<TEntity>(EntityTypeBuilder<TEntity> entityTypeBuilder) where TEntity : class
{
    public TableBuilder<TEntity> HasComment(string comment)
    {
        entityTypeBuilder.HasComment(comment);
        return this;
    }
}

internal static class RelationalMembers
{
    public static EntityTypeBuilder<TEntity> ToTable<TEntity>(this EntityTypeBuilder<TEntity> builder, string name,
        Action<TableBuilder<TEntity>> buildAction) where TEntity : class
    {
        builder.ToTable(name);
        buildAction(new TableBuilder<TEntity>(builder));
        return builder;
    }

    /// <summary>
    /// Compiles the query without running it and returns the SQL text EF Core 3.1 generates for it.
    /// </summary>
    public static string ToQueryString<TEntity>(this IQueryable<TEntity> query)
    {
        using var enumerator = query.Provider.Execute<IEnumerable<TEntity>>(query.Expression).GetEnumerator();
        var commandCache = Field(enumerator, "_relationalCommandCache");
        var selectExpression = (SelectExpression)Field(commandCache, "_selectExpression");
        var generatorFactory = (IQuerySqlGeneratorFactory)Field(commandCache, "_querySqlGeneratorFactory");
        return generatorFactory.Create().GetCommand(selectExpression).CommandText;
    }

    private static object Field(object target, string name) =>
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target);
}
