// Stand-in for the host: a range of a query data source: a field and a value in the query range
// syntax (alternatives with ",", "!" not, "a..b" between, "*" and "?" wildcards, "<" and ">", quotes).
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class QueryBuildRange : XppObjectBase
    {
        private readonly QueryBuildDataSource owner;
        private readonly int fieldId;
        private string rangeValue = "";
        private bool isEnabled = true;
        private int rangeStatus;

        internal QueryBuildRange(QueryBuildDataSource _owner, int _fieldId)
        {
            owner = _owner;
            fieldId = _fieldId;
        }

        public virtual string value() { return rangeValue; }
        public virtual string value(string _value) { rangeValue = _value ?? ""; return rangeValue; }
        public virtual int field() { return fieldId; }
        public virtual bool enabled() { return isEnabled; }
        public virtual bool enabled(bool _enabled) { isEnabled = _enabled; return isEnabled; }
        public virtual int status() { return rangeStatus; }
        public virtual int status(int _status) { rangeStatus = _status; return rangeStatus; }
        public virtual QueryBuildDataSource dataSource() { return owner; }

        /// <summary>Whether a field value lies in the range (an empty range holds every value).</summary>
        public bool Matches(object _fieldValue)
        {
            if (!isEnabled || string.IsNullOrWhiteSpace(rangeValue))
            {
                return true;
            }
            foreach (string alternative in Split(rangeValue))
            {
                if (MatchesOne(alternative.Trim(), _fieldValue))
                {
                    return true;
                }
            }
            return false;
        }

        private static IEnumerable<string> Split(string _value)
        {
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (char c in _value)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                if (c == ',' && !quoted)
                {
                    yield return current.ToString();
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            yield return current.ToString();
        }

        /// <summary>
        /// A value in parentheses, which the host reads as a query expression, is not evaluated
        /// here and goes through the same text rules as any other value.
        /// </summary>
        private static bool MatchesOne(string _alternative, object _fieldValue)
        {
            if (_alternative.StartsWith("!"))
            {
                return !MatchesOne(_alternative.Substring(1).Trim(), _fieldValue);
            }
            int between = IndexOutsideQuotes(_alternative, "..");
            if (between >= 0)
            {
                string from = _alternative.Substring(0, between).Trim();
                string to = _alternative.Substring(between + 2).Trim();
                return (from == "" || exprNode.Compare(_fieldValue, Literal(from, _fieldValue)) >= 0)
                    && (to == "" || exprNode.Compare(_fieldValue, Literal(to, _fieldValue)) <= 0);
            }
            if (_alternative.StartsWith("<"))
            {
                return exprNode.Compare(_fieldValue, Literal(_alternative.Substring(1).Trim(), _fieldValue)) < 0;
            }
            if (_alternative.StartsWith(">"))
            {
                return exprNode.Compare(_fieldValue, Literal(_alternative.Substring(1).Trim(), _fieldValue)) > 0;
            }
            if (HasWildcard(_alternative))
            {
                return Like(_fieldValue?.ToString() ?? "", _alternative);
            }
            return exprNode.Compare(_fieldValue, Literal(_alternative, _fieldValue)) == 0;
        }

        private static int IndexOutsideQuotes(string _s, string _find)
        {
            bool quoted = false;
            for (int i = 0; i + _find.Length <= _s.Length; i++)
            {
                if (_s[i] == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && string.CompareOrdinal(_s, i, _find, 0, _find.Length) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private static bool HasWildcard(string _s)
        {
            bool quoted = false;
            foreach (char c in _s)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && (c == '*' || c == '?'))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The range text as a value of the field's kind (quotes removed, enum names as numbers).</summary>
        private static object Literal(string _text, object _fieldValue)
        {
            string text = Unquote(_text);
            if (_fieldValue is Enum e && !long.TryParse(text, out _))
            {
                try
                {
                    return Convert.ToInt64(Enum.Parse(e.GetType(), text, true));
                }
                catch (ArgumentException)
                {
                    return text;
                }
            }
            if ((_fieldValue is long || _fieldValue is int || _fieldValue is Enum || _fieldValue is bool) && long.TryParse(text, out long number))
            {
                return number;
            }
            if ((_fieldValue is decimal || _fieldValue is double) && decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal real))
            {
                return real;
            }
            return text;
        }

        private static string Unquote(string _text)
        {
            StringBuilder result = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < _text.Length; i++)
            {
                char c = _text[i];
                if (c == '\\' && quoted && i + 1 < _text.Length)
                {
                    result.Append(_text[++i]);
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>Matches a value against a pattern with * and ? outside quotes, without case.</summary>
        private static bool Like(string _value, string _pattern)
        {
            StringBuilder regex = new StringBuilder("^");
            bool quoted = false;
            foreach (char c in _pattern)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '*')
                {
                    regex.Append(".*");
                }
                else if (!quoted && c == '?')
                {
                    regex.Append('.');
                }
                else
                {
                    regex.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
                }
            }
            regex.Append('$');
            return System.Text.RegularExpressions.Regex.IsMatch(_value, regex.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }
}
