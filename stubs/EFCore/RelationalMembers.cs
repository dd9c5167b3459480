// Stand-in for EF Core 5's ToTable(name, t => t.HasComment(..)) on EF Core 3.1.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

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
}
