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
        public static XppPrePostDelegate getMimeTypeFromExtPreHandler;
        public static XppPrePostDelegate getMimeTypeFromExtPostHandler;
        public static XppPrePostDelegate getfdsSelectorPreHandler;
        public static XppPrePostDelegate getfdsSelectorPostHandler;
        public static XppPrePostDelegate getfdsMapPreHandler;
        public static XppPrePostDelegate getfdsMapPostHandler;
        public static XppPrePostDelegate getfieldMapPreHandler;
        public static XppPrePostDelegate getfieldMapPostHandler;
        public static XppPrePostDelegate parmRecordPreHandler;
        public static XppPrePostDelegate parmRecordPostHandler;
        public static XppPrePostDelegate getcallerFormPreHandler;
        public static XppPrePostDelegate getcallerFormPostHandler;
        public static XppPrePostDelegate tnCallBackPreHandler;
        public static XppPrePostDelegate tnCallBackPostHandler;
        public static XppPrePostDelegate ThumbnailCallbackPreHandler;
        public static XppPrePostDelegate ThumbnailCallbackPostHandler;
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
        public static XppPrePostDelegate populateTempStoreFromDSWSPreHandler;
        public static XppPrePostDelegate populateTempStoreFromDSWSPostHandler;
        public static XppPrePostDelegate populateTempStoreFromDSPreHandler;
        public static XppPrePostDelegate populateTempStoreFromDSPostHandler;
        public static XppPrePostDelegate getRecordFromFormPreHandler;
        public static XppPrePostDelegate getRecordFromFormPostHandler;
        public static XppPrePostDelegate td;
        public static XppPrePostDelegate tf;
        public static XppPrePostDelegate tg;
        public static XppPrePostDelegate th;
        public static XppPrePostDelegate ti;
        public static XppPrePostDelegate tj;
        public static XppPrePostDelegate shouldExpandFactPanePreHandler;
        public static XppPrePostDelegate shouldExpandFactPanePostHandler;
        public static XppPrePostDelegate getControlFromNamePreHandler;
        public static XppPrePostDelegate getControlFromNamePostHandler;
        public static XppPrePostDelegate getControlFromNameParentPreHandler;
        public static XppPrePostDelegate getControlFromNameParentPostHandler;
        public static XppPrePostDelegate docu_reSearchSubscriberPreHandler;
        public static XppPrePostDelegate docu_reSearchSubscriberPostHandler;
        public static XppPrePostDelegate isDocuFormMDPreHandler;
        public static XppPrePostDelegate isDocuFormMDPostHandler;
        public static XppPrePostDelegate isDocuFormPreHandler;
        public static XppPrePostDelegate isDocuFormPostHandler;
        public static XppPrePostDelegate tw;
        public static XppPrePostDelegate tx;
        public static XppPrePostDelegate addControlPreHandler;
        public static XppPrePostDelegate addControlPostHandler;
        public static XppPrePostDelegate ApplyFormPartPreHandler;
        public static XppPrePostDelegate ApplyFormPartPostHandler;
        public static XppPrePostDelegate excludeTableFromLookupPreHandler;
        public static XppPrePostDelegate excludeTableFromLookupPostHandler;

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
