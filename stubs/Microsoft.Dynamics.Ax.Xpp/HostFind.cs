// Stand-in for the host: the find-by-key select that the stand-in's tables share (select firstonly ... where key == value).
namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class HostFind
    {
        /// <summary>The first row whose field holds the value, or an empty buffer when there is none or the value
        /// is empty (an empty key finds nothing).</summary>
        public static T First<T>(int _fieldId, object _value, bool _forUpdate) where T : Common, new()
        {
            T record = new T();
            if (!TrueFalseHelper.TrueFalse(_value))
            {
                return record;
            }
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, _fieldId), new valueNode(_value), 18), record);
            record.EndFind();
            return record;
        }
    }
}
