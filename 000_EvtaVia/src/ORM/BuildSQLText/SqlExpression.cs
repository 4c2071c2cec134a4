/*
 * Translates a LINQ predicate into SQL text and parameters appended to a SqlBuilder. AddWhere
 * starts at the lambda body: Predicate handles the logical structure, Compare handles comparisons,
 * Value writes one operand, Call handles method calls and In builds IN lists. Any subtree that
 * does not touch the lambda's parameter is evaluated in C# and added as a parameter value. As a
 * result, only members of the model become columns, which are looked up through the entity mapping
 * and quoted with backticks. Unsupported shapes throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.ORM.BuildSQLText
{
    /// <summary>
    /// Turns a LINQ predicate on a model into a SQL condition: members of the model become
    /// columns, everything else (constants, captured variables, member chains) is evaluated and
    /// goes in as a parameter. Supported: == != &lt; &lt;= &gt; &gt;= &amp;&amp; || !, null checks
    /// (IS NULL), bool columns, + - * /, string Contains/StartsWith/EndsWith (LIKE),
    /// IsNullOrEmpty, list.Contains(column) (IN), WEx_Like and WEx_In.
    /// </summary>
    public class SqlExpression
    {
        /// <summary>
        /// The lambda's single parameter; any member read directly on it is a column.
        /// </summary>
        private readonly ParameterExpression _Param;
        private readonly EntityMapping _Map;
        /// <summary>
        /// Receives all text and values in order; this class only appends to it.
        /// </summary>
        private readonly SqlBuilder _Sql;

        private SqlExpression(LambdaExpression lambda, SqlBuilder sql)
        {
            _Param = lambda.Parameters[0];
            _Map = EntityMapping.Get(_Param.Type);
            _Sql = sql;
        }

        /// <summary>
        /// Adds the condition of where to sql.
        /// </summary>
        public static void AddWhere(SqlBuilder sql, LambdaExpression where)
        {
            var t = new SqlExpression(where, sql);
            t.Predicate(where.Body);
        }

        /// <summary>
        /// The quoted column a selector such as s => s.Name names.
        /// </summary>
        public static string Column(LambdaExpression selector)
        {
            // The builder here only satisfies the constructor; nothing is written to it.
            var t = new SqlExpression(selector, new SqlBuilder());
            var body = StripConvert(selector.Body);
            // Only a direct member of the parameter counts, possibly under casts, so s =>
            // s.Dept.Name is rejected.
            if (!t.IsColumn(body)) throw new NotSupportedException("Not a column: " + selector);
            return t.ColumnName((MemberExpression)body);
        }

        public static string Quote(string name)
        {
            // Backticks inside the name are doubled, so a`b becomes `a``b`.
            return "`" + name.Replace("`", "``") + "`";
        }

        private void Text(string text)
        {
            _Sql.AddSQLText(text);
        }

        private void Predicate(Expression e)
        {
            // A subtree that never uses the model is decided in C#, and a null result counts as
            // false. For s => flag && s.Id > 0 with flag false, the output is "(1=0 AND `Id` > "
            // followed by a parameter and ")".
            if (!DependsOnParam(e))
            {
                Text(Equals(Eval(e), true) ? "1=1" : "1=0");
                return;
            }
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso:
                case ExpressionType.OrElse:
                    var b = (BinaryExpression)e;
                    Text("(");
                    Predicate(b.Left);
                    Text(e.NodeType == ExpressionType.AndAlso ? " AND " : " OR ");
                    Predicate(b.Right);
                    Text(")");
                    return;
                case ExpressionType.Not:
                    // The operand is wrapped in parentheses so that NOT applies to all of it.
                    Text("NOT (");
                    Predicate(((UnaryExpression)e).Operand);
                    Text(")");
                    return;
                case ExpressionType.Convert:
                    // Casts around a condition, such as a bool? turned into bool, are looked
                    // through.
                    Predicate(((UnaryExpression)e).Operand);
                    return;
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                    Compare((BinaryExpression)e);
                    return;
                case ExpressionType.MemberAccess:
                    var m = (MemberExpression)e;
                    // s.Deleted.HasValue becomes the column followed by IS NOT NULL.
                    if (m.Member.Name == "HasValue" && Nullable.GetUnderlyingType(m.Expression.Type) != null)
                    {
                        Value(m.Expression);
                        Text(" IS NOT NULL");
                        return;
                    }
                    // A bool column on its own: s => s.IsUse
                    Value(e);
                    Text(" = ");
                    // s => s.IsUse becomes `IsUse` = followed by a parameter holding true.
                    _Sql.AddValue(true);
                    return;
                case ExpressionType.Call:
                    Call((MethodCallExpression)e);
                    return;
            }
            throw new NotSupportedException("Condition not supported: " + e);
        }

        private static string Sign(ExpressionType type)
        {
            switch (type)
            {
                case ExpressionType.Equal: return " = ";
                case ExpressionType.NotEqual: return " <> ";
                case ExpressionType.LessThan: return " < ";
                case ExpressionType.LessThanOrEqual: return " <= ";
                case ExpressionType.GreaterThan: return " > ";
                case ExpressionType.GreaterThanOrEqual: return " >= ";
                case ExpressionType.Add: return " + ";
                case ExpressionType.Subtract: return " - ";
                case ExpressionType.Multiply: return " * ";
                case ExpressionType.Divide: return " / ";
            }
            throw new NotSupportedException("Operator not supported: " + type);
        }

        /// <summary>
        /// Used when the operands swap sides: 5 &lt; s.Age becomes `Age` &gt; 5. Equality and
        /// inequality are symmetric and stay as they are.
        /// </summary>
        private static ExpressionType Flip(ExpressionType type)
        {
            switch (type)
            {
                case ExpressionType.LessThan: return ExpressionType.GreaterThan;
                case ExpressionType.LessThanOrEqual: return ExpressionType.GreaterThanOrEqual;
                case ExpressionType.GreaterThan: return ExpressionType.LessThan;
                case ExpressionType.GreaterThanOrEqual: return ExpressionType.LessThanOrEqual;
            }
            return type;
        }

        private void Compare(BinaryExpression b)
        {
            Expression left = b.Left, right = b.Right;
            var type = b.NodeType;
            // Puts the model-dependent side on the left, so constants always end up as parameters
            // on the right.
            if (!DependsOnParam(left))
            {
                left = b.Right;
                right = b.Left;
                type = Flip(type);
            }
            if (!DependsOnParam(right))
            {
                var val = Eval(right);
                // A comparison with null is written the way C# means it: IS NULL / IS NOT NULL.
                if (val == null && (type == ExpressionType.Equal || type == ExpressionType.NotEqual))
                {
                    Value(left);
                    Text(type == ExpressionType.Equal ? " IS NULL" : " IS NOT NULL");
                    return;
                }
                Value(left);
                Text(Sign(type));
                _Sql.AddValue(DbValue(val));
                return;
            }
            // When both sides use the model, as in s.Start < s.End, two column expressions are
            // written with no parameter.
            Value(left);
            Text(Sign(type));
            Value(right);
        }

        private void Value(Expression e)
        {
            if (!DependsOnParam(e))
            {
                _Sql.AddValue(DbValue(Eval(e)));
                return;
            }
            // Casts are removed so that a column compared through a cast, such as an enum turned
            // into int, is still recognised.
            e = StripConvert(e);
            if (IsColumn(e))
            {
                Text(ColumnName((MemberExpression)e));
                return;
            }
            // s.Score.Value is written as the column itself.
            if (e is MemberExpression m && m.Member.Name == "Value" && Nullable.GetUnderlyingType(m.Expression.Type) != null)
            {
                Value(m.Expression);
                return;
            }
            // Arithmetic stays in SQL, in parentheses to keep C#'s grouping: s.A + 1 > s.B gives
            // "(`A` + " followed by a parameter, then ") > `B`".
            if (e is BinaryExpression b)
            {
                Text("(");
                Value(b.Left);
                Text(Sign(b.NodeType));
                Value(b.Right);
                Text(")");
                return;
            }
            throw new NotSupportedException("Value not supported: " + e);
        }

        private void Call(MethodCallExpression mc)
        {
            var name = mc.Method.Name;
            var args = mc.Arguments;
            if (mc.Method.DeclaringType == typeof(string) && mc.Object != null
                && (name == "Contains" || name == "StartsWith" || name == "EndsWith"))
            {
                // The search text is read in C#, so it must not depend on the model. The % signs
                // depend on the method: Contains("ab") gives %ab%, StartsWith gives ab% and
                // EndsWith gives %ab.
                var val = Convert.ToString(Eval(args[0]));
                Value(mc.Object);
                Text(" LIKE ");
                _Sql.AddValue((name == "StartsWith" ? "" : "%") + val + (name == "EndsWith" ? "" : "%"));
                return;
            }
            if (name == "IsNullOrEmpty" && mc.Method.DeclaringType == typeof(string))
            {
                Text("(");
                Value(args[0]);
                // Null and the empty string both match, and the column text is written twice.
                Text(" IS NULL OR ");
                Value(args[0]);
                Text(" = '')");
                return;
            }
            if (name == "Equals" && mc.Object != null && args.Count == 1)
            {
                // x.Equals(y) is rebuilt as x == y so it shares Compare's handling, including IS
                // NULL for a null argument.
                Compare(Expression.Equal(mc.Object, Expression.Convert(args[0], mc.Object.Type)));
                return;
            }
            // Taking the last two arguments covers both call shapes: the instance form has the
            // arguments (s, s.Name, like) and the extension form has (s.Name, like). The pattern
            // is written as given, with no % added.
            if (name == nameof(Cores.WhereExtend.WEx_Like))
            {
                // s.WEx_Like(s.Name, like) or s.Name.WEx_Like(like)
                Value(args[args.Count - 2]);
                Text(" LIKE ");
                Value(args[args.Count - 1]);
                return;
            }
            if (name == nameof(Cores.WhereExtend.WEx_In))
            {
                // Follows the same last-two-arguments rule as WEx_Like: first the column, then the
                // list.
                In(args[args.Count - 2], args[args.Count - 1]);
                return;
            }
            // Reached only after the string Contains case above has been ruled out, so the object
            // here is a collection.
            if (name == "Contains" && mc.Object != null && args.Count == 1)
            {
                // list.Contains(s.Id)
                In(args[0], mc.Object);
                return;
            }
            if (name == "Contains" && mc.Object == null && args.Count == 2)
            {
                // Enumerable.Contains(array, s.Id)
                In(args[1], args[0]);
                return;
            }
            throw new NotSupportedException("Method not supported: " + mc);
        }

        private void In(Expression column, Expression list)
        {
            // C# 14 binds array.Contains(x) to MemoryExtensions.Contains over an implicit span of
            // the array, which cannot be evaluated: take the array itself.
            if (list is MethodCallExpression conv && conv.Method.Name == "op_Implicit") list = conv.Arguments[0];
            // The same conversion may appear as a cast node instead of a call; either way, the
            // array underneath is what gets evaluated.
            if (list is UnaryExpression cast && cast.Method?.Name == "op_Implicit") list = cast.Operand;
            // A null list is treated as empty.
            var values = ((IEnumerable)Eval(list) ?? new object[0]).Cast<object>().ToList();
            // An empty list writes 1=0, which matches nothing, because an empty IN () is not valid
            // SQL.
            if (values.Count == 0)
            {
                Text("1=0");
                return;
            }
            Value(column);
            Text(" IN (");
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0) Text(",");
                // Each element becomes its own parameter, and enum elements go in as numbers.
                _Sql.AddValue(DbValue(values[i]));
            }
            Text(")");
        }

        private bool IsColumn(Expression e)
        {
            // s.Name is a column; s.Dept.Name is not, because its expression is s.Dept rather than
            // the parameter.
            return e is MemberExpression m && m.Expression != null && StripConvert(m.Expression) == _Param;
        }

        private string ColumnName(MemberExpression m)
        {
            // Mapped members use their configured column name, and unmapped ones fall back to the
            // member name.
            var col = _Map.GetColumn(m.Member.Name);
            return Quote(col != null ? col.ColumnName : m.Member.Name);
        }

        private static Expression StripConvert(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked)
            {
                e = ((UnaryExpression)e).Operand;
            }
            return e;
        }

        /// <summary>
        /// Enums go in as their number.
        /// </summary>
        public static object DbValue(object val)
        {
            // An enum with a byte underlying type and value 2 gives the byte 2.
            if (val is Enum) return Convert.ChangeType(val, Enum.GetUnderlyingType(val.GetType()));
            return val;
        }

        private bool DependsOnParam(Expression e)
        {
            // Uses a new visitor on each call; Found is set as soon as any reference to this
            // lambda's parameter appears anywhere in the tree.
            var finder = new ParamFinder(_Param);
            finder.Visit(e);
            return finder.Found;
        }

        private class ParamFinder : ExpressionVisitor
        {
            private readonly ParameterExpression _P;
            public bool Found;

            public ParamFinder(ParameterExpression p)
            {
                _P = p;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                // The parameter is compared by reference, so an inner lambda's parameter with the
                // same name and type is not mistaken for the model.
                if (node == _P) Found = true;
                return node;
            }
        }

        /// <summary>
        /// Value of an expression that does not use the model: constants and member chains on
        /// captured variables are read directly, anything else is compiled and run.
        /// </summary>
        private static object Eval(Expression e)
        {
            if (e is ConstantExpression c) return c.Value;
            if (e is MemberExpression m)
            {
                // Static members have no expression and are read with a null instance.
                var obj = m.Expression == null ? null : Eval(m.Expression);
                if (m.Member is FieldInfo f) return f.GetValue(obj);
                // A property on a null instance is not read here; it falls through to compiling
                // the expression.
                if (m.Member is PropertyInfo p && (obj != null || m.Expression == null)) return p.GetValue(obj);
            }
            // Compiling is much slower than the direct reads above, and it happens on every
            // evaluation that reaches this line.
            return Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object))).Compile()();
        }
    }
}
