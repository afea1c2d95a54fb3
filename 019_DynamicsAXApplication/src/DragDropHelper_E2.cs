using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Framework.Tracing;
using Microsoft.Dynamics.Ax.Runtime.Services;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropHelper_E2Id;

        public FormRun callerForm;
        public FormDataSourceSelector_E2 fdsSelector  ;
        public Map fdsMap;
        public Map fieldMap;
        public Common record;

        public static XppPrePostDelegate rr;
        public static XppPrePostDelegate rs;
        public static XppPrePostDelegate rt;
        public static XppPrePostDelegate ru;
        public static XppPrePostDelegate rv;
        public static XppPrePostDelegate rw;
        public static XppPrePostDelegate rx;
        public static XppPrePostDelegate ry;
        public static XppPrePostDelegate rz;
        public static XppPrePostDelegate sa;
        public static XppPrePostDelegate sb;
        public static XppPrePostDelegate sc;
        public static XppPrePostDelegate sd;
        public static XppPrePostDelegate se;
        public static XppPrePostDelegate sf;
        public static XppPrePostDelegate sg;
        public static XppPrePostDelegate sh;
        public static XppPrePostDelegate si;
        public static XppPrePostDelegate sj;
        public static XppPrePostDelegate sk;
        public static XppPrePostDelegate sl;
        public static XppPrePostDelegate sm;
        public static XppPrePostDelegate sn;
        public static XppPrePostDelegate so;
        public static XppPrePostDelegate sp;
        public static XppPrePostDelegate sq;
        public static XppPrePostDelegate sr;
        public static XppPrePostDelegate ss;
        public static XppPrePostDelegate st;
        public static XppPrePostDelegate su;
        public static XppPrePostDelegate sv;
        public static XppPrePostDelegate sw;
        public static XppPrePostDelegate sx;
        public static XppPrePostDelegate sy;
        public static XppPrePostDelegate sz;
        public static XppPrePostDelegate ta;
        public static XppPrePostDelegate tb;
        public static XppPrePostDelegate tc;
        public static XppPrePostDelegate td;
        public static XppPrePostDelegate tf;
        public static XppPrePostDelegate tg;
        public static XppPrePostDelegate th;
        public static XppPrePostDelegate ti;
        public static XppPrePostDelegate tj;
        public static XppPrePostDelegate tk;
        public static XppPrePostDelegate tl;
        public static XppPrePostDelegate tm;
        public static XppPrePostDelegate tn;
        public static XppPrePostDelegate to;
        public static XppPrePostDelegate tp;
        public static XppPrePostDelegate tq;
        public static XppPrePostDelegate tr;
        public static XppPrePostDelegate ts;
        public static XppPrePostDelegate tt;
        public static XppPrePostDelegate tu;
        public static XppPrePostDelegate tv;
        public static XppPrePostDelegate tw;
        public static XppPrePostDelegate tx;
        public static XppPrePostDelegate ty;
        public static XppPrePostDelegate tz;
        public static XppPrePostDelegate ua;
        public static XppPrePostDelegate ub;
        public static XppPrePostDelegate uc;
        public static XppPrePostDelegate ud;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __SecuredFields__;

        const string ettachURLValue = "http://www.vendor.example/ettach-support";
        const string ettachDownloadURLValue = "https://www.vendor.example/ettach-thankyou";
        const string ddFunctionValue = "https://ddfunction.example/api/ddcall";
        const int ddFormTaskValue = 2222;

        [System.Diagnostics.DebuggerHidden]
        public DragDropHelper_E2()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropHelper_E2()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DragDropHelper_E2");
                __k_DragDropHelper_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DragDropHelper_E2");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public static string ettachURL
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return ettachURLValue;
            }
        }

        public static string ettachDownloadURL
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return ettachDownloadURLValue;
            }
        }

        private static string ddFunction
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return ddFunctionValue;
            }
        }

        public static int ddFormTask
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return ddFormTaskValue;
            }
        }

        public static object[] charIndex
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                __InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 2)));
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                __InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 2), value);
            }
        }

        public static object[] numIndex
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                __InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 3)));
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                __InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 3), value);
            }
        }

        public static object[] listIndex
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                __InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 4)));
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                __InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 4), value);
            }
        }

        public static object[] tenantIndex
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                __InitStaticFields();
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 5)));
            }
            [System.Diagnostics.DebuggerHidden]
            set
            {
                __InitStaticFields();
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value, 5), value);
            }
        }
    }
}
