/*
 * Declares delegate types nested in the partial class. They cover a string test, a record mapping
 * that is given a helper instance, form data source handlers, a pre/post event argument handler
 * and two parameterless Boolean checks.
 */
using System;
using System.Dynamic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
using Microsoft.Dynamics.AX.Metadata.Core.Store;
using static System.Linq.Enumerable;
using System.Security;
using Microsoft.Dynamics.AX.Metadata.Core;
namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
            public delegate Boolean bz(String p0);
    /// <summary>
    /// The helper instance is passed as an explicit first parameter, so a static method can match
    /// this signature.
    /// </summary>
    public delegate Common bs(DragDropHelper_E2 p0,Common p1);
    public delegate void cd(FormDataSource p0,FormDataRecordSelectorStore_E2 p1,Boolean p2,Map p3);
    /// <summary>
    /// This has the same signature as cd, but as a separate delegate type it cannot be assigned to
    /// or from cd without wrapping.
    /// </summary>
    public delegate void cc(FormDataSource p0,FormDataRecordSelectorStore_E2 p1,Boolean p2,Map p3);
    public delegate void cg(XppPrePostArgs p0);
    public delegate Boolean ch();
    public delegate Boolean bu();
    }
}
