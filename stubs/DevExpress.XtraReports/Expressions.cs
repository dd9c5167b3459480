// Stands in for the report expression language: [Field.Path], ?Parameter, 'text', numbers, + and sumSum(...).
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI;

/// <summary>
/// Evaluates binding expressions against the current data row, the report's parameters and, for
/// sumSum, every row of the data source. Paths walk public properties by reflection; a null on the
/// way gives null.
/// </summary>
internal sealed class ExpressionContext(IReadOnlyList<object?> rows, ParameterCollection parameters)
{
    private readonly Dictionary<string, Func<ExpressionContext, object?>> _compiled = [];

    private IReadOnlyList<object?> Rows { get; } = rows;

    private ParameterCollection Parameters { get; } = parameters;

    public object? Row { get; set; }

    public object? Evaluate(string expression)
    {
        if (!_compiled.TryGetValue(expression, out var evaluate))
            _compiled[expression] = evaluate = new Parser(expression).Parse();
        return evaluate(this);
    }

    private static object? Add(object? left, object? right) =>
        IsNumber(left) && IsNumber(right)
            ? Convert.ToDecimal(left) + Convert.ToDecimal(right)
            : Convert.ToString(left) + Convert.ToString(right);

    private static bool IsNumber(object? value) =>
        value is byte or short or int or long or float or double or decimal;

    private static object? ReadPath(object? target, string path)
    {
        foreach (var name in path.Split('.'))
        {
            if (target is null) return null;
            var property = target.GetType().GetProperty(name.Trim())
                ?? throw new InvalidOperationException($"'{target.GetType().Name}' has no property '{name}'.");
            target = property.GetValue(target);
        }
        return target;
    }

    /// <summary>Compiles an expression text to a function of the context.</summary>
    private sealed class Parser(string text)
    {
        private int _pos;

        public Func<ExpressionContext, object?> Parse()
        {
            var result = ParseSum();
            SkipSpaces();
            if (_pos < text.Length) throw Error();
            return result;
        }

        private Func<ExpressionContext, object?> ParseSum()
        {
            var left = ParsePrimary();
            // Only + is read as an operator here; -, *, / and comparisons, which the DevExpress
            // expression language accepts, make parsing throw.
            while (SkipSpaces() && Peek() == '+')
            {
                _pos++;
                var l = left;
                var right = ParsePrimary();
                left = c => Add(l(c), right(c));
            }
            return left;
        }

        private Func<ExpressionContext, object?> ParsePrimary()
        {
            SkipSpaces();
            var start = _pos;
            switch (Peek())
            {
                case '[':
                    var path = ReadUntil(']');
                    return c => ReadPath(c.Row, path);
                case '?':
                    _pos++;
                    var name = ReadIdentifier();
                    return c => c.Parameters[name]?.Value;
                case '\'':
                    var literal = ReadUntil('\'');
                    return _ => literal;
                case var d when char.IsDigit(d):
                    while (_pos < text.Length && (char.IsDigit(text[_pos]) || text[_pos] == '.')) _pos++;
                    var number = decimal.Parse(text.Substring(start, _pos - start), System.Globalization.CultureInfo.InvariantCulture);
                    return _ => number;
                case var l when char.IsLetter(l):
                    var function = ReadIdentifier();
                    // sumSum is the only function this stub knows; any other, such as Iif or
                    // sumCount, which DevExpress supports, throws FormatException.
                    if (!SkipSpaces() || Peek() != '(' || !function.Equals("sumSum", StringComparison.OrdinalIgnoreCase))
                        throw Error();
                    _pos++;
                    var argument = ParseSum();
                    if (!SkipSpaces() || Peek() != ')') throw Error();
                    _pos++;
                    return c => Sum(c, argument);
                default:
                    throw Error();
            }
        }

        private static object Sum(ExpressionContext context, Func<ExpressionContext, object?> argument)
        {
            var current = context.Row;
            decimal sum = 0;
            foreach (var row in context.Rows)
            {
                context.Row = row;
                if (argument(context) is { } value) sum += Convert.ToDecimal(value);
            }
            context.Row = current;
            return sum;
        }

        private string ReadUntil(char close)
        {
            var start = ++_pos;
            var end = text.IndexOf(close, start);
            if (end < 0) throw Error();
            _pos = end + 1;
            return text.Substring(start, end - start);
        }

        private string ReadIdentifier()
        {
            var start = _pos;
            while (_pos < text.Length && (char.IsLetterOrDigit(text[_pos]) || text[_pos] == '_')) _pos++;
            return text.Substring(start, _pos - start);
        }

        private bool SkipSpaces()
        {
            while (_pos < text.Length && char.IsWhiteSpace(text[_pos])) _pos++;
            return _pos < text.Length;
        }

        private char Peek() => _pos < text.Length ? text[_pos] : '\0';

        private Exception Error() => new FormatException($"Cannot read expression '{text}' at position {_pos}.");
    }
}
