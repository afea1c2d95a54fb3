// Stand-in for the host: the field list of a select statement (selected or aggregated fields, group-by fields).
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class FieldList
    {
        /// <summary>The fields with their kind: 0 a plain field, 1 a group-by field, 121 a count.</summary>
        public List<(int FieldId, int Kind)> Fields { get; } = new List<(int, int)>();

        public void Add(int _fieldId, int _kind) { Fields.Add((_fieldId, _kind)); }
    }
}
