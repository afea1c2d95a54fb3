// Stand-in for the host: ResultSet, the rows a direct SQL query found (columns numbered from 1).
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ResultSet : XppObjectBase
    {
        private readonly List<object[]> rows;
        private int position = -1;

        public ResultSet(List<object[]> _rows)
        {
            rows = _rows ?? new List<object[]>();
        }

        public bool next()
        {
            position++;
            return position < rows.Count;
        }

        /// <summary>
        /// An unknown column, or a call before next(), gives null here, where the host's ResultSet
        /// raises an error.
        /// </summary>
        private object Column(int _column)
        {
            return position >= 0 && position < rows.Count && _column >= 1 && _column <= rows[position].Length ? rows[position][_column - 1] : null;
        }

        public long getInt64(int _column)
        {
            return CastHelper.ObjectToInt64(Column(_column));
        }

        public int getInt(int _column)
        {
            return CastHelper.ObjectToInt(Column(_column));
        }

        public string getString(int _column)
        {
            return CastHelper.ObjectToString(Column(_column));
        }
    }
}
