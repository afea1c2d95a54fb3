using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.MulticastDispatch;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Text;
namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class DocuViewerRecord_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuViewerRecord_E2Id;
        public long recId;
        public string base64Thumb;
        public string name;
        public static XppPrePostDelegate parmNamePreHandler;
        public static XppPrePostDelegate parmNamePostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> activeCoCStacks;
        [DebuggerHidden]
        protected DocuViewerRecord_E2() { __InitFields(); }
        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuViewerRecord_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DocuViewerRecord_E2");
                __k_DocuViewerRecord_E2Id = PredefinedFunctions.ClassName2Id("DocuViewerRecord_E2");
            }
            catch (Exception ex) { throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex); }
        }
        private void __InitFields()
        {
            base64Thumb = PredefinedFunctions.GetNullString();
            name = PredefinedFunctions.GetNullString();
        }
        public override int handle() { return __k_DocuViewerRecord_E2Id; }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type x) { return x == typeof(DocuViewerRecord_E2); }
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod(), DebuggerHidden()]
        public virtual string parmName([In] string _v,
            [In, DefaultParameterValue(true)] bool __v_sentinel)
        {
            if (__v_sentinel) _v = name;
            if (DocuViewerRecord_E2CoCHelper.parmNameList.Count > 0) { Stack<int> stack__ = default(Stack<int>); try { stack__ = __CoC_Get_ActiveCoCStack("parmName"); stack__.Push(0); return DocuViewerRecord_E2CoCHelper.nextParmName(this, _v, __v_sentinel); } finally { stack__.Pop(); if (stack__.Count <= 0) __CoC_Remove_ActiveCoCStack("parmName"); } }
            return parmNameImplementation(_v, __v_sentinel);
        }
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public string parmNameImplementation(
            [In] string _v,
            [In, DefaultParameterValue(true)] bool __v_sentinel)
        {
            XppPrePostArgs preParams = default(XppPrePostArgs);
            bool XppInfoLogState = false;
            string XppReturnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerRecord_E2.xpp", "Dynamics.AX.Application.DocuViewerRecord_E2::parmName", 11u);
                XppInfoLogState = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerRecord_E2.parmName", 2, "Fenvaza");
                if (parmNamePreHandler != null || parmNamePostHandler != null)
                {
                    preParams = new XppPrePostArgs(this);
                    if (parmNamePreHandler != null) { preParams.addArg("_v", _v); parmNamePreHandler(preParams); _v = CastHelper.ObjectToString(preParams.getArg("_v")); }
                }
                name = _v; XppReturnValue = name;
                if (parmNamePostHandler != null) { preParams.setArg("_v", _v); preParams.setCalledWhen(XppEventHandlerCalledWhen.Post); preParams.setReturnValue(XppReturnValue); parmNamePostHandler(preParams); XppReturnValue = CastHelper.ObjectToString(preParams.getReturnValue()); }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerRecord_E2.xpp", "Dynamics.AX.Application.DocuViewerRecord_E2::parmName", 11u);
                if (XppInfoLogState) { ManagedSessionState.LeavePublisherScope(@"class:DocuViewerRecord_E2.parmName", 2, "Fenvaza"); }
            }
            return XppReturnValue;
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new(
            [In] long _recId,
            [In] object[] _thumb)
        {
            bool XppInfoLogState = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerRecord_E2.xpp", "Dynamics.AX.Application.DocuViewerRecord_E2::new", 140u);
                XppInfoLogState = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerRecord_E2.new", 2, "Fenvaza");
                this.recId = _recId;
                this.base64Thumb = "";
                if (PredefinedFunctions.qlen(_thumb) > 0)
                {
                    if (PredefinedFunctions.qlen(_thumb) == 4 && EqualHelper.Equal(PredefinedFunctions.qpeek(_thumb, 2), "Base64"))
                    {
                        this.base64Thumb = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_thumb, 3));
                    }
                    else if (PredefinedFunctions.qlen(_thumb) == 4)
                    {
                        var imageRef = ImageReference.constructForPackedData(_thumb);
                        if (TrueFalseHelper.TrueFalse(imageRef))
                        {
                            byte[] imageBytes = null;
                            string imageType = imageRef.parmImageType();
                            if (EqualHelper.Equal(imageType, ImageReference.AOTResourceType))
                            {
                                var imagePath = imageRef.parmImageData();
                                var resName = System.IO.Path.GetFileName(imagePath);
                                var resId = SysResource.findResourceName(resName);
                                if (!string.IsNullOrEmpty(resId))
                                {
                                    var imageData = new object[] { };
                                    imageData = SysResource.getResourceContents(SysResource.getResourceNode(resId));
                                    if (PredefinedFunctions.qlen(imageData) > 0)
                                    {
                                        imageBytes = (byte[])PredefinedFunctions.qpeek(imageData, 1);
                                        if (TrueFalseHelper.TrueFalse(imageBytes))
                                        {
                                            this.base64Thumb = Convert.ToBase64String(imageBytes);
                                        }
                                    }
                                }
                                else
                                {
                                    this.base64Thumb = imagePath;
                                }
                            }
                            else if (EqualHelper.Equal(imageType, ImageReference.URLType))
                            {
                                var path = imageRef.parmImageData();
                                this.base64Thumb = path;
                            }
                            else if (EqualHelper.Equal(imageType, ImageReference.SymbolType))
                            {
                                var icon = imageRef.parmImageData();
                                var svg = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""16"" height=""16"">" + @"<text x=""0"" y=""14"" font-family=""Segoe MDL2 Assets"" font-size=""16"">%1</text>" + "</svg>";
                                var real = PredefinedFunctions.strfmt(svg, icon);
                                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(real);
                                this.base64Thumb = Convert.ToBase64String(bytes);
                            }
                        }
                    }
                    else
                    {
                        System.IO.MemoryStream thumbStream = null;
                        byte[] b = null;
                        thumbStream = (System.IO.MemoryStream)Microsoft.Dynamics.Ax.Xpp.Binary.constructFromContainer(_thumb).Getmemorystream();
                        b = thumbStream.ToArray();
                        if (TrueFalseHelper.TrueFalse(b) && b.Length > 0)
                        {
                            this.base64Thumb = Convert.ToBase64String(b);
                        }
                        thumbStream.Close();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerRecord_E2.xpp", "Dynamics.AX.Application.DocuViewerRecord_E2::new", 140u);
                if (XppInfoLogState) { ManagedSessionState.LeavePublisherScope(@"class:DocuViewerRecord_E2.new", 2, "Fenvaza"); }
            }
        }
        public DocuViewerRecord_E2(
            [In] long _recId,
            [In] object[] _thumb)
        {
            __InitFields();
            if (__shouldCallNew(typeof(DocuViewerRecord_E2)))
            {
                @new(_recId, _thumb);
            }
        }
        private Stack<int> __CoC_Get_ActiveCoCStack(string methodName)
        {
            if (activeCoCStacks == null)
                activeCoCStacks = new Dictionary<string, Stack<int>>();
            Stack<int> stack = default(Stack<int>);
            if (activeCoCStacks.TryGetValue(methodName, out stack))
                return stack;
            stack = new Stack<int>();
            activeCoCStacks.Add(methodName, stack);
            return stack;
        }
        private void __CoC_Remove_ActiveCoCStack(string methodName)
        {
            activeCoCStacks.Remove(methodName);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuViewerRecord_E2), this); } }
        public class DocuViewerRecord_E2CoCHelper
        {
            public static List<ParmNameDelegate> parmNameList = new List<ParmNameDelegate>(4);
            public static List<Type> parmNameTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static string nextParmName(DocuViewerRecord_E2 instance, string arg0, bool __v_sentinel)
            {
                Stack<int> stack__ = instance.__CoC_Get_ActiveCoCStack("parmName"); Stack<int> stack = stack__;
                if (stack__ != null && parmNameList != null && stack.Count != 0)
                {
                    var CoCMethodIndex = stack.Peek();
                    if (CoCMethodIndex < parmNameList.Count)
                    {
                        while (CoCMethodIndex < parmNameTypeList.Count && !(instance.GetType().Equals(parmNameTypeList[CoCMethodIndex]) || instance.GetType().IsSubclassOf(parmNameTypeList[CoCMethodIndex]))) { CoCMethodIndex++; }
                        if (CoCMethodIndex >= parmNameList.Count) { stack.Pop(); stack.Push(CoCMethodIndex); return instance.parmNameImplementation(arg0, __v_sentinel); }
                        var next = parmNameList[CoCMethodIndex];
                        stack.Pop();
                        stack.Push(CoCMethodIndex + 1);
                        return next(instance, arg0);
                    }
                }
                return instance.parmNameImplementation(arg0, __v_sentinel);
            }
        }
        public delegate string ParmNameDelegate(DocuViewerRecord_E2 p0, string p1);
    }
}
