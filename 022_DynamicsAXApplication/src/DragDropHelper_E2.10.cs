namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropHelper_E2Id;
        
        public FormRun callerForm;
        
        public FormDataSourceSelector_E2 fdsSelector;
        
        public Microsoft.Dynamics.Ax.Xpp.Map fdsMap;
        
        public Microsoft.Dynamics.Ax.Xpp.Map fieldMap;
        
        public Common @record;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate nz;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oa;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ob;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oc;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate od;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oe;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate of;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate og;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oh;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oi;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oj;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ok;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ol;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate om;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oo;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate op;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oq;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate os;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ot;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ou;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ov;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ow;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ox;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oy;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate oz;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pa;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pb;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pc;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pd;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pe;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pf;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pg;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ph;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pi;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pj;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pk;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pl;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pm;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pn;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate po;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pp;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pq;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pr;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ps;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pt;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pu;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pv;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate pw;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> px;
        
        private static string __k_ettachURL;
        
        private static string __k_ddFunction;
        
        private static int __k_ddFormTask;
        
        [System.Diagnostics.DebuggerHidden()]
        public DragDropHelper_E2()
        {
            this.__InitFields();
        }
        
        public static string ettachURL
        {
            get
            {
                return DragDropHelper_E2.__k_ettachURL;
            }
        }
        
        private static string ddFunction
        {
            get
            {
                return DragDropHelper_E2.__k_ddFunction;
            }
        }
        
        public static int ddFormTask
        {
            get
            {
                return DragDropHelper_E2.__k_ddFormTask;
            }
        }
        
        public static object[] charIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 2)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 2), value);
            }
        }
        
        public static object[] numIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 3)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 3), value);
            }
        }
        
        public static object[] listIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 4)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 4), value);
            }
        }
        
        public static object[] tenantIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 5)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 5), value);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        private static void __InitConstantFields()
        {
            DragDropHelper_E2.__k_ettachURL = "http://www.vendor.example/ettach-support";
            DragDropHelper_E2.__k_ddFunction = "https://ddfunction.example/api/ddcall";
            DragDropHelper_E2.__k_ddFormTask = 2222;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropHelper_E2()
        {
            try
            {
                DragDropHelper_E2.__k_DragDropHelper_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DragDropHelper_E2");
                DragDropHelper_E2.__InitConstantFields();
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
    }
}
