// Part of the stand-in for WMI: the WHERE condition of a WQL select query over one class (comparisons =, <>, !=, <,
// >, <=, >=, LIKE with % _ [ ], IS [NOT] NULL, joined by AND, OR, NOT and parentheses); strings compare without case.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;

namespace WmiStandIn
{
    internal sealed class WqlCondition
    {
        private readonly List<string> m_tokens = new List<string>();
        private readonly CimClass m_class;
        private readonly string m_text;
        private int m_position;

        private WqlCondition(string text, CimClass cimClass)
        {
            m_text = text;
            m_class = cimClass;
            Tokenize();
        }

        public Func<IDictionary<string, object>, bool> IsMetBy { get; private set; }

        public static WqlCondition Parse(string text, CimClass cimClass)
        {
            var condition = new WqlCondition(text ?? string.Empty, cimClass);
            if (condition.m_tokens.Count == 0)
            {
                condition.IsMetBy = instance => true;
                return condition;
            }
            condition.IsMetBy = condition.ParseOr();
            if (condition.m_position < condition.m_tokens.Count)
            {
                throw condition.Invalid();
            }
            return condition;
        }

        private Func<IDictionary<string, object>, bool> ParseOr()
        {
            var left = ParseAnd();
            while (Accept("OR"))
            {
                var first = left;
                var second = ParseAnd();
                left = instance => first(instance) || second(instance);
            }
            return left;
        }

        private Func<IDictionary<string, object>, bool> ParseAnd()
        {
            var left = ParseNot();
            while (Accept("AND"))
            {
                var first = left;
                var second = ParseNot();
                left = instance => first(instance) && second(instance);
            }
            return left;
        }

        private Func<IDictionary<string, object>, bool> ParseNot()
        {
            if (Accept("NOT"))
            {
                var operand = ParseNot();
                return instance => !operand(instance);
            }
            if (Accept("("))
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            return ParseComparison();
        }

        private Func<IDictionary<string, object>, bool> ParseComparison()
        {
            var left = ParseOperand();
            if (Accept("IS"))
            {
                var negated = Accept("NOT");
                Expect("NULL");
                return instance => (left(instance) == null) != negated;
            }
            var notLike = Accept("NOT");
            var comparison = Next();
            var right = ParseOperand();
            if (string.Equals(comparison, "LIKE", StringComparison.OrdinalIgnoreCase))
            {
                return instance =>
                {
                    var value = left(instance);
                    var pattern = right(instance);
                    return value != null && pattern != null && Like(Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(pattern, CultureInfo.InvariantCulture)) != notLike;
                };
            }
            if (notLike)
            {
                throw Invalid();
            }
            Func<int, bool> test;
            switch (comparison)
            {
                case "=":
                    test = order => order == 0;
                    break;
                case "<>":
                case "!=":
                    test = order => order != 0;
                    break;
                case "<":
                    test = order => order < 0;
                    break;
                case ">":
                    test = order => order > 0;
                    break;
                case "<=":
                    test = order => order <= 0;
                    break;
                case ">=":
                    test = order => order >= 0;
                    break;
                default:
                    throw Invalid();
            }
            return instance =>
            {
                var first = left(instance);
                var second = right(instance);
                return first != null && second != null && test(Compare(first, second));
            };
        }

        private Func<IDictionary<string, object>, object> ParseOperand()
        {
            var token = Next();
            if (token[0] == '\'' || token[0] == '"')
            {
                var text = token.Substring(1);
                return instance => text;
            }
            if (decimal.TryParse(token, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var number))
            {
                return instance => number;
            }
            switch (token.ToUpperInvariant())
            {
                case "TRUE":
                    return instance => true;
                case "FALSE":
                    return instance => false;
                case "NULL":
                    return instance => null;
            }
            var property = m_class.FindProperty(token) ?? throw Invalid();
            return instance => instance[property.Name];
        }

        private static int Compare(object first, object second)
        {
            if (first is bool || second is bool)
            {
                return Convert.ToBoolean(first, CultureInfo.InvariantCulture).CompareTo(Convert.ToBoolean(second, CultureInfo.InvariantCulture));
            }
            if ((!(first is string) || !(second is string))
                && decimal.TryParse(Convert.ToString(first, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out var firstNumber)
                && decimal.TryParse(Convert.ToString(second, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out var secondNumber))
            {
                return firstNumber.CompareTo(secondNumber);
            }
            return string.Compare(Convert.ToString(first, CultureInfo.InvariantCulture), Convert.ToString(second, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        private static bool Like(string value, string pattern)
        {
            var expression = new StringBuilder("^");
            for (var i = 0; i < pattern.Length; i++)
            {
                switch (pattern[i])
                {
                    case '%':
                        expression.Append(".*");
                        break;
                    case '_':
                        expression.Append('.');
                        break;
                    case '[':
                        var end = pattern.IndexOf(']', i + 1);
                        if (end < 0)
                        {
                            goto default;
                        }
                        var set = pattern.Substring(i + 1, end - i - 1);
                        expression.Append('[').Append(set.StartsWith("^") ? "^" + Regex.Escape(set.Substring(1)) : Regex.Escape(set)).Append(']');
                        i = end;
                        break;
                    default:
                        expression.Append(Regex.Escape(pattern[i].ToString()));
                        break;
                }
            }
            return Regex.IsMatch(value, expression.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        private void Tokenize()
        {
            var i = 0;
            while (i < m_text.Length)
            {
                var c = m_text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    var text = new StringBuilder().Append(c);
                    for (i++; i < m_text.Length && m_text[i] != c; i++)
                    {
                        if (m_text[i] == '\\' && i + 1 < m_text.Length)
                        {
                            i++;
                        }
                        text.Append(m_text[i]);
                    }
                    if (i++ >= m_text.Length)
                    {
                        throw Invalid();
                    }
                    m_tokens.Add(text.ToString());
                }
                else if ("<>!".IndexOf(c) >= 0 && i + 1 < m_text.Length && (m_text[i + 1] == '=' || (c == '<' && m_text[i + 1] == '>')))
                {
                    m_tokens.Add(m_text.Substring(i, 2));
                    i += 2;
                }
                else if ("=<>()".IndexOf(c) >= 0)
                {
                    m_tokens.Add(c.ToString());
                    i++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.')
                {
                    var start = i;
                    while (i < m_text.Length && (char.IsLetterOrDigit(m_text[i]) || m_text[i] == '_' || m_text[i] == '-' || m_text[i] == '.'))
                    {
                        i++;
                    }
                    m_tokens.Add(m_text.Substring(start, i - start));
                }
                else
                {
                    throw Invalid();
                }
            }
        }

        private bool Accept(string token)
        {
            if (m_position < m_tokens.Count && string.Equals(m_tokens[m_position], token, StringComparison.OrdinalIgnoreCase))
            {
                m_position++;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw Invalid();
            }
        }

        private string Next()
        {
            return m_position < m_tokens.Count ? m_tokens[m_position++] : throw Invalid();
        }

        private ManagementException Invalid()
        {
            return new ManagementException(ManagementStatus.InvalidQuery, "where " + m_text);
        }
    }
}
