using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Dynamics.AX.Application
{
	[CompilerType(default(CompilerElementType))]
	[FormControl("Tag_E2", "/resources/html/Tag_E2", "TagItControlBuild_E2")]
	public partial class TagItControl_E2 : FormTemplateControl
	{
		public delegate void DataSourceOnActivatedDelegate(TagItControl_E2 control, FormDataSource sender, FormDataSourceEventArgs e);

		public delegate void DataSourceOnDeletedDelegate(TagItControl_E2 control, FormDataSource sender, FormDataSourceEventArgs e);

		public delegate string DefaultNameDelegate();

		public delegate void DocuRefOnRefreshedDelegate(FormDataSource sender, FormDataSourceEventArgs e);

		public delegate void ReferencedRecordChangeCommandDelegate(TagItControl_E2 control);

		public delegate utcdatetime SendCommandToJavaScriptChainDelegate(TagItControl_E2 control, utcdatetime dtValue);

		public delegate void AddTagDelegate(TagItControl_E2 control, string tag, string tagLabel);

		public delegate void ApplyBuildDelegate(TagItControl_E2 control);

		public delegate FormBinding GetBindingDelegate(TagItControl_E2 control, string propertyName);

		public delegate string GetTagsDelegate(TagItControl_E2 control);

		public delegate string ParmDataSourceChainDelegate(TagItControl_E2 control, string value);

		public delegate long ParmReferenceValueRecIdChainDelegate(TagItControl_E2 control, object valueOrBinding);

		public delegate string ParmTagsChainDelegate(TagItControl_E2 control, object tagsField);

		public delegate void RemoveTagDelegate(TagItControl_E2 control, string tag, string tagLabel);

		public delegate void SetFormDataSourceDelegate(TagItControl_E2 control, string dataSourceName);

		public delegate utcdatetime SendCommandToJavaScriptDelegate(TagItControl_E2 control, utcdatetime dtValue, bool last);

		public delegate string DatasourceNameDelegate(TagItControl_E2 control);

		public delegate Common GetDocuCursorDelegate(TagItControl_E2 control);

		public delegate string ParmDataSourceDelegate(TagItControl_E2 control, string value, bool last);

		public delegate long ParmReferenceValueRecIdDelegate(TagItControl_E2 control, object valueOrBinding, bool last);

		public delegate string ParmTagsDelegate(TagItControl_E2 control, object tagsField, bool last);

		public class TagItControl_E2CoCHelper
		{
			public static SendCommandToJavaScriptDelegate SendCommandToJavaScriptOverride;

			public static ApplyBuildDelegate applyBuildOverride;

			public static DataSourceOnDeletedDelegate DataSource_OnDeletedOverride;

			public static DataSourceOnActivatedDelegate DataSource_OnActivatedOverride;

			public static DocuRefOnRefreshedDelegate DocuRef_OnRefreshedOverride;

			public static SetFormDataSourceDelegate setFormDataSourceOverride;

			public static GetBindingDelegate getBindingOverride;

			public static DefaultNameDelegate DefaultNameOverride;

			public static GetDocuCursorDelegate getDocuCursorOverride;

			public static DatasourceNameDelegate datasourceNameOverride;

			public static ParmTagsDelegate parmTagsOverride;

			public static ParmReferenceValueRecIdDelegate parmReferenceValueRecIdOverride;

			public static AddTagDelegate addTagOverride;

			public static RemoveTagDelegate removeTagOverride;

			public static GetTagsDelegate getTagsOverride;

			public static ParmDataSourceDelegate parmDataSourceOverride;

			public static ReferencedRecordChangeCommandDelegate ReferencedRecordChangeCommandOverride;

			public static List<SendCommandToJavaScriptChainDelegate> SendCommandToJavaScriptList = new List<SendCommandToJavaScriptChainDelegate>(4);

			public static List<Type> SendCommandToJavaScriptTypeList = new List<Type>(4);

			public static List<ApplyBuildDelegate> applyBuildList = new List<ApplyBuildDelegate>(4);

			public static List<Type> applyBuildTypeList = new List<Type>(4);

			public static List<DataSourceOnDeletedDelegate> DataSource_OnDeletedList = new List<DataSourceOnDeletedDelegate>(4);

			public static List<Type> DataSource_OnDeletedTypeList = new List<Type>(4);

			public static List<DataSourceOnActivatedDelegate> DataSource_OnActivatedList = new List<DataSourceOnActivatedDelegate>(4);

			public static List<Type> DataSource_OnActivatedTypeList = new List<Type>(4);

			public static List<DocuRefOnRefreshedDelegate> DocuRef_OnRefreshedList = new List<DocuRefOnRefreshedDelegate>(4);

			public static List<SetFormDataSourceDelegate> setFormDataSourceList = new List<SetFormDataSourceDelegate>(4);

			public static List<Type> setFormDataSourceTypeList = new List<Type>(4);

			public static List<GetBindingDelegate> getBindingList = new List<GetBindingDelegate>(4);

			public static List<Type> getBindingTypeList = new List<Type>(4);

			public static List<DefaultNameDelegate> DefaultNameList = new List<DefaultNameDelegate>(4);

			public static List<ParmTagsChainDelegate> parmTagsList = new List<ParmTagsChainDelegate>(4);

			public static List<Type> parmTagsTypeList = new List<Type>(4);

			public static List<ParmReferenceValueRecIdChainDelegate> parmReferenceValueRecIdList = new List<ParmReferenceValueRecIdChainDelegate>(4);

			public static List<Type> parmReferenceValueRecIdTypeList = new List<Type>(4);

			public static List<AddTagDelegate> addTagList = new List<AddTagDelegate>(4);

			public static List<Type> addTagTypeList = new List<Type>(4);

			public static List<RemoveTagDelegate> removeTagList = new List<RemoveTagDelegate>(4);

			public static List<Type> removeTagTypeList = new List<Type>(4);

			public static List<GetTagsDelegate> getTagsList = new List<GetTagsDelegate>(4);

			public static List<Type> getTagsTypeList = new List<Type>(4);

			public static List<ParmDataSourceChainDelegate> parmDataSourceList = new List<ParmDataSourceChainDelegate>(4);

			public static List<Type> parmDataSourceTypeList = new List<Type>(4);

			public static List<ReferencedRecordChangeCommandDelegate> ReferencedRecordChangeCommandList = new List<ReferencedRecordChangeCommandDelegate>(4);

			public static List<Type> ReferencedRecordChangeCommandTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static utcdatetime NextSendCommandToJavaScript(TagItControl_E2 instance, utcdatetime arg0, bool last)
			{
				Stack<int> stack = instance.getCallStack("SendCommandToJavaScript");
				int index;
				if (stack != null && SendCommandToJavaScriptList != null && stack.Count != 0 && (index = stack.Peek()) < SendCommandToJavaScriptList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(SendCommandToJavaScriptTypeList[index]) && !instance.GetType().IsSubclassOf(SendCommandToJavaScriptTypeList[index]))
						{
							index++;
							searching = index < SendCommandToJavaScriptTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < SendCommandToJavaScriptList.Count)
					{
						SendCommandToJavaScriptChainDelegate next = SendCommandToJavaScriptList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(instance, arg0);
					}
					stack.Pop();
					stack.Push(index);
				}
				if (SendCommandToJavaScriptOverride != null)
				{
					return SendCommandToJavaScriptOverride(instance, arg0, last);
				}
				return instance.SendCommandToJavaScriptCore(arg0, last);
			}

			[DebuggerHidden]
			public static void NextApplyBuild(TagItControl_E2 instance)
			{
				Stack<int> stack = instance.getCallStack("applyBuild");
				int index;
				if (stack != null && applyBuildList != null && stack.Count != 0 && (index = stack.Peek()) < applyBuildList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(applyBuildTypeList[index]) && !instance.GetType().IsSubclassOf(applyBuildTypeList[index]))
						{
							index++;
							searching = index < applyBuildTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < applyBuildList.Count)
					{
						ApplyBuildDelegate next = applyBuildList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (applyBuildOverride != null)
				{
					applyBuildOverride(instance);
				}
				else
				{
					instance.applyBuildCore();
				}
			}

			[DebuggerHidden]
			public static void NextDataSource_OnDeleted(TagItControl_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
			{
				Stack<int> stack = instance.getCallStack("DataSource_OnDeleted");
				int index;
				if (stack != null && DataSource_OnDeletedList != null && stack.Count != 0 && (index = stack.Peek()) < DataSource_OnDeletedList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(DataSource_OnDeletedTypeList[index]) && !instance.GetType().IsSubclassOf(DataSource_OnDeletedTypeList[index]))
						{
							index++;
							searching = index < DataSource_OnDeletedTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < DataSource_OnDeletedList.Count)
					{
						DataSourceOnDeletedDelegate next = DataSource_OnDeletedList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance, arg0, arg1);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (DataSource_OnDeletedOverride != null)
				{
					DataSource_OnDeletedOverride(instance, arg0, arg1);
				}
				else
				{
					instance.DataSource_OnDeletedCore(arg0, arg1);
				}
			}

			[DebuggerHidden]
			public static void NextDataSource_OnActivated(TagItControl_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
			{
				Stack<int> stack = instance.getCallStack("DataSource_OnActivated");
				int index;
				if (stack != null && DataSource_OnActivatedList != null && stack.Count != 0 && (index = stack.Peek()) < DataSource_OnActivatedList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(DataSource_OnActivatedTypeList[index]) && !instance.GetType().IsSubclassOf(DataSource_OnActivatedTypeList[index]))
						{
							index++;
							searching = index < DataSource_OnActivatedTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < DataSource_OnActivatedList.Count)
					{
						DataSourceOnActivatedDelegate next = DataSource_OnActivatedList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance, arg0, arg1);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (DataSource_OnActivatedOverride != null)
				{
					DataSource_OnActivatedOverride(instance, arg0, arg1);
				}
				else
				{
					instance.DataSource_OnActivatedCore(arg0, arg1);
				}
			}

			[DebuggerHidden]
			public static void NextDocuRef_OnRefreshed(TagItControl_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
			{
				Stack<int> stack = TagItControl_E2.getDocuRefOnRefreshedStack();
				int index;
				if (stack != null && DocuRef_OnRefreshedList != null && stack.Count != 0 && (index = stack.Peek()) < DocuRef_OnRefreshedList.Count)
				{
					DocuRefOnRefreshedDelegate next = DocuRef_OnRefreshedList[index];
					stack.Pop();
					stack.Push(index + 1);
					next(arg0, arg1);
				}
				else if (DocuRef_OnRefreshedOverride != null)
				{
					DocuRef_OnRefreshedOverride(arg0, arg1);
				}
				else
				{
					TagItControl_E2.DocuRef_OnRefreshedCore(arg0, arg1);
				}
			}

			[DebuggerHidden]
			public static void NextSetFormDataSource(TagItControl_E2 instance, string arg0)
			{
				Stack<int> stack = instance.getCallStack("setFormDataSource");
				int index;
				if (stack != null && setFormDataSourceList != null && stack.Count != 0 && (index = stack.Peek()) < setFormDataSourceList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(setFormDataSourceTypeList[index]) && !instance.GetType().IsSubclassOf(setFormDataSourceTypeList[index]))
						{
							index++;
							searching = index < setFormDataSourceTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < setFormDataSourceList.Count)
					{
						SetFormDataSourceDelegate next = setFormDataSourceList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance, arg0);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (setFormDataSourceOverride != null)
				{
					setFormDataSourceOverride(instance, arg0);
				}
				else
				{
					instance.setFormDataSourceCore(arg0);
				}
			}

			[DebuggerHidden]
			public static FormBinding NextGetBinding(TagItControl_E2 instance, string arg0)
			{
				Stack<int> stack = instance.getCallStack("getBinding");
				int index;
				if (stack != null && getBindingList != null && stack.Count != 0 && (index = stack.Peek()) < getBindingList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(getBindingTypeList[index]) && !instance.GetType().IsSubclassOf(getBindingTypeList[index]))
						{
							index++;
							searching = index < getBindingTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < getBindingList.Count)
					{
						GetBindingDelegate next = getBindingList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(instance, arg0);
					}
					stack.Pop();
					stack.Push(index);
				}
				if (getBindingOverride != null)
				{
					return getBindingOverride(instance, arg0);
				}
				return instance.getBindingCore(arg0);
			}

			[DebuggerHidden]
			public static string NextDefaultName(TagItControl_E2 instance)
			{
				Stack<int> stack = TagItControl_E2.getDefaultNameStack();
				int index;
				if (stack != null && DefaultNameList != null && stack.Count != 0 && (index = stack.Peek()) < DefaultNameList.Count)
				{
					DefaultNameDelegate next = DefaultNameList[index];
					stack.Pop();
					stack.Push(index + 1);
					return next();
				}
				if (DefaultNameOverride != null)
				{
					return DefaultNameOverride();
				}
				return TagItControl_E2.DefaultNameCore();
			}

			[DebuggerHidden]
			public static string NextParmTags(TagItControl_E2 instance, object arg0, bool last)
			{
				Stack<int> stack = instance.getCallStack("parmTags");
				int index;
				if (stack != null && parmTagsList != null && stack.Count != 0 && (index = stack.Peek()) < parmTagsList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(parmTagsTypeList[index]) && !instance.GetType().IsSubclassOf(parmTagsTypeList[index]))
						{
							index++;
							searching = index < parmTagsTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < parmTagsList.Count)
					{
						ParmTagsChainDelegate next = parmTagsList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(instance, arg0);
					}
					stack.Pop();
					stack.Push(index);
				}
				if (parmTagsOverride != null)
				{
					return parmTagsOverride(instance, arg0, last);
				}
				return instance.parmTagsCore(arg0, last);
			}

			[DebuggerHidden]
			public static long NextParmReferenceValueRecId(TagItControl_E2 instance, object arg0, bool last)
			{
				Stack<int> stack = instance.getCallStack("parmReferenceValueRecId");
				int index;
				if (stack != null && parmReferenceValueRecIdList != null && stack.Count != 0 && (index = stack.Peek()) < parmReferenceValueRecIdList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(parmReferenceValueRecIdTypeList[index]) && !instance.GetType().IsSubclassOf(parmReferenceValueRecIdTypeList[index]))
						{
							index++;
							searching = index < parmReferenceValueRecIdTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < parmReferenceValueRecIdList.Count)
					{
						ParmReferenceValueRecIdChainDelegate next = parmReferenceValueRecIdList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(instance, arg0);
					}
					stack.Pop();
					stack.Push(index);
				}
				if (parmReferenceValueRecIdOverride != null)
				{
					return parmReferenceValueRecIdOverride(instance, arg0, last);
				}
				return instance.parmReferenceValueRecIdCore(arg0, last);
			}

			[DebuggerHidden]
			public static void NextAddTag(TagItControl_E2 instance, string arg0, string arg1)
			{
				Stack<int> stack = instance.getCallStack("addTag");
				int index;
				if (stack != null && addTagList != null && stack.Count != 0 && (index = stack.Peek()) < addTagList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(addTagTypeList[index]) && !instance.GetType().IsSubclassOf(addTagTypeList[index]))
						{
							index++;
							searching = index < addTagTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < addTagList.Count)
					{
						AddTagDelegate next = addTagList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance, arg0, arg1);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (addTagOverride != null)
				{
					addTagOverride(instance, arg0, arg1);
				}
				else
				{
					instance.addTagCore(arg0, arg1);
				}
			}

			[DebuggerHidden]
			public static void NextRemoveTag(TagItControl_E2 instance, string arg0, string arg1)
			{
				Stack<int> stack = instance.getCallStack("removeTag");
				int index;
				if (stack != null && removeTagList != null && stack.Count != 0 && (index = stack.Peek()) < removeTagList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(removeTagTypeList[index]) && !instance.GetType().IsSubclassOf(removeTagTypeList[index]))
						{
							index++;
							searching = index < removeTagTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < removeTagList.Count)
					{
						RemoveTagDelegate next = removeTagList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance, arg0, arg1);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (removeTagOverride != null)
				{
					removeTagOverride(instance, arg0, arg1);
				}
				else
				{
					instance.removeTagCore(arg0, arg1);
				}
			}

			[DebuggerHidden]
			public static string NextGetTags(TagItControl_E2 instance)
			{
				Stack<int> stack = instance.getCallStack("getTags");
				int index;
				if (stack != null && getTagsList != null && stack.Count != 0 && (index = stack.Peek()) < getTagsList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(getTagsTypeList[index]) && !instance.GetType().IsSubclassOf(getTagsTypeList[index]))
						{
							index++;
							searching = index < getTagsTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < getTagsList.Count)
					{
						GetTagsDelegate next = getTagsList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(instance);
					}
					stack.Pop();
					stack.Push(index);
				}
				if (getTagsOverride != null)
				{
					return getTagsOverride(instance);
				}
				return instance.getTagsCore();
			}

			[DebuggerHidden]
			public static string NextParmDataSource(TagItControl_E2 instance, string arg0, bool last)
			{
				Stack<int> stack = instance.getCallStack("parmDataSource");
				int index;
				if (stack != null && parmDataSourceList != null && stack.Count != 0 && (index = stack.Peek()) < parmDataSourceList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(parmDataSourceTypeList[index]) && !instance.GetType().IsSubclassOf(parmDataSourceTypeList[index]))
						{
							index++;
							searching = index < parmDataSourceTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < parmDataSourceList.Count)
					{
						ParmDataSourceChainDelegate next = parmDataSourceList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(instance, arg0);
					}
					stack.Pop();
					stack.Push(index);
				}
				if (parmDataSourceOverride != null)
				{
					return parmDataSourceOverride(instance, arg0, last);
				}
				return instance.parmDataSourceCore(arg0, last);
			}

			[DebuggerHidden]
			public static void NextReferencedRecordChangeCommand(TagItControl_E2 instance)
			{
				Stack<int> stack = instance.getCallStack("ReferencedRecordChangeCommand");
				int index;
				if (stack != null && ReferencedRecordChangeCommandList != null && stack.Count != 0 && (index = stack.Peek()) < ReferencedRecordChangeCommandList.Count)
				{
					while (true)
					{
						bool searching;
						if (!instance.GetType().Equals(ReferencedRecordChangeCommandTypeList[index]) && !instance.GetType().IsSubclassOf(ReferencedRecordChangeCommandTypeList[index]))
						{
							index++;
							searching = index < ReferencedRecordChangeCommandTypeList.Count;
						}
						else
						{
							searching = false;
						}
						if (!searching)
						{
							break;
						}
					}
					if (index < ReferencedRecordChangeCommandList.Count)
					{
						ReferencedRecordChangeCommandDelegate next = ReferencedRecordChangeCommandList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(instance);
						return;
					}
					stack.Pop();
					stack.Push(index);
				}
				if (ReferencedRecordChangeCommandOverride != null)
				{
					ReferencedRecordChangeCommandOverride(instance);
				}
				else
				{
					instance.ReferencedRecordChangeCommandCore();
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagItControl_E2Id;

		public FormDataSource formDataSource;

		public FormProperty tagsFieldProperty;

		public FormProperty dataSourceProperty;

		public FormProperty referenceValueRecId;

		public FormProperty pSendCommandToJavaScript;

		public FormPropertySet propertySet;

		public FormRun formRunObject;

		public Common dataSourceRecord;

		public static XppPrePostDelegate preSendCommandToJavaScript;

		public static XppPrePostDelegate postSendCommandToJavaScript;

		public static XppPrePostDelegate preApplyBuild;

		public static XppPrePostDelegate postApplyBuild;

		public static XppPrePostDelegate preDataSource_OnDeleted;

		public static XppPrePostDelegate postDataSource_OnDeleted;

		public static XppPrePostDelegate preDataSource_OnActivated;

		public static XppPrePostDelegate postDataSource_OnActivated;

		public static XppPrePostDelegate preDocuRef_OnRefreshed;

		public static XppPrePostDelegate postDocuRef_OnRefreshed;

		public static XppPrePostDelegate preSetFormDataSource;

		public static XppPrePostDelegate postSetFormDataSource;

		public static XppPrePostDelegate preGetBinding;

		public static XppPrePostDelegate postGetBinding;

		public static XppPrePostDelegate preDefaultName;

		public static XppPrePostDelegate postDefaultName;

		public static XppPrePostDelegate preParmTags;

		public static XppPrePostDelegate postParmTags;

		public static XppPrePostDelegate preParmReferenceValueRecId;

		public static XppPrePostDelegate postParmReferenceValueRecId;

		public static XppPrePostDelegate preAddTag;

		public static XppPrePostDelegate postAddTag;

		public static XppPrePostDelegate preRemoveTag;

		public static XppPrePostDelegate postRemoveTag;

		public static XppPrePostDelegate preGetTags;

		public static XppPrePostDelegate postGetTags;

		public static XppPrePostDelegate preParmDataSource;

		public static XppPrePostDelegate postParmDataSource;

		public static XppPrePostDelegate preReferencedRecordChangeCommand;

		public static XppPrePostDelegate postReferencedRecordChangeCommand;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> callStacks;

		[DebuggerHidden]
		protected TagItControl_E2()
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static TagItControl_E2()
		{
			try
			{
				__k_TagItControl_E2Id = PredefinedFunctions.ClassName2Id("TagItControl_E2");
			}
			catch (Exception innerException)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
			}
		}

		private void __InitFields()
		{
			Common cursor;
			dataSourceRecord = (cursor = new Common());
			cursor.SetNullCursor();
		}

		public override int handle()
		{
			return __k_TagItControl_E2Id;
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type type)
		{
			return type == typeof(TagItControl_E2);
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public void @new([In] FormBuildControl _build, [In] FormRun _formRun)
		{
			bool publisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::new", 36u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.new", 60, "Fenvaza");
				base.@new(_build, _formRun);
				propertySet = new FormPropertySet(changeTracker());
				tagsFieldProperty = propertySet.addProperty("parmTags", Types.String);
				dataSourceProperty = addProperty("parmDataSource", Types.String);
				referenceValueRecId = propertySet.addProperty("parmReferenceValueRecId", Types.Int64);
				pSendCommandToJavaScript = addProperty("SendCommandToJavaScript", Types.UtcDateTime);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::new", 36u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.new", 60, "Fenvaza");
				}
			}
		}

		public TagItControl_E2(FormBuildControl _build, FormRun _formRun)
		{
			__InitFields();
			if (__shouldCallNew(typeof(TagItControl_E2)))
			{
				@new(_build, _formRun);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerHidden]
		[FormProperty(FormPropertyKind.Value, "SendCommandToJavaScript")]
		[OptionalParameterGeneratedMethod]
		public virtual utcdatetime SendCommandToJavaScript([In] utcdatetime _dtValue, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			if (_bLast)
			{
				_dtValue = CastHelper.ObjectToDateTime(pSendCommandToJavaScript.parmValue());
			}
			if (TagItControl_E2CoCHelper.SendCommandToJavaScriptList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("SendCommandToJavaScript");
					callStack.Push(0);
					return TagItControl_E2CoCHelper.NextSendCommandToJavaScript(this, _dtValue, _bLast);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("SendCommandToJavaScript");
					}
				}
			}
			if (TagItControl_E2CoCHelper.SendCommandToJavaScriptOverride != null)
			{
				return TagItControl_E2CoCHelper.SendCommandToJavaScriptOverride(this, _dtValue, _bLast);
			}
			return SendCommandToJavaScriptCore(_dtValue, _bLast);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public utcdatetime SendCommandToJavaScriptCore([In] utcdatetime _dtValue, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::SendCommandToJavaScript", 44u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.SendCommandToJavaScript", 60, "Fenvaza");
				if (preSendCommandToJavaScript != null || postSendCommandToJavaScript != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preSendCommandToJavaScript != null)
					{
						xppPrePostArgs.addArg("_dtValue", _dtValue);
						preSendCommandToJavaScript(xppPrePostArgs);
						_dtValue = CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_dtValue"));
					}
				}
				_dtValue = DateTimeUtil.getSystemDateTime();
				pSendCommandToJavaScript.setValueOrBinding(_dtValue);
				utcdatetime result = CastHelper.ObjectToDateTime(pSendCommandToJavaScript.parmValue());
				if (postSendCommandToJavaScript != null)
				{
					xppPrePostArgs.setArg("_dtValue", _dtValue);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postSendCommandToJavaScript(xppPrePostArgs);
					result = CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
				}
				return result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::SendCommandToJavaScript", 44u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.SendCommandToJavaScript", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public override void applyBuild()
		{
			if (TagItControl_E2CoCHelper.applyBuildList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("applyBuild");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextApplyBuild(this);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("applyBuild");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.applyBuildOverride != null)
			{
				TagItControl_E2CoCHelper.applyBuildOverride(this);
			}
			else
			{
				applyBuildCore();
			}
		}

		public void applyBuildCore()
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::applyBuild", 74u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.applyBuild", 60, "Fenvaza");
				if (preApplyBuild != null || postApplyBuild != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preApplyBuild != null)
					{
						preApplyBuild(xppPrePostArgs);
					}
				}
				base.applyBuild();
				TagItControlBuild_E2 tagItControlBuild = (TagItControlBuild_E2)build();
				setTemplateId("Tag_E2");
				setResourceBundleName("/Resources/Html/Tag_E2");
				if (TrueFalseHelper.TrueFalse(tagItControlBuild))
				{
					formRunObject = (FormRun)(object)formRun();
					parmDataSource(tagItControlBuild.parmDataSource());
					setFormDataSource(tagItControlBuild.dataSource());
				}
				if (postApplyBuild != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postApplyBuild(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::applyBuild", 74u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.applyBuild", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void DataSource_OnDeleted([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
		{
			if (TagItControl_E2CoCHelper.DataSource_OnDeletedList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("DataSource_OnDeleted");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextDataSource_OnDeleted(this, sender, e);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("DataSource_OnDeleted");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.DataSource_OnDeletedOverride != null)
			{
				TagItControl_E2CoCHelper.DataSource_OnDeletedOverride(this, sender, e);
			}
			else
			{
				DataSource_OnDeletedCore(sender, e);
			}
		}

		public void DataSource_OnDeletedCore([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DataSource_OnDeleted", 82u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DataSource_OnDeleted", 60, "Fenvaza");
				if (preDataSource_OnDeleted != null || postDataSource_OnDeleted != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preDataSource_OnDeleted != null)
					{
						xppPrePostArgs.addArg("sender", sender);
						xppPrePostArgs.addArg("e", e);
						preDataSource_OnDeleted(xppPrePostArgs);
						sender = (FormDataSource)xppPrePostArgs.getArg("sender");
						e = (FormDataSourceEventArgs)xppPrePostArgs.getArg("e");
					}
				}
				if (sender.cursor().RecId == 0)
				{
					ReferencedRecordChangeCommand();
				}
				if (postDataSource_OnDeleted != null)
				{
					xppPrePostArgs.setArg("sender", sender);
					xppPrePostArgs.setArg("e", e);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postDataSource_OnDeleted(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DataSource_OnDeleted", 82u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DataSource_OnDeleted", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void DataSource_OnActivated([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
		{
			if (TagItControl_E2CoCHelper.DataSource_OnActivatedList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("DataSource_OnActivated");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextDataSource_OnActivated(this, sender, e);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("DataSource_OnActivated");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.DataSource_OnActivatedOverride != null)
			{
				TagItControl_E2CoCHelper.DataSource_OnActivatedOverride(this, sender, e);
			}
			else
			{
				DataSource_OnActivatedCore(sender, e);
			}
		}

		public void DataSource_OnActivatedCore([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DataSource_OnActivated", 93u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DataSource_OnActivated", 60, "Fenvaza");
				if (preDataSource_OnActivated != null || postDataSource_OnActivated != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preDataSource_OnActivated != null)
					{
						xppPrePostArgs.addArg("sender", sender);
						xppPrePostArgs.addArg("e", e);
						preDataSource_OnActivated(xppPrePostArgs);
						sender = (FormDataSource)xppPrePostArgs.getArg("sender");
						e = (FormDataSourceEventArgs)xppPrePostArgs.getArg("e");
					}
				}
				ReferencedRecordChangeCommand();
				if (postDataSource_OnActivated != null)
				{
					xppPrePostArgs.setArg("sender", sender);
					xppPrePostArgs.setArg("e", e);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postDataSource_OnActivated(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DataSource_OnActivated", 93u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DataSource_OnActivated", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		[FormDataSourceEventHandler("DocuRef", FormDataSourceEventType.Refreshed)]
		public static void DocuRef_OnRefreshed([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
		{
			if (TagItControl_E2CoCHelper.DocuRef_OnRefreshedList.Count > 0)
			{
				try
				{
					if (getDocuRefOnRefreshedStack() == null)
					{
						setDocuRefOnRefreshedStack(new Stack<int>());
					}
					getDocuRefOnRefreshedStack().Push(0);
					TagItControl_E2CoCHelper.NextDocuRef_OnRefreshed(null, sender, e);
				}
				finally
				{
					getDocuRefOnRefreshedStack().Pop();
					if (getDocuRefOnRefreshedStack().Count <= 0)
					{
						setDocuRefOnRefreshedStack(null);
					}
				}
			}
			else if (TagItControl_E2CoCHelper.DocuRef_OnRefreshedOverride != null)
			{
				TagItControl_E2CoCHelper.DocuRef_OnRefreshedOverride(sender, e);
			}
			else
			{
				DocuRef_OnRefreshedCore(sender, e);
			}
		}

		public static void DocuRef_OnRefreshedCore([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DocuRef_OnRefreshed", 103u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DocuRef_OnRefreshed", 60, "Fenvaza");
				if (preDocuRef_OnRefreshed != null || postDocuRef_OnRefreshed != null)
				{
					xppPrePostArgs = new XppPrePostArgs((object)null);
					if (preDocuRef_OnRefreshed != null)
					{
						xppPrePostArgs.addArg("sender", sender);
						xppPrePostArgs.addArg("e", e);
						preDocuRef_OnRefreshed(xppPrePostArgs);
						sender = (FormDataSource)xppPrePostArgs.getArg("sender");
						e = (FormDataSourceEventArgs)xppPrePostArgs.getArg("e");
					}
				}
				if (postDocuRef_OnRefreshed != null)
				{
					xppPrePostArgs.setArg("sender", sender);
					xppPrePostArgs.setArg("e", e);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postDocuRef_OnRefreshed(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DocuRef_OnRefreshed", 103u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DocuRef_OnRefreshed", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void setFormDataSource([In] string _dataSourceName)
		{
			if (TagItControl_E2CoCHelper.setFormDataSourceList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("setFormDataSource");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextSetFormDataSource(this, _dataSourceName);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("setFormDataSource");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.setFormDataSourceOverride != null)
			{
				TagItControl_E2CoCHelper.setFormDataSourceOverride(this, _dataSourceName);
			}
			else
			{
				setFormDataSourceCore(_dataSourceName);
			}
		}

		public void setFormDataSourceCore([In] string _dataSourceName)
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::setFormDataSource", 125u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.setFormDataSource", 60, "Fenvaza");
				if (preSetFormDataSource != null || postSetFormDataSource != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preSetFormDataSource != null)
					{
						xppPrePostArgs.addArg("_dataSourceName", _dataSourceName);
						preSetFormDataSource(xppPrePostArgs);
						_dataSourceName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_dataSourceName"));
					}
				}
				if (PredefinedFunctions.Strlen(_dataSourceName) > 0)
				{
					if (EqualHelper.Equal(dataSourceRecord, (XppObjectBase)null))
					{
						formDataSource = (FormDataSource)((xFormRun)formRunObject).dataSource(_dataSourceName);
						dataSourceRecord = formDataSource.cursor();
						formDataSource.OnActivated += DataSource_OnActivated;
						formDataSource.OnDeleted += DataSource_OnDeleted;
						formDataSource.OnRefreshed += DataSource_OnActivated;
					}
					else
					{
						parmReferenceValueRecId(dataSourceRecord.RecId);
						parmTags(getTags());
					}
				}
				if (postSetFormDataSource != null)
				{
					xppPrePostArgs.setArg("_dataSourceName", _dataSourceName);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postSetFormDataSource(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::setFormDataSource", 125u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.setFormDataSource", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public override FormBinding getBinding([In] string _propertyName)
		{
			if (TagItControl_E2CoCHelper.getBindingList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("getBinding");
					callStack.Push(0);
					return TagItControl_E2CoCHelper.NextGetBinding(this, _propertyName);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("getBinding");
					}
				}
			}
			if (TagItControl_E2CoCHelper.getBindingOverride != null)
			{
				return TagItControl_E2CoCHelper.getBindingOverride(this, _propertyName);
			}
			return getBindingCore(_propertyName);
		}

		public FormBinding getBindingCore([In] string _propertyName)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::getBinding", 131u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.getBinding", 60, "Fenvaza");
				if (preGetBinding != null || postGetBinding != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preGetBinding != null)
					{
						xppPrePostArgs.addArg("_propertyName", _propertyName);
						preGetBinding(xppPrePostArgs);
						_propertyName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_propertyName"));
					}
				}
				FormProperty formProperty = propertySet.getProperty(_propertyName);
				FormBinding result = ((!TrueFalseHelper.TrueFalse(formProperty)) ? null : formProperty.parmBinding());
				if (postGetBinding != null)
				{
					xppPrePostArgs.setArg("_propertyName", _propertyName);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postGetBinding(xppPrePostArgs);
					result = (FormBinding)xppPrePostArgs.getReturnValue();
				}
				return result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::getBinding", 131u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.getBinding", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public static string DefaultName()
		{
			if (TagItControl_E2CoCHelper.DefaultNameList.Count > 0)
			{
				try
				{
					if (getDefaultNameStack() == null)
					{
						setDefaultNameStack(new Stack<int>());
					}
					getDefaultNameStack().Push(0);
					return TagItControl_E2CoCHelper.NextDefaultName(null);
				}
				finally
				{
					getDefaultNameStack().Pop();
					if (getDefaultNameStack().Count <= 0)
					{
						setDefaultNameStack(null);
					}
				}
			}
			if (TagItControl_E2CoCHelper.DefaultNameOverride != null)
			{
				return TagItControl_E2CoCHelper.DefaultNameOverride();
			}
			return DefaultNameCore();
		}

		public static string DefaultNameCore()
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DefaultName", 136u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DefaultName", 60, "Fenvaza");
				if (preDefaultName != null || postDefaultName != null)
				{
					xppPrePostArgs = new XppPrePostArgs((object)null);
					if (preDefaultName != null)
					{
						preDefaultName(xppPrePostArgs);
					}
				}
				result = "Tag Control - E2";
				if (postDefaultName != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postDefaultName(xppPrePostArgs);
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::DefaultName", 136u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DefaultName", 60, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		private Common getDocuCursor()
		{
			if (TagItControl_E2CoCHelper.getDocuCursorOverride != null)
			{
				return TagItControl_E2CoCHelper.getDocuCursorOverride(this);
			}
			return getDocuCursorCore();
		}

		private Common getDocuCursorCore()
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::getDocuCursor", 142u);
				FormRun currentFormRun = (FormRun)(object)formRun();
				if (currentFormRun == null)
				{
					throw new NullReferenceException();
				}
				return FormRun_E2_Extension.DocCursor_E2(currentFormRun);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::getDocuCursor", 142u);
			}
		}

		[DebuggerHidden]
		private string datasourceName()
		{
			if (TagItControl_E2CoCHelper.datasourceNameOverride != null)
			{
				return TagItControl_E2CoCHelper.datasourceNameOverride(this);
			}
			return datasourceNameCore();
		}

		private string datasourceNameCore()
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::datasourceName", 161u);
				if (TrueFalseHelper.TrueFalse(dataSourceObject()))
				{
					FormDataSource boundDataSource = dataSourceObject();
					return boundDataSource.name();
				}
				Common common = getDocuCursor();
				if (TrueFalseHelper.TrueFalse(common))
				{
					FormDataSource cursorDataSource = (FormDataSource)common.dataSource();
					if (TrueFalseHelper.TrueFalse(cursorDataSource))
					{
						return cursorDataSource.name();
					}
				}
				return "";
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::datasourceName", 161u);
			}
		}

		[FormProperty(FormPropertyKind.BindableValue, "Tags", true)]
		[DebuggerHidden]
		[OptionalParameterGeneratedMethod]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string parmTags([In] object _tagsField, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			if (_bLast)
			{
				_tagsField = tagsFieldProperty.parmValue();
			}
			if (TagItControl_E2CoCHelper.parmTagsList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("parmTags");
					callStack.Push(0);
					return TagItControl_E2CoCHelper.NextParmTags(this, _tagsField, _bLast);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("parmTags");
					}
				}
			}
			if (TagItControl_E2CoCHelper.parmTagsOverride != null)
			{
				return TagItControl_E2CoCHelper.parmTagsOverride(this, _tagsField, _bLast);
			}
			return parmTagsCore(_tagsField, _bLast);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string parmTagsCore([In] object _tagsField, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::parmTags", 173u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.parmTags", 60, "Fenvaza");
				if (preParmTags != null || postParmTags != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preParmTags != null)
					{
						xppPrePostArgs.addArg("_tagsField", _tagsField);
						preParmTags(xppPrePostArgs);
						_tagsField = xppPrePostArgs.getArg("_tagsField");
					}
				}
				if (!_bLast)
				{
					tagsFieldProperty.setValueOrBinding(_tagsField);
					result = CastHelper.ObjectToString(tagsFieldProperty.parmValue());
				}
				else
				{
					result = CastHelper.ObjectToString(_tagsField);
				}
				if (postParmTags != null)
				{
					xppPrePostArgs.setArg("_tagsField", _tagsField);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postParmTags(xppPrePostArgs);
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::parmTags", 173u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.parmTags", 60, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		[FormProperty(FormPropertyKind.BindableValue, "ReferenceValueRecId", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public virtual long parmReferenceValueRecId([In] object _valueOrBinding, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			if (_bLast)
			{
				_valueOrBinding = referenceValueRecId.parmValue();
			}
			if (TagItControl_E2CoCHelper.parmReferenceValueRecIdList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("parmReferenceValueRecId");
					callStack.Push(0);
					return TagItControl_E2CoCHelper.NextParmReferenceValueRecId(this, _valueOrBinding, _bLast);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("parmReferenceValueRecId");
					}
				}
			}
			if (TagItControl_E2CoCHelper.parmReferenceValueRecIdOverride != null)
			{
				return TagItControl_E2CoCHelper.parmReferenceValueRecIdOverride(this, _valueOrBinding, _bLast);
			}
			return parmReferenceValueRecIdCore(_valueOrBinding, _bLast);
		}

		[OptionalParameterGeneratedMethod]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public long parmReferenceValueRecIdCore([In] object _valueOrBinding, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			long result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::parmReferenceValueRecId", 185u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.parmReferenceValueRecId", 60, "Fenvaza");
				if (preParmReferenceValueRecId != null || postParmReferenceValueRecId != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preParmReferenceValueRecId != null)
					{
						xppPrePostArgs.addArg("_valueOrBinding", _valueOrBinding);
						preParmReferenceValueRecId(xppPrePostArgs);
						_valueOrBinding = xppPrePostArgs.getArg("_valueOrBinding");
					}
				}
				if (!_bLast)
				{
					referenceValueRecId.setValueOrBinding(_valueOrBinding);
					result = CastHelper.ObjectToInt64(referenceValueRecId.parmValue());
				}
				else
				{
					result = CastHelper.ObjectToInt64(_valueOrBinding);
				}
				if (postParmReferenceValueRecId != null)
				{
					xppPrePostArgs.setArg("_valueOrBinding", _valueOrBinding);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postParmReferenceValueRecId(xppPrePostArgs);
					result = CastHelper.ObjectToInt64(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::parmReferenceValueRecId", 185u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.parmReferenceValueRecId", 60, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		[FormCommand("addTag", true)]
		public virtual void addTag([In] string _tag, [In] string _tagLabel)
		{
			if (TagItControl_E2CoCHelper.addTagList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("addTag");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextAddTag(this, _tag, _tagLabel);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("addTag");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.addTagOverride != null)
			{
				TagItControl_E2CoCHelper.addTagOverride(this, _tag, _tagLabel);
			}
			else
			{
				addTagCore(_tag, _tagLabel);
			}
		}

		public void addTagCore([In] string _tag, [In] string _tagLabel)
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::addTag", 193u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.addTag", 60, "Fenvaza");
				if (preAddTag != null || postAddTag != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preAddTag != null)
					{
						xppPrePostArgs.addArg("_tag", _tag);
						xppPrePostArgs.addArg("_tagLabel", _tagLabel);
						preAddTag(xppPrePostArgs);
						_tag = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tag"));
						_tagLabel = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagLabel"));
					}
				}
				TagRef_E2.LinkTagToRecord(_tagLabel, getDocuCursor(), true);
				if (postAddTag != null)
				{
					xppPrePostArgs.setArg("_tag", _tag);
					xppPrePostArgs.setArg("_tagLabel", _tagLabel);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postAddTag(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::addTag", 193u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.addTag", 60, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		[FormCommand("removeTag", true)]
		public virtual void removeTag([In] string _tag, [In] string _tagLabel)
		{
			if (TagItControl_E2CoCHelper.removeTagList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("removeTag");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextRemoveTag(this, _tag, _tagLabel);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("removeTag");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.removeTagOverride != null)
			{
				TagItControl_E2CoCHelper.removeTagOverride(this, _tag, _tagLabel);
			}
			else
			{
				removeTagCore(_tag, _tagLabel);
			}
		}

		public void removeTagCore([In] string _tag, [In] string _tagLabel)
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::removeTag", 199u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.removeTag", 60, "Fenvaza");
				if (preRemoveTag != null || postRemoveTag != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preRemoveTag != null)
					{
						xppPrePostArgs.addArg("_tag", _tag);
						xppPrePostArgs.addArg("_tagLabel", _tagLabel);
						preRemoveTag(xppPrePostArgs);
						_tag = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tag"));
						_tagLabel = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagLabel"));
					}
				}
				TagRef_E2.RemoveTagRefFromRecord(_tagLabel, getDocuCursor(), true);
				if (postRemoveTag != null)
				{
					xppPrePostArgs.setArg("_tag", _tag);
					xppPrePostArgs.setArg("_tagLabel", _tagLabel);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postRemoveTag(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::removeTag", 199u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.removeTag", 60, "Fenvaza");
				}
			}
		}

		[FormCommand("getTags", true)]
		[DebuggerHidden]
		public virtual string getTags()
		{
			if (TagItControl_E2CoCHelper.getTagsList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("getTags");
					callStack.Push(0);
					return TagItControl_E2CoCHelper.NextGetTags(this);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("getTags");
					}
				}
			}
			if (TagItControl_E2CoCHelper.getTagsOverride != null)
			{
				return TagItControl_E2CoCHelper.getTagsOverride(this);
			}
			return getTagsCore();
		}

		public string getTagsCore()
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::getTags", 250u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.getTags", 60, "Fenvaza");
				if (preGetTags != null || postGetTags != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preGetTags != null)
					{
						preGetTags(xppPrePostArgs);
					}
				}
				TagRef_E2 tagRef = new TagRef_E2();
				TagDefinition_E2 tagDefinition = new TagDefinition_E2();
				Common common = getDocuCursor();
				string text = PredefinedFunctions.GetNullString();
				int tagCount = 0;
				if (TrueFalseHelper.TrueFalse(common))
				{
					tagDefinition.Find(tagDefinition.__tablehandle());
					tagRef.Join(2, tagDefinition, tagRef.__tablehandle());
					fieldExpr tagRefIdExpr = PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID);
					binNode tagJoinNode = PredefinedFunctions.newBinNode(tagRefIdExpr, PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId")), 18);
					binNode tableJoinNode = PredefinedFunctions.newBinNode(tagJoinNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(common.TableId), 18), 13);
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableJoinNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(common.RecId), 18), 13), tagRef);
					FieldList fieldList = new FieldList();
					fieldList.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "CreatedDateTime"), 1);
					tagDefinition.Order(fieldList);
					tagDefinition.EndFind();
				}
				while (TrueFalseHelper.TrueFalse(tagDefinition))
				{
					if (!string.IsNullOrEmpty(tagDefinition.RecordIdentifiers_E2))
					{
						if (TrueFalseHelper.TrueFalse(tagCount))
						{
							text = PlusHelper.Plus(text, ", ");
						}
						tagCount++;
						text = PlusHelper.Plus(text, tagDefinition.RecordIdentifiers_E2);
					}
					else if (!string.IsNullOrEmpty(tagDefinition.TagName))
					{
						if (TrueFalseHelper.TrueFalse(tagCount))
						{
							text = PlusHelper.Plus(text, ", ");
						}
						tagCount++;
						text = PlusHelper.Plus(text, tagDefinition.TagName);
					}
					tagDefinition.Next();
				}
				result = text;
				if (postGetTags != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postGetTags(xppPrePostArgs);
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::getTags", 250u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.getTags", 60, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		[FormProperty(FormPropertyKind.Value, "DataSourceName", true)]
		[OptionalParameterGeneratedMethod]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string parmDataSource([In] string _value, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			if (_bLast)
			{
				_value = CastHelper.ObjectToString(dataSourceProperty.parmValue());
			}
			if (TagItControl_E2CoCHelper.parmDataSourceList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("parmDataSource");
					callStack.Push(0);
					return TagItControl_E2CoCHelper.NextParmDataSource(this, _value, _bLast);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("parmDataSource");
					}
				}
			}
			if (TagItControl_E2CoCHelper.parmDataSourceOverride != null)
			{
				return TagItControl_E2CoCHelper.parmDataSourceOverride(this, _value, _bLast);
			}
			return parmDataSourceCore(_value, _bLast);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string parmDataSourceCore([In] string _value, [In] [DefaultParameterValue(true)] bool _bLast)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::parmDataSource", 262u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.parmDataSource", 60, "Fenvaza");
				if (preParmDataSource != null || postParmDataSource != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preParmDataSource != null)
					{
						xppPrePostArgs.addArg("_value", _value);
						preParmDataSource(xppPrePostArgs);
						_value = CastHelper.ObjectToString(xppPrePostArgs.getArg("_value"));
					}
				}
				if (!_bLast)
				{
					dataSourceProperty.setValueOrBinding(_value);
					result = CastHelper.ObjectToString(dataSourceProperty.parmValue());
				}
				else
				{
					result = _value;
				}
				if (postParmDataSource != null)
				{
					xppPrePostArgs.setArg("_value", _value);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue((object)result);
					postParmDataSource(xppPrePostArgs);
					result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::parmDataSource", 262u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.parmDataSource", 60, "Fenvaza");
				}
			}
			return result;
		}

		[FormCommand("ReferencedRecordChange", true)]
		[DebuggerHidden]
		public virtual void ReferencedRecordChangeCommand()
		{
			if (TagItControl_E2CoCHelper.ReferencedRecordChangeCommandList.Count > 0)
			{
				Stack<int> callStack = null;
				try
				{
					callStack = getCallStack("ReferencedRecordChangeCommand");
					callStack.Push(0);
					TagItControl_E2CoCHelper.NextReferencedRecordChangeCommand(this);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						removeCallStack("ReferencedRecordChangeCommand");
					}
				}
			}
			else if (TagItControl_E2CoCHelper.ReferencedRecordChangeCommandOverride != null)
			{
				TagItControl_E2CoCHelper.ReferencedRecordChangeCommandOverride(this);
			}
			else
			{
				ReferencedRecordChangeCommandCore();
			}
		}

		public void ReferencedRecordChangeCommandCore()
		{
			bool publisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::ReferencedRecordChangeCommand", 273u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.ReferencedRecordChangeCommand", 60, "Fenvaza");
				if (preReferencedRecordChangeCommand != null || postReferencedRecordChangeCommand != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (preReferencedRecordChangeCommand != null)
					{
						preReferencedRecordChangeCommand(xppPrePostArgs);
					}
				}
				parmTags(getTags());
				parmReferenceValueRecId(getDocuCursor().RecId);
				if (postReferencedRecordChangeCommand != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postReferencedRecordChangeCommand(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControl_E2.xpp", "Dynamics.AX.Application.TagItControl_E2::ReferencedRecordChangeCommand", 273u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.ReferencedRecordChangeCommand", 60, "Fenvaza");
				}
			}
		}

		private Stack<int> getCallStack(string methodName)
		{
			if (callStacks == null)
			{
				callStacks = new Dictionary<string, Stack<int>>();
			}
			if (callStacks.TryGetValue(methodName, out var value))
			{
				return value;
			}
			value = new Stack<int>();
			callStacks.Add(methodName, value);
			return value;
		}

		private void removeCallStack(string methodName)
		{
			callStacks.Remove(methodName);
		}

		[SpecialName]
		public static Stack<int> getDocuRefOnRefreshedStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 1));
		}

		[SpecialName]
		public static void setDocuRefOnRefreshedStack(Stack<int> stack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 1), stack);
		}

		[SpecialName]
		public static Stack<int> getDefaultNameStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 2));
		}

		[SpecialName]
		public static void setDefaultNameStack(Stack<int> stack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 2), stack);
		}

		public static TagItControlBuild_E2 __createFormBuildControl(FormContainer container, Form form)
		{
			TagItControlBuild_E2 tagItControlBuild = new TagItControlBuild_E2(container);
			return tagItControlBuild;
		}

		public static TagItControl_E2 __createFormControl(FormBuildControl buildControl, FormRun formRun)
		{
			TagItControl_E2 tagItControl = new TagItControl_E2(buildControl, formRun);
			return tagItControl;
		}

		public string __SendCommandToJavaScript(string _value)
		{
			SendCommandToJavaScript(CastHelper.ObjectToDateTime(FormControlUtil.convertStrToValue(Types.UtcDateTime, _value, 0)));
			return _value;
		}

		public string __SendCommandToJavaScript()
		{
			return FormControlUtil.convertValueToStr(Types.UtcDateTime, SendCommandToJavaScript(), 0);
		}

		public string __parmTags(string _tagsField)
		{
			parmTags(FormControlUtil.convertStrToValue(Types.String, _tagsField, 0));
			return _tagsField;
		}

		public string __parmTags()
		{
			return FormControlUtil.convertValueToStr(Types.String, parmTags(), 0);
		}

		public string __parmReferenceValueRecId(string _valueOrBinding)
		{
			parmReferenceValueRecId(FormControlUtil.convertStrToValue(Types.Int64, _valueOrBinding, 0));
			return _valueOrBinding;
		}

		public string __parmReferenceValueRecId()
		{
			return FormControlUtil.convertValueToStr(Types.Int64, parmReferenceValueRecId(), 0);
		}

		public string __parmDataSource(string _value)
		{
			parmDataSource(CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Types.String, _value, 0)));
			return _value;
		}

		public string __parmDataSource()
		{
			return FormControlUtil.convertValueToStr(Types.String, parmDataSource(), 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagItControl_E2), this);
	}
}
