namespace Dynamics.AX.Application
{
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The overloads that the callers use with fewer arguments. Each passes the "use default" flag
    /// the compiler would pass for an omitted argument: true when the argument is left out, false
    /// when it is given.
    /// </summary>
    public partial class DragDropRecordID_E2 : XppObjectBase
    {
        /// <summary>
        /// Up to three identifiers (the default count).
        /// </summary>
        [DebuggerHidden]
        public string getConcatenatedIdentifiers()
        {
            int numOfIds = default(int);
            return this.getConcatenatedIdentifiers(numOfIds, true);
        }

        [DebuggerHidden]
        public string getConcatenatedIdentifiers([In] int numOfIds)
        {
            return this.getConcatenatedIdentifiers(numOfIds, false);
        }

        [DebuggerHidden]
        public string getIdentifiers()
        {
            int numOfIds = default(int);
            return this.getIdentifiers(numOfIds, true);
        }

        /// <summary>
        /// Sets the record the identifiers are taken from.
        /// </summary>
        [DebuggerHidden]
        public Common parmCursor([In] Common _cursor)
        {
            return this.parmCursor(_cursor, false);
        }
    }
}
