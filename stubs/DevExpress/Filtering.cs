// Stand-in for DevExpress.Data.Filtering (not the real library), written from what Pridetro calls.
using System.Globalization;

namespace DevExpress.Data.Filtering;

/// <summary>A filter expression tree, as the grid's auto-filter row builds it.</summary>
public abstract class CriteriaOperator
{
    protected static string Join(IEnumerable<CriteriaOperator> operands) => string.Join(", ", operands);
}

public class OperandProperty(string propertyName) : CriteriaOperator
{
    public string PropertyName { get; } = propertyName;

    public override string ToString() => $"[{PropertyName}]";
}

public class OperandValue(object value) : CriteriaOperator
{
    public object Value { get; } = value;

    public override string ToString() => Value switch
    {
        null => "null",
        string s => $"'{s.Replace("'", "''")}'",
        DateTime d => $"#{d:yyyy-MM-dd HH:mm:ss}#",
        _ => Convert.ToString(Value, CultureInfo.InvariantCulture)
    };
}

public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

public class BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType operatorType) : CriteriaOperator
{
    public CriteriaOperator LeftOperand { get; } = leftOperand;
    public CriteriaOperator RightOperand { get; } = rightOperand;
    public BinaryOperatorType OperatorType { get; } = operatorType;

    /// <summary>
    /// Writes the enum name between the operands, as [Price] Greater 5, where DevExpress writes the
    /// criteria-language symbol, as [Price] &gt; 5.
    /// </summary>
    public override string ToString() => $"{LeftOperand} {OperatorType} {RightOperand}";
}

public enum GroupOperatorType { And, Or }

public class GroupOperator(GroupOperatorType operatorType, params CriteriaOperator[] operands) : CriteriaOperator
{
    public GroupOperatorType OperatorType { get; } = operatorType;
    public List<CriteriaOperator> Operands { get; } = [.. operands];

    /// <summary>
    /// Writes the group in prefix form, as And([A] Equal 1, [B] Equal 2); DevExpress instead puts
    /// the operator between the operands.
    /// </summary>
    public override string ToString() => $"{OperatorType}({Join(Operands)})";
}

public enum FunctionOperatorType { Contains, StartsWith, EndsWith }

public class FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands) : CriteriaOperator
{
    public FunctionOperatorType OperatorType { get; } = operatorType;
    public List<CriteriaOperator> Operands { get; } = [.. operands];

    public override string ToString() => $"{OperatorType}({Join(Operands)})";
}
