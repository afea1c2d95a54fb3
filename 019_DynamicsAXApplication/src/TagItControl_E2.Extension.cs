/*
 * Shows the tags linked to the record under a form's document cursor and lets tags be added or
 * removed, with every overridable method open to wrapping by registered handlers. applyBuild takes
 * a data source name from the build, looks that data source up and hooks its activate, delete and
 * refresh events. Those events lead to ReferencedRecordChangeCommand, which pushes the tag text,
 * the record's RecId and the create and remove flags into bindable properties. Tag text comes from
 * a join of TagRef_E2 and TagDefinition_E2 and is cached by RecId until addTag or removeTag clears
 * it. Each public method runs its Core directly when the nested helper's handler list is empty,
 * otherwise through callChain and the helper's next method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using utcdatetime = Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime;

namespace Dynamics.AX.Application
{
  [FormControlAttribute("Tag_E2", "/resources/html/Tag_E2", "TagItControlBuild_E2")]
  public partial class TagItControl_E2 : FormTemplateControl
  {
    /// <summary>
    /// Named codes passed to Join and newBinNode when the tag queries in getTagsInternal and
    /// getTagsoldCore are built.
    /// </summary>
    private const int JoinTypeInner = 0;
    private const int JoinTypeExists = 2;
    private const int OperatorAnd = 13;
    private const int OperatorEqual = 18;

    /// <summary>
    /// Found by name in setFormDataSourceCore, which also subscribes to its activate, delete and
    /// refresh events.
    /// </summary>
    public FormDataSource formDataSource;
    /// <summary>
    /// These five are held in propertySet, so their changes go through the control's change
    /// tracker; dataSourceProperty and pSendCommandToJavaScript are added with addProperty instead.
    /// </summary>
    public FormProperty tagsFieldProperty;
    public FormProperty dataSourceProperty;
    public FormProperty referenceValueRecId;
    public FormProperty pSendCommandToJavaScript;
    public FormProperty allowCreateTagProperty;
    public FormProperty allowRemoveTagProperty;
    public FormPropertySet propertySet;
    /// <summary>
    /// Stored in applyBuildCore before setFormDataSource runs, because setFormDataSourceCore looks
    /// the data source up through it.
    /// </summary>
    public FormRun formRunObject;
    /// <summary>
    /// Starts as a null cursor from initFields; setFormDataSourceCore replaces it with the data
    /// source's cursor on first binding.
    /// </summary>
    public Common dataSourceRecord;
    public DragDropParameters_E2 parameters;
    /// <summary>
    /// RecId whose tags are held in cachedTags. It starts at 0, and addTagCore and removeTagCore
    /// set it back to 0 so the next getTags queries again.
    /// </summary>
    private long cachedRecId;
    private string cachedTags;

    /// <summary>
    /// Per-instance map from a wrapped method's name to a stack of resume positions into that
    /// method's handler list. It is created lazily in getCallStack, and callChain removes an entry
    /// once its stack is empty.
    /// </summary>
    private Dictionary<string, Stack<int>> callStacks;

    [DebuggerHidden]
    protected TagItControl_E2()
    {
      // Fields get their starting values before any @new logic runs, in both constructors.
      initFields();
    }

    public TagItControl_E2(FormBuildControl _build, FormRun _formRun)
    {
      initFields();
      // For this type the override returns true, so @new runs here; the check leaves the decision
      // to the override of the runtime type.
      if (__shouldCallNew(typeof(TagItControl_E2)))
      {
        @new(_build, _formRun);
      }
    }

    /// <summary>
    /// Gives every field that needs one a starting value: an empty record buffer, default settings
    /// and the null string for the tag cache.
    /// </summary>
    private void initFields()
    {
      Common nullCursor = new Common();
      // A null cursor rather than a C# null, so dataSourceRecord starts as a record buffer that
      // holds no record.
      nullCursor.SetNullCursor();
      dataSourceRecord = nullCursor;
      parameters = new DragDropParameters_E2();
      // cachedRecId keeps its default of 0, so the first getTags call for a real record runs the
      // query.
      cachedTags = PredefinedFunctions.GetNullString();
    }

    [DebuggerStepThrough]
    protected override bool __shouldCallNew(Type _type)
    {
      return _type == typeof(TagItControl_E2);
    }

    public void @new(FormBuildControl _build, FormRun _formRun)
    {
      base.@new(_build, _formRun);
      // The tracked property set is created before any property is added to it.
      propertySet = new FormPropertySet(this.changeTracker());
      tagsFieldProperty = propertySet.addProperty("parmTags", Types.String);
      dataSourceProperty = addProperty("parmDataSource", Types.String);
      referenceValueRecId = propertySet.addProperty("parmReferenceValueRecId", Types.Int64);
      allowCreateTagProperty = propertySet.addProperty("parmAllowCreateTag", Types.String);
      allowRemoveTagProperty = propertySet.addProperty("parmAllowRemoveTag", Types.String);
      pSendCommandToJavaScript = addProperty("SendCommandToJavaScript", Types.UtcDateTime);
      // Replaces the empty settings instance from initFields with the stored settings record.
      parameters = DragDropParameters_E2.find();
    }

    [DebuggerHidden]
    [FormPropertyAttribute(FormPropertyKind.BindableValue, "AllowCreateTag", true)]
    public virtual string parmAllowCreateTag(object _valueOrBinding, bool _isDefault = true)
    {
      // A read (_isDefault true) swaps in the stored value for the argument before dispatch, so
      // any handler and the Core see the current value, not the caller's placeholder.
      if (_isDefault)
      {
        _valueOrBinding = allowCreateTagProperty.parmValue();
      }
      // With no registered handlers the Core runs directly and no call-stack entry is made.
      if (TagItControl_E2CoCHelper.parmAllowCreateTagList.Count <= 0)
      {
        return parmAllowCreateTagCore(_valueOrBinding, _isDefault);
      }
      // callChain pushes resume position 0 for this name; the helper then starts at the first
      // handler whose registered type matches this instance.
      return callChain("parmAllowCreateTag", () => TagItControl_E2CoCHelper.nextParmAllowCreateTag(this, _valueOrBinding, _isDefault));
    }

    public string parmAllowCreateTagCore(object _valueOrBinding, bool _isDefault = true)
    {
      // A write stores the value or binding, then the stored value is read back, so the result is
      // what the property holds afterwards, as a string.
      if (!_isDefault)
      {
        allowCreateTagProperty.setValueOrBinding(_valueOrBinding);
      }
      return CastHelper.ObjectToString(allowCreateTagProperty.parmValue());
    }

    [DebuggerHidden]
    [FormPropertyAttribute(FormPropertyKind.BindableValue, "AllowRemoveTag", true)]
    public virtual string parmAllowRemoveTag(object _valueOrBinding, bool _isDefault = true)
    {
      if (_isDefault)
      {
        _valueOrBinding = allowRemoveTagProperty.parmValue();
      }
      // Same read-substitution and dispatch scheme as parmAllowCreateTag.
      if (TagItControl_E2CoCHelper.parmAllowRemoveTagList.Count <= 0)
      {
        return parmAllowRemoveTagCore(_valueOrBinding, _isDefault);
      }
      return callChain("parmAllowRemoveTag", () => TagItControl_E2CoCHelper.nextParmAllowRemoveTag(this, _valueOrBinding, _isDefault));
    }

    public string parmAllowRemoveTagCore(object _valueOrBinding, bool _isDefault = true)
    {
      if (!_isDefault)
      {
        // Writes store the value or binding; both reads and writes return the stored value
        // converted to a string.
        allowRemoveTagProperty.setValueOrBinding(_valueOrBinding);
      }
      return CastHelper.ObjectToString(allowRemoveTagProperty.parmValue());
    }

    [DebuggerHidden]
    [FormPropertyAttribute(FormPropertyKind.Value, "SendCommandToJavaScript")]
    public virtual utcdatetime SendCommandToJavaScript(utcdatetime _dtValue, bool _isDefault = true)
    {
      if (_isDefault)
      {
        // A read replaces the argument with the stored time, though sendCommandToJavaScriptCore
        // does not use it.
        _dtValue = CastHelper.ObjectToDateTime(pSendCommandToJavaScript.parmValue());
      }
      if (TagItControl_E2CoCHelper.SendCommandToJavaScriptList.Count <= 0)
      {
        return sendCommandToJavaScriptCore(_dtValue, _isDefault);
      }
      return callChain("SendCommandToJavaScript", () => TagItControl_E2CoCHelper.nextSendCommandToJavaScript(this, _dtValue, _isDefault));
    }

    public utcdatetime sendCommandToJavaScriptCore(utcdatetime _dtValue, bool _isDefault = true)
    {
      // Every call, read or write, stamps the current system time into the property, so the
      // returned value changes on each call and the passed value is never stored.
      _dtValue = DateTimeUtil.getSystemDateTime();
      pSendCommandToJavaScript.setValueOrBinding(_dtValue);
      return CastHelper.ObjectToDateTime(pSendCommandToJavaScript.parmValue());
    }

    private bool allowCreateForRecord(Common _cursor)
    {
      // The cursor is not consulted; the result is the settings' TagCreation value as a boolean,
      // nonzero giving true.
      return CastHelper.ToBoolean((int)parameters.TagCreation);
    }

    private bool allowRemoveForRecord(Common _cursor)
    {
      return CastHelper.ToBoolean((int)parameters.TagCreation);
    }

    [DebuggerHidden]
    public override void applyBuild()
    {
      // No handlers: the build is applied directly.
      if (TagItControl_E2CoCHelper.applyBuildList.Count <= 0)
      {
        applyBuildCore();
        return;
      }
      callChain("applyBuild", () => TagItControl_E2CoCHelper.nextApplyBuild(this));
    }

    public void applyBuildCore()
    {
      // The base build is applied first; the template id and resource bundle then select this
      // control's HTML template.
      base.applyBuild();
      TagItControlBuild_E2 tagBuild = (TagItControlBuild_E2)this.build();
      this.setTemplateId("Tag_E2");
      this.setResourceBundleName("/Resources/Html/Tag_E2");
      // Without a build object no data source is bound and no events are hooked.
      if (tagBuild != null)
      {
        // Must precede setFormDataSource, whose Core reads formRunObject.
        formRunObject = (FormRun)this.formRun();
        // Copies the build's data source name into the control's property as a write.
        parmDataSource(tagBuild.parmDataSource(), false);
        setFormDataSource(tagBuild.dataSource());
      }
    }

    [DebuggerHidden]
    public virtual void DataSource_OnDeleted(FormDataSource sender, FormDataSourceEventArgs e)
    {
      if (TagItControl_E2CoCHelper.DataSource_OnDeletedList.Count <= 0)
      {
        dataSourceOnDeletedCore(sender, e);
        return;
      }
      callChain("DataSource_OnDeleted", () => TagItControl_E2CoCHelper.nextDataSource_OnDeleted(this, sender, e));
    }

    public void dataSourceOnDeletedCore(FormDataSource sender, FormDataSourceEventArgs e)
    {
      // After a delete the bound values are refreshed only when the cursor's RecId is 0; for any
      // other RecId this handler does nothing.
      if (sender.cursor().RecId == 0L)
      {
        ReferencedRecordChangeCommand();
      }
    }

    [DebuggerHidden]
    public virtual void DataSource_OnActivated(FormDataSource sender, FormDataSourceEventArgs e)
    {
      if (TagItControl_E2CoCHelper.DataSource_OnActivatedList.Count <= 0)
      {
        dataSourceOnActivatedCore(sender, e);
        return;
      }
      callChain("DataSource_OnActivated", () => TagItControl_E2CoCHelper.nextDataSource_OnActivated(this, sender, e));
    }

    public void dataSourceOnActivatedCore(FormDataSource sender, FormDataSourceEventArgs e)
    {
      // Runs on each activation and, through the subscription in setFormDataSourceCore, on each
      // refresh, re-sending tags, RecId and flags for the document cursor.
      ReferencedRecordChangeCommand();
    }

    [DebuggerHidden]
    [FormDataSourceEventHandlerAttribute("DocuRef", FormDataSourceEventType.Refreshed)]
    public static void DocuRef_OnRefreshed(FormDataSource sender, FormDataSourceEventArgs e)
    {
      // Static, so its resume positions live in a session-held stack, DocuRefOnRefreshedCallStack,
      // rather than in an instance's callStacks.
      if (TagItControl_E2CoCHelper.DocuRef_OnRefreshedList.Count <= 0)
      {
        docuRefOnRefreshedCore(sender, e);
        return;
      }
      try
      {
        if (DocuRefOnRefreshedCallStack == null)
        {
          DocuRefOnRefreshedCallStack = new Stack<int>();
        }
        // Pushing 0 starts at the first handler. Nested raisings push their own frame, and the
        // finally pops it and clears the session slot once the stack is empty.
        DocuRefOnRefreshedCallStack.Push(0);
        // There is no instance in a static handler, so null is passed; nextDocuRef_OnRefreshed
        // does not use it.
        TagItControl_E2CoCHelper.nextDocuRef_OnRefreshed(null, sender, e);
      }
      finally
      {
        DocuRefOnRefreshedCallStack.Pop();
        if (DocuRefOnRefreshedCallStack.Count <= 0)
        {
          DocuRefOnRefreshedCallStack = null;
        }
      }
    }

    /// <summary>
    /// The Core does nothing, so raising without handlers has no effect.
    /// </summary>
    public static void docuRefOnRefreshedCore(FormDataSource sender, FormDataSourceEventArgs e)
    {
    }

    [DebuggerHidden]
    public virtual void setFormDataSource(string _dataSourceName)
    {
      if (TagItControl_E2CoCHelper.setFormDataSourceList.Count <= 0)
      {
        setFormDataSourceCore(_dataSourceName);
        return;
      }
      callChain("setFormDataSource", () => TagItControl_E2CoCHelper.nextSetFormDataSource(this, _dataSourceName));
    }

    public void setFormDataSourceCore(string _dataSourceName)
    {
      // An empty or null-string name leaves the control unbound.
      if (PredefinedFunctions.Strlen(_dataSourceName) > 0)
      {
        // First binding: look up the data source, take its cursor and subscribe. Refresh is routed
        // to DataSource_OnActivated, so a refresh re-reads tags the same way an activation does.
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
          // Already bound: the existing cursor's RecId and the tag text are pushed to the bound
          // properties as writes.
          parmReferenceValueRecId(dataSourceRecord.RecId, false);
          parmTags(getTags(), false);
        }
      }
    }

    [DebuggerHidden]
    public override FormBinding getBinding(string _propertyName)
    {
      if (TagItControl_E2CoCHelper.getBindingList.Count <= 0)
      {
        return getBindingCore(_propertyName);
      }
      return callChain("getBinding", () => TagItControl_E2CoCHelper.nextGetBinding(this, _propertyName));
    }

    public FormBinding getBindingCore(string _propertyName)
    {
      FormProperty property = propertySet.getProperty(_propertyName);
      // When getProperty finds no property of that name and returns null, null is returned instead
      // of a binding.
      return property != null ? property.parmBinding() : null;
    }

    [DebuggerHidden]
    public static string DefaultName()
    {
      // Same session-stack scheme as DocuRef_OnRefreshed, using DefaultNameCallStack.
      if (TagItControl_E2CoCHelper.DefaultNameList.Count <= 0)
      {
        return defaultNameCore();
      }
      try
      {
        if (DefaultNameCallStack == null)
        {
          DefaultNameCallStack = new Stack<int>();
        }
        DefaultNameCallStack.Push(0);
        return TagItControl_E2CoCHelper.nextDefaultName(null);
      }
      finally
      {
        DefaultNameCallStack.Pop();
        if (DefaultNameCallStack.Count <= 0)
        {
          DefaultNameCallStack = null;
        }
      }
    }

    public static string defaultNameCore()
    {
      return "Tag Control - E2";
    }

    private Common getDocuCursor()
    {
      // Tag reads and edits all go through here, so with no form run getTags, addTag, removeTag
      // and ReferencedRecordChangeCommand throw.
      FormRun formRunInstance = (FormRun)this.formRun();
      if (formRunInstance == null)
      {
        throw new NullReferenceException();
      }
      // The record buffer comes from the form run's DocCursor_E2 extension method.
      return FormRun_E2_Extension.DocCursor_E2(formRunInstance);
    }

    /// <summary>
    /// Resolves a name in order: the control's own data source, then the document cursor's data
    /// source, then the empty string.
    /// </summary>
    private string datasourceName()
    {
      if (this.dataSourceObject() != null)
      {
        return this.dataSourceObject().name();
      }
      Common docuCursor = getDocuCursor();
      // Only a cursor that tests true is asked for its data source; otherwise the empty name is
      // returned.
      if (TrueFalseHelper.TrueFalse(docuCursor))
      {
        FormDataSource docuDataSource = (FormDataSource)docuCursor.dataSource();
        if (docuDataSource != null)
        {
          return docuDataSource.name();
        }
      }
      return "";
    }

    [DebuggerHidden]
    [FormPropertyAttribute(FormPropertyKind.BindableValue, "Tags", true)]
    public virtual string parmTags(object _tagsField, bool _isDefault = true)
    {
      if (_isDefault)
      {
        // Same read-substitution as the other parm methods: a read carries the stored tags into
        // dispatch.
        _tagsField = tagsFieldProperty.parmValue();
      }
      if (TagItControl_E2CoCHelper.parmTagsList.Count <= 0)
      {
        return parmTagsCore(_tagsField, _isDefault);
      }
      return callChain("parmTags", () => TagItControl_E2CoCHelper.nextParmTags(this, _tagsField, _isDefault));
    }

    /// <summary>
    /// A read with isDefault true returns the stored tags, which parmTags passes in.
    /// </summary>
    public string parmTagsCore(object _tagsField, bool _isDefault = true)
    {
      if (!_isDefault)
      {
        // A write stores the value or binding and returns the stored value as a string.
        tagsFieldProperty.setValueOrBinding(_tagsField);
        return CastHelper.ObjectToString(tagsFieldProperty.parmValue());
      }
      return CastHelper.ObjectToString(_tagsField);
    }

    [DebuggerHidden]
    [FormPropertyAttribute(FormPropertyKind.BindableValue, "ReferenceValueRecId", true)]
    public virtual long parmReferenceValueRecId(object _valueOrBinding, bool _isDefault = true)
    {
      if (_isDefault)
      {
        // Reads carry the stored RecId into dispatch as an object.
        _valueOrBinding = referenceValueRecId.parmValue();
      }
      if (TagItControl_E2CoCHelper.parmReferenceValueRecIdList.Count <= 0)
      {
        return parmReferenceValueRecIdCore(_valueOrBinding, _isDefault);
      }
      return callChain("parmReferenceValueRecId", () => TagItControl_E2CoCHelper.nextParmReferenceValueRecId(this, _valueOrBinding, _isDefault));
    }

    public long parmReferenceValueRecIdCore(object _valueOrBinding, bool _isDefault = true)
    {
      if (!_isDefault)
      {
        // A write stores the value and reads it back as Int64; a read converts the carried value
        // the same way.
        referenceValueRecId.setValueOrBinding(_valueOrBinding);
        return CastHelper.ObjectToInt64(referenceValueRecId.parmValue());
      }
      return CastHelper.ObjectToInt64(_valueOrBinding);
    }

    [DebuggerHidden]
    [FormCommandAttribute("addTag", true)]
    public virtual void addTag(string _tag, string _tagLabel)
    {
      // Registered as the form command addTag through FormCommandAttribute; without handlers the
      // Core runs directly.
      if (TagItControl_E2CoCHelper.addTagList.Count <= 0)
      {
        addTagCore(_tag, _tagLabel);
        return;
      }
      callChain("addTag", () => TagItControl_E2CoCHelper.nextAddTag(this, _tag, _tagLabel));
    }

    public void addTagCore(string _tag, string _tagLabel)
    {
      // When the settings refuse creation nothing changes and the cache stays valid.
      if (allowCreateForRecord(getDocuCursor()))
      {
        // Links _tagLabel to the record under the document cursor.
        TagRef_E2.LinkTagToRecord(_tagLabel, getDocuCursor(), true);
        // Clearing cachedRecId forces the next getTags to query even for the same record. The
        // bound tag property is not updated here; a later ReferencedRecordChangeCommand or
        // setFormDataSource pushes the new text.
        cachedRecId = 0;
      }
    }

    [DebuggerHidden]
    [FormCommandAttribute("removeTag", true)]
    public virtual void removeTag(string _tag, string _tagLabel)
    {
      if (TagItControl_E2CoCHelper.removeTagList.Count <= 0)
      {
        removeTagCore(_tag, _tagLabel);
        return;
      }
      callChain("removeTag", () => TagItControl_E2CoCHelper.nextRemoveTag(this, _tag, _tagLabel));
    }

    public void removeTagCore(string _tag, string _tagLabel)
    {
      // Same gate-and-invalidate order as addTagCore: only when allowed is the link removed and
      // the cache cleared.
      if (allowRemoveForRecord(getDocuCursor()))
      {
        TagRef_E2.RemoveTagRefFromRecord(_tagLabel, getDocuCursor(), true);
        cachedRecId = 0;
      }
    }

    [DebuggerHidden]
    [FormCommandAttribute("getTags", true)]
    public virtual string getTags()
    {
      if (TagItControl_E2CoCHelper.getTagsList.Count <= 0)
      {
        return getTagsCore();
      }
      return callChain("getTags", () => TagItControl_E2CoCHelper.nextGetTags(this));
    }

    public string getTagsCore()
    {
      Common docuCursor = getDocuCursor();
      // With no current document record the result is an empty string and the cache is left
      // untouched.
      if (!TrueFalseHelper.TrueFalse(docuCursor))
      {
        return "";
      }
      // Tags are cached per RecId of the document cursor. Activating the same record again skips
      // the query. Changes made through addTag or removeTag clear the cache, so the next read
      // queries again.
      if (cachedRecId == docuCursor.RecId)
      {
        return cachedTags;
      }
      // The cache key is the RecId alone. The result is stored before returning, so the next read
      // for this RecId skips getTagsInternal.
      cachedRecId = docuCursor.RecId;
      cachedTags = getTagsInternal(docuCursor);
      return cachedTags;
    }

    private string getTagsInternal(Common cursor)
    {
      // Declared outside the try so the finally can dispose whichever buffers were created, even
      // if the query throws.
      TagRef_E2 tagRef = null;
      TagDefinition_E2 tagDefinition = null;
      try
      {
        tagRef = new TagRef_E2();
        tagDefinition = new TagDefinition_E2();
        string tags = "";
        bool isFirst = true;

        // Selects TagRef_E2 rows whose RefTableId and RefRecId both match the given record,
        // combined with the AND code.
        tagRef.Search(tagRef.__tablehandle());
        binNode tableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(cursor.TableId), OperatorEqual);
        binNode recordMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(cursor.RecId), OperatorEqual);
        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableMatch, recordMatch, OperatorAnd), tagRef);

        // Inner join: only TagRef_E2 rows that have a TagDefinition_E2 whose RecId equals their
        // TagRefId come back, and tagDefinition holds that definition on each NextRec.
        tagDefinition.Join(JoinTypeInner, tagRef, tagDefinition.__tablehandle());
        fieldExpr definitionRecId = PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"));
        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(definitionRecId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), OperatorEqual), tagDefinition);

        while (tagRef.NextRec())
        {
          // RecordIdentifiers_E2 is preferred and TagName used when it is empty; a definition with
          // both empty adds nothing. Example: rows ('', 'Urgent'), ('INV-1', 'Paid'), ('', '')
          // give 'Urgent, INV-1'.
          string tagText = string.IsNullOrEmpty(tagDefinition.RecordIdentifiers_E2) ? tagDefinition.TagName : tagDefinition.RecordIdentifiers_E2;
          if (PredefinedFunctions.Strlen(tagText) > 0)
          {
            // isFirst keeps a separator off the front, so a single tag yields no comma.
            if (!isFirst)
            {
              tags = tags + ", ";
            }
            tags = tags + tagText;
            isFirst = false;
          }
        }
        // With no matching rows the result is the empty string.
        return tags;
      }
      finally
      {
        tagRef?.dispose();
        tagDefinition?.dispose();
      }
    }

    [DebuggerHidden]
    public virtual string getTagsold()
    {
      if (TagItControl_E2CoCHelper.getTagsoldList.Count <= 0)
      {
        return getTagsoldCore();
      }
      return callChain("getTagsold", () => TagItControl_E2CoCHelper.nextGetTagsold(this));
    }

    /// <summary>
    /// Builds the same comma-separated text as getTagsInternal through a different query and
    /// without the cache; with no document record it returns the null string rather than an empty
    /// string.
    /// </summary>
    public string getTagsoldCore()
    {
      TagRef_E2 tagRef = null;
      TagDefinition_E2 tagDefinition = null;
      try
      {
        tagRef = new TagRef_E2();
        tagDefinition = new TagDefinition_E2();
        Common docuCursor = getDocuCursor();
        string tags = PredefinedFunctions.GetNullString();
        int tagCount = 0;

        if (TrueFalseHelper.TrueFalse(docuCursor))
        {
          // Selects TagDefinition_E2 rows that have an exists-joined TagRef_E2 row pointing at the
          // definition and at the document record's table and RecId; the loop below reads the
          // current definition and moves on with Next.
          tagDefinition.Find(tagDefinition.__tablehandle());
          // Exists join: TagRef_E2 only filters and supplies no fields, so each matching
          // definition comes back once even when linked more than once.
          tagRef.Join(JoinTypeExists, tagDefinition, tagRef.__tablehandle());
          binNode tagMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId")), OperatorEqual);
          binNode tableMatch = PredefinedFunctions.newBinNode(tagMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(docuCursor.TableId), OperatorEqual), OperatorAnd);
          PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(docuCursor.RecId), OperatorEqual), OperatorAnd), tagRef);
          tagDefinition.EndFind();
        }

        // Runs while tagDefinition holds a record; when the cursor tested false the select never
        // ran and the loop body is skipped.
        while (TrueFalseHelper.TrueFalse(tagDefinition))
        {
          if (!string.IsNullOrEmpty(tagDefinition.RecordIdentifiers_E2))
          {
            // tagCount counts appended tags, so a separator goes before every tag but the first;
            // definitions with both fields empty are not counted.
            if (tagCount != 0)
            {
              tags = tags + ", ";
            }
            tagCount++;
            tags = tags + tagDefinition.RecordIdentifiers_E2;
          }
          else if (!string.IsNullOrEmpty(tagDefinition.TagName))
          {
            if (tagCount != 0)
            {
              tags = tags + ", ";
            }
            tagCount++;
            tags = tags + tagDefinition.TagName;
          }
          tagDefinition.Next();
        }
        return tags;
      }
      finally
      {
        tagRef?.dispose();
        tagDefinition?.dispose();
      }
    }

    [DebuggerHidden]
    [FormPropertyAttribute(FormPropertyKind.Value, "DataSourceName", true)]
    public virtual string parmDataSource(string _value, bool _isDefault = true)
    {
      if (_isDefault)
      {
        // A read converts the stored value to a string before dispatch.
        _value = CastHelper.ObjectToString(dataSourceProperty.parmValue());
      }
      if (TagItControl_E2CoCHelper.parmDataSourceList.Count <= 0)
      {
        return parmDataSourceCore(_value, _isDefault);
      }
      return callChain("parmDataSource", () => TagItControl_E2CoCHelper.nextParmDataSource(this, _value, _isDefault));
    }

    public string parmDataSourceCore(string _value, bool _isDefault = true)
    {
      // A write stores and reads back; a read returns the string the wrapper already took from the
      // property.
      if (!_isDefault)
      {
        dataSourceProperty.setValueOrBinding(_value);
        return CastHelper.ObjectToString(dataSourceProperty.parmValue());
      }
      return _value;
    }

    [DebuggerHidden]
    [FormCommandAttribute("ReferencedRecordChange", true)]
    public virtual void ReferencedRecordChangeCommand()
    {
      // Also registered as a form command, ReferencedRecordChange, besides being called from the
      // data source handlers.
      if (TagItControl_E2CoCHelper.ReferencedRecordChangeCommandList.Count <= 0)
      {
        referencedRecordChangeCommandCore();
        return;
      }
      callChain("ReferencedRecordChangeCommand", () => TagItControl_E2CoCHelper.nextReferencedRecordChangeCommand(this));
    }

    public void referencedRecordChangeCommandCore()
    {
      // Pushes, in this order, the tag text, the record's RecId, then the create and remove flags
      // as the strings true and false. getTags uses its cache, so an unchanged RecId does not
      // re-query.
      Common docuCursor = getDocuCursor();
      parmTags(getTags(), false);
      parmReferenceValueRecId(docuCursor.RecId, false);
      parmAllowCreateTag(allowCreateForRecord(docuCursor) ? "true" : "false", false);
      parmAllowRemoveTag(allowRemoveForRecord(docuCursor) ? "true" : "false", false);
    }

    /// <summary>
    /// Runs one call through a handler chain. A fresh frame at position 0 is pushed for the name,
    /// so a nested call of the same method restarts at the first handler, and the finally pops it
    /// even when a handler throws. Removing the entry once empty gives the next chain a fresh
    /// stack.
    /// </summary>
    private T callChain<T>(string _methodName, Func<T> _call)
    {
      Stack<int> callStack = getCallStack(_methodName);
      callStack.Push(0);
      try
      {
        return _call();
      }
      finally
      {
        callStack.Pop();
        if (callStack.Count <= 0)
        {
          removeCallStack(_methodName);
        }
      }
    }

    /// <summary>
    /// Same frame handling as callChain&lt;T&gt;, for methods with no result.
    /// </summary>
    private void callChain(string _methodName, Action _call)
    {
      Stack<int> callStack = getCallStack(_methodName);
      callStack.Push(0);
      try
      {
        _call();
      }
      finally
      {
        callStack.Pop();
        if (callStack.Count <= 0)
        {
          removeCallStack(_methodName);
        }
      }
    }

    /// <summary>
    /// Creates the map on first use and an empty stack for an unknown name. The helper's next
    /// methods call this too, so one called outside any chain gets an empty stack, skips all
    /// handlers and runs the Core.
    /// </summary>
    private Stack<int> getCallStack(string _methodName)
    {
      if (callStacks == null)
      {
        callStacks = new Dictionary<string, Stack<int>>();
      }
      Stack<int> callStack;
      if (callStacks.TryGetValue(_methodName, out callStack))
      {
        return callStack;
      }
      callStack = new Stack<int>();
      callStacks.Add(_methodName, callStack);
      return callStack;
    }

    private void removeCallStack(string _methodName)
    {
      // Called only from callChain, after the stack for this name has emptied.
      callStacks.Remove(_methodName);
    }

    /// <summary>
    /// Session-held stack for the static DocuRef_OnRefreshed chain, stored under a key built from
    /// this type's handle and slot 1; it is null while no chain runs.
    /// </summary>
    public static Stack<int> DocuRefOnRefreshedCallStack
    {
      get
      {
        return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagItControl_E2).TypeHandle.Value.ToInt64(), 1));
      }
      set
      {
        XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagItControl_E2).TypeHandle.Value.ToInt64(), 1), value);
      }
    }

    /// <summary>
    /// Session-held stack for the static DefaultName chain, under slot 2 of the same key scheme.
    /// </summary>
    public static Stack<int> DefaultNameCallStack
    {
      get
      {
        return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagItControl_E2).TypeHandle.Value.ToInt64(), 2));
      }
      set
      {
        XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagItControl_E2).TypeHandle.Value.ToInt64(), 2), value);
      }
    }

    /// <summary>
    /// Handler signatures, one per wrappable method. Instance handlers take the control first; the
    /// parm and SendCommandToJavaScript handlers get the value but not the isDefault flag, so a
    /// chain ending in a Core uses the flag passed to the last next call.
    /// </summary>
    public delegate string delParmAllowCreateTag(TagItControl_E2 p0, object p1);
    public delegate string delParmAllowRemoveTag(TagItControl_E2 p0, object p1);
    public delegate utcdatetime delSendCommandToJavaScript(TagItControl_E2 p0, utcdatetime p1);
    public delegate void delApplyBuild(TagItControl_E2 p0);
    public delegate void delDataSource_OnDeleted(TagItControl_E2 p0, FormDataSource p1, FormDataSourceEventArgs p2);
    public delegate void delDataSource_OnActivated(TagItControl_E2 p0, FormDataSource p1, FormDataSourceEventArgs p2);
    public delegate void delDocuRef_OnRefreshed(FormDataSource p0, FormDataSourceEventArgs p1);
    public delegate void delSetFormDataSource(TagItControl_E2 p0, string p1);
    public delegate FormBinding delGetBinding(TagItControl_E2 p0, string p1);
    public delegate string delDefaultName();
    public delegate string delParmTags(TagItControl_E2 p0, object p1);
    public delegate long delParmReferenceValueRecId(TagItControl_E2 p0, object p1);
    public delegate void delAddTag(TagItControl_E2 p0, string p1, string p2);
    public delegate void delRemoveTag(TagItControl_E2 p0, string p1, string p2);
    public delegate string delGetTags(TagItControl_E2 p0);
    public delegate string delGetTagsold(TagItControl_E2 p0);
    public delegate string delParmDataSource(TagItControl_E2 p0, string p1);
    public delegate void delReferencedRecordChangeCommand(TagItControl_E2 p0);

    /// <summary>
    /// For each wrappable method it holds a static handler list, a parallel type list for instance
    /// methods, and a next method that advances through them. The lists are static, so
    /// registrations apply to every control; the position reached is per instance, in that
    /// control's callStacks.
    /// </summary>
    public class TagItControl_E2CoCHelper
    {
      /// <summary>
      /// Handler i applies to instances whose type equals, or derives from, entry i of the matching
      /// type list.
      /// </summary>
      public static System.Collections.Generic.List<delParmAllowCreateTag> parmAllowCreateTagList = new System.Collections.Generic.List<delParmAllowCreateTag>(4);
      public static System.Collections.Generic.List<Type> parmAllowCreateTagTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static string nextParmAllowCreateTag(TagItControl_E2 instance, object _valueOrBinding, bool isDefault)
      {
        // Reads the frame that callChain pushed for this method; its top value is where this step
        // of the chain resumes.
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmAllowCreateTag");
        System.Collections.Generic.Stack<int> positions = callStack;
        // Without a frame (a call outside any chain) or at a position past the list's end, control
        // falls through to the Core.
        if (callStack != null && parmAllowCreateTagList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < parmAllowCreateTagList.Count)
          {
            // Skips handlers registered for types this instance neither is nor derives from.
            // Example: types [A, B, TagItControl_E2], a plain TagItControl_E2 at position 0: idx
            // moves to 2, handler 2 runs and the frame becomes 3, so a further next call finds 3
            // not below 3 and runs the Core.
            while (idx < parmAllowCreateTagTypeList.Count && !(instance.GetType().Equals(parmAllowCreateTagTypeList[idx]) || instance.GetType().IsSubclassOf(parmAllowCreateTagTypeList[idx])))
            {
              idx++;
            }
            if (idx < parmAllowCreateTagList.Count)
            {
              delParmAllowCreateTag handler = parmAllowCreateTagList[idx];
              TagItControl_E2 target = instance;
              object argument = _valueOrBinding;
              System.Collections.Generic.Stack<int> current = positions;
              // The top is replaced with idx + 1 before the handler runs, so a next call made from
              // inside the handler resumes after it.
              current.Pop();
              current.Push(idx + 1);
              // The Core runs in this call only if the handler itself reaches this next method
              // again.
              return handler(target, argument);
            }
            else
            {
              // No matching handler remains: the frame records where the scan stopped and the Core
              // runs below.
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        return instance.parmAllowCreateTagCore(_valueOrBinding, isDefault);
      }

      public static System.Collections.Generic.List<delParmAllowRemoveTag> parmAllowRemoveTagList = new System.Collections.Generic.List<delParmAllowRemoveTag>(4);
      public static System.Collections.Generic.List<Type> parmAllowRemoveTagTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static string nextParmAllowRemoveTag(TagItControl_E2 instance, object _valueOrBinding, bool isDefault)
      {
        // Same resume-and-filter scheme as nextParmAllowCreateTag, on the parmAllowRemoveTag
        // frame.
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmAllowRemoveTag");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && parmAllowRemoveTagList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < parmAllowRemoveTagList.Count)
          {
            while (idx < parmAllowRemoveTagTypeList.Count && !(instance.GetType().Equals(parmAllowRemoveTagTypeList[idx]) || instance.GetType().IsSubclassOf(parmAllowRemoveTagTypeList[idx])))
            {
              idx++;
            }
            if (idx < parmAllowRemoveTagList.Count)
            {
              delParmAllowRemoveTag handler = parmAllowRemoveTagList[idx];
              TagItControl_E2 target = instance;
              object argument = _valueOrBinding;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target, argument);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        return instance.parmAllowRemoveTagCore(_valueOrBinding, isDefault);
      }

      public static System.Collections.Generic.List<delSendCommandToJavaScript> SendCommandToJavaScriptList = new System.Collections.Generic.List<delSendCommandToJavaScript>(4);
      public static System.Collections.Generic.List<Type> SendCommandToJavaScriptTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static utcdatetime nextSendCommandToJavaScript(TagItControl_E2 instance, utcdatetime _dtValue, bool isDefault)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("SendCommandToJavaScript");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && SendCommandToJavaScriptList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < SendCommandToJavaScriptList.Count)
          {
            while (idx < SendCommandToJavaScriptTypeList.Count && !(instance.GetType().Equals(SendCommandToJavaScriptTypeList[idx]) || instance.GetType().IsSubclassOf(SendCommandToJavaScriptTypeList[idx])))
            {
              idx++;
            }
            if (idx < SendCommandToJavaScriptList.Count)
            {
              delSendCommandToJavaScript handler = SendCommandToJavaScriptList[idx];
              TagItControl_E2 target = instance;
              utcdatetime argument = _dtValue;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target, argument);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // At the end of the chain the Core stamps the current time whatever value a handler passed
        // along.
        return instance.sendCommandToJavaScriptCore(_dtValue, isDefault);
      }

      public static System.Collections.Generic.List<delApplyBuild> applyBuildList = new System.Collections.Generic.List<delApplyBuild>(4);
      public static System.Collections.Generic.List<Type> applyBuildTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextApplyBuild(TagItControl_E2 instance)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("applyBuild");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && applyBuildList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < applyBuildList.Count)
          {
            while (idx < applyBuildTypeList.Count && !(instance.GetType().Equals(applyBuildTypeList[idx]) || instance.GetType().IsSubclassOf(applyBuildTypeList[idx])))
            {
              idx++;
            }
            if (idx < applyBuildList.Count)
            {
              delApplyBuild handler = applyBuildList[idx];
              TagItControl_E2 target = instance;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              // After the frame is advanced the handler runs; base build work happens only if the
              // chain reaches applyBuildCore.
              handler(target);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        instance.applyBuildCore();
      }

      public static System.Collections.Generic.List<delDataSource_OnDeleted> DataSource_OnDeletedList = new System.Collections.Generic.List<delDataSource_OnDeleted>(4);
      public static System.Collections.Generic.List<Type> DataSource_OnDeletedTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextDataSource_OnDeleted(TagItControl_E2 instance, FormDataSource _sender, FormDataSourceEventArgs _eventArgs)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("DataSource_OnDeleted");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && DataSource_OnDeletedList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < DataSource_OnDeletedList.Count)
          {
            while (idx < DataSource_OnDeletedTypeList.Count && !(instance.GetType().Equals(DataSource_OnDeletedTypeList[idx]) || instance.GetType().IsSubclassOf(DataSource_OnDeletedTypeList[idx])))
            {
              idx++;
            }
            if (idx < DataSource_OnDeletedList.Count)
            {
              delDataSource_OnDeleted handler = DataSource_OnDeletedList[idx];
              TagItControl_E2 target = instance;
              FormDataSource senderArgument = _sender;
              FormDataSourceEventArgs eventArgument = _eventArgs;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              handler(target, senderArgument, eventArgument);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // Reached when no matching handler remains; the Core refreshes only when the cursor's
        // RecId is 0.
        instance.dataSourceOnDeletedCore(_sender, _eventArgs);
      }

      public static System.Collections.Generic.List<delDataSource_OnActivated> DataSource_OnActivatedList = new System.Collections.Generic.List<delDataSource_OnActivated>(4);
      public static System.Collections.Generic.List<Type> DataSource_OnActivatedTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextDataSource_OnActivated(TagItControl_E2 instance, FormDataSource _sender, FormDataSourceEventArgs _eventArgs)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("DataSource_OnActivated");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && DataSource_OnActivatedList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < DataSource_OnActivatedList.Count)
          {
            while (idx < DataSource_OnActivatedTypeList.Count && !(instance.GetType().Equals(DataSource_OnActivatedTypeList[idx]) || instance.GetType().IsSubclassOf(DataSource_OnActivatedTypeList[idx])))
            {
              idx++;
            }
            if (idx < DataSource_OnActivatedList.Count)
            {
              delDataSource_OnActivated handler = DataSource_OnActivatedList[idx];
              TagItControl_E2 target = instance;
              FormDataSource senderArgument = _sender;
              FormDataSourceEventArgs eventArgument = _eventArgs;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              handler(target, senderArgument, eventArgument);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The Core re-sends tags, RecId and flags through ReferencedRecordChangeCommand.
        instance.dataSourceOnActivatedCore(_sender, _eventArgs);
      }

      public static System.Collections.Generic.List<delDocuRef_OnRefreshed> DocuRef_OnRefreshedList = new System.Collections.Generic.List<delDocuRef_OnRefreshed>(4);

      [DebuggerHidden]
      public static void nextDocuRef_OnRefreshed(TagItControl_E2 instance, FormDataSource _sender, FormDataSourceEventArgs _eventArgs)
      {
        // Static chain: the frame lives in the session stack and there is no type list, so the
        // handler at the resume position is taken without filtering.
        System.Collections.Generic.Stack<int> callStack = TagItControl_E2.DocuRefOnRefreshedCallStack;
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && DocuRef_OnRefreshedList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < DocuRef_OnRefreshedList.Count)
          {
            delDocuRef_OnRefreshed handler = DocuRef_OnRefreshedList[idx];
            FormDataSource senderArgument = _sender;
            FormDataSourceEventArgs eventArgument = _eventArgs;
            System.Collections.Generic.Stack<int> current = positions;
            current.Pop();
            current.Push(idx + 1);
            handler(senderArgument, eventArgument);
            return;
          }
        }
        // Handlers exhausted or no frame: the Core, which does nothing.
        TagItControl_E2.docuRefOnRefreshedCore(_sender, _eventArgs);
      }

      public static System.Collections.Generic.List<delSetFormDataSource> setFormDataSourceList = new System.Collections.Generic.List<delSetFormDataSource>(4);
      public static System.Collections.Generic.List<Type> setFormDataSourceTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextSetFormDataSource(TagItControl_E2 instance, string _dataSourceName)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("setFormDataSource");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && setFormDataSourceList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < setFormDataSourceList.Count)
          {
            while (idx < setFormDataSourceTypeList.Count && !(instance.GetType().Equals(setFormDataSourceTypeList[idx]) || instance.GetType().IsSubclassOf(setFormDataSourceTypeList[idx])))
            {
              idx++;
            }
            if (idx < setFormDataSourceList.Count)
            {
              delSetFormDataSource handler = setFormDataSourceList[idx];
              TagItControl_E2 target = instance;
              string argument = _dataSourceName;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              handler(target, argument);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The Core binds on first call and otherwise pushes RecId and tags.
        instance.setFormDataSourceCore(_dataSourceName);
      }

      public static System.Collections.Generic.List<delGetBinding> getBindingList = new System.Collections.Generic.List<delGetBinding>(4);
      public static System.Collections.Generic.List<Type> getBindingTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static FormBinding nextGetBinding(TagItControl_E2 instance, string _propertyName)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("getBinding");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && getBindingList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < getBindingList.Count)
          {
            while (idx < getBindingTypeList.Count && !(instance.GetType().Equals(getBindingTypeList[idx]) || instance.GetType().IsSubclassOf(getBindingTypeList[idx])))
            {
              idx++;
            }
            if (idx < getBindingList.Count)
            {
              delGetBinding handler = getBindingList[idx];
              TagItControl_E2 target = instance;
              string argument = _propertyName;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target, argument);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The Core returns the property set's binding, or null for an unknown name.
        return instance.getBindingCore(_propertyName);
      }

      public static System.Collections.Generic.List<delDefaultName> DefaultNameList = new System.Collections.Generic.List<delDefaultName>(4);

      [DebuggerHidden]
      public static string nextDefaultName(TagItControl_E2 instance)
      {
        // Static chain like nextDocuRef_OnRefreshed: session-held frame, no type filtering,
        // instance unused.
        System.Collections.Generic.Stack<int> callStack = TagItControl_E2.DefaultNameCallStack;
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && DefaultNameList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < DefaultNameList.Count)
          {
            delDefaultName handler = DefaultNameList[idx];
            System.Collections.Generic.Stack<int> current = positions;
            current.Pop();
            current.Push(idx + 1);
            return handler();
          }
        }
        // Falls back to the fixed display name.
        return TagItControl_E2.defaultNameCore();
      }

      public static System.Collections.Generic.List<delParmTags> parmTagsList = new System.Collections.Generic.List<delParmTags>(4);
      public static System.Collections.Generic.List<Type> parmTagsTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static string nextParmTags(TagItControl_E2 instance, object _tagsField, bool isDefault)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmTags");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && parmTagsList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < parmTagsList.Count)
          {
            while (idx < parmTagsTypeList.Count && !(instance.GetType().Equals(parmTagsTypeList[idx]) || instance.GetType().IsSubclassOf(parmTagsTypeList[idx])))
            {
              idx++;
            }
            if (idx < parmTagsList.Count)
            {
              delParmTags handler = parmTagsList[idx];
              TagItControl_E2 target = instance;
              object argument = _tagsField;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target, argument);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // At the end of the chain a read returns the value given to this call, which for a plain
        // read is the stored tags set by the wrapper.
        return instance.parmTagsCore(_tagsField, isDefault);
      }

      public static System.Collections.Generic.List<delParmReferenceValueRecId> parmReferenceValueRecIdList = new System.Collections.Generic.List<delParmReferenceValueRecId>(4);
      public static System.Collections.Generic.List<Type> parmReferenceValueRecIdTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static long nextParmReferenceValueRecId(TagItControl_E2 instance, object _valueOrBinding, bool isDefault)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmReferenceValueRecId");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && parmReferenceValueRecIdList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < parmReferenceValueRecIdList.Count)
          {
            while (idx < parmReferenceValueRecIdTypeList.Count && !(instance.GetType().Equals(parmReferenceValueRecIdTypeList[idx]) || instance.GetType().IsSubclassOf(parmReferenceValueRecIdTypeList[idx])))
            {
              idx++;
            }
            if (idx < parmReferenceValueRecIdList.Count)
            {
              delParmReferenceValueRecId handler = parmReferenceValueRecIdList[idx];
              TagItControl_E2 target = instance;
              object argument = _valueOrBinding;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target, argument);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // Reads at the end of the chain convert the value given to this call to Int64.
        return instance.parmReferenceValueRecIdCore(_valueOrBinding, isDefault);
      }

      public static System.Collections.Generic.List<delAddTag> addTagList = new System.Collections.Generic.List<delAddTag>(4);
      public static System.Collections.Generic.List<Type> addTagTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextAddTag(TagItControl_E2 instance, string _tag, string _tagLabel)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("addTag");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && addTagList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < addTagList.Count)
          {
            while (idx < addTagTypeList.Count && !(instance.GetType().Equals(addTagTypeList[idx]) || instance.GetType().IsSubclassOf(addTagTypeList[idx])))
            {
              idx++;
            }
            if (idx < addTagList.Count)
            {
              delAddTag handler = addTagList[idx];
              TagItControl_E2 target = instance;
              string tagArgument = _tag;
              string labelArgument = _tagLabel;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              handler(target, tagArgument, labelArgument);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The Core, and with it the permission check and cache reset, runs only when no matching
        // handler remains.
        instance.addTagCore(_tag, _tagLabel);
      }

      public static System.Collections.Generic.List<delRemoveTag> removeTagList = new System.Collections.Generic.List<delRemoveTag>(4);
      public static System.Collections.Generic.List<Type> removeTagTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextRemoveTag(TagItControl_E2 instance, string _tag, string _tagLabel)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("removeTag");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && removeTagList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < removeTagList.Count)
          {
            while (idx < removeTagTypeList.Count && !(instance.GetType().Equals(removeTagTypeList[idx]) || instance.GetType().IsSubclassOf(removeTagTypeList[idx])))
            {
              idx++;
            }
            if (idx < removeTagList.Count)
            {
              delRemoveTag handler = removeTagList[idx];
              TagItControl_E2 target = instance;
              string tagArgument = _tag;
              string labelArgument = _tagLabel;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              handler(target, tagArgument, labelArgument);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // As with addTag, the link removal and cache reset happen only when the chain reaches the
        // Core.
        instance.removeTagCore(_tag, _tagLabel);
      }

      public static System.Collections.Generic.List<delGetTags> getTagsList = new System.Collections.Generic.List<delGetTags>(4);
      public static System.Collections.Generic.List<Type> getTagsTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static string nextGetTags(TagItControl_E2 instance)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("getTags");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && getTagsList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < getTagsList.Count)
          {
            while (idx < getTagsTypeList.Count && !(instance.GetType().Equals(getTagsTypeList[idx]) || instance.GetType().IsSubclassOf(getTagsTypeList[idx])))
            {
              idx++;
            }
            if (idx < getTagsList.Count)
            {
              delGetTags handler = getTagsList[idx];
              TagItControl_E2 target = instance;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The RecId cache in getTagsCore is consulted only when the chain reaches the Core.
        return instance.getTagsCore();
      }

      public static System.Collections.Generic.List<delGetTagsold> getTagsoldList = new System.Collections.Generic.List<delGetTagsold>(4);
      public static System.Collections.Generic.List<Type> getTagsoldTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static string nextGetTagsold(TagItControl_E2 instance)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("getTagsold");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && getTagsoldList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < getTagsoldList.Count)
          {
            while (idx < getTagsoldTypeList.Count && !(instance.GetType().Equals(getTagsoldTypeList[idx]) || instance.GetType().IsSubclassOf(getTagsoldTypeList[idx])))
            {
              idx++;
            }
            if (idx < getTagsoldList.Count)
            {
              delGetTagsold handler = getTagsoldList[idx];
              TagItControl_E2 target = instance;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The Core runs its uncached query.
        return instance.getTagsoldCore();
      }

      public static System.Collections.Generic.List<delParmDataSource> parmDataSourceList = new System.Collections.Generic.List<delParmDataSource>(4);
      public static System.Collections.Generic.List<Type> parmDataSourceTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static string nextParmDataSource(TagItControl_E2 instance, string _value, bool isDefault)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmDataSource");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && parmDataSourceList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < parmDataSourceList.Count)
          {
            while (idx < parmDataSourceTypeList.Count && !(instance.GetType().Equals(parmDataSourceTypeList[idx]) || instance.GetType().IsSubclassOf(parmDataSourceTypeList[idx])))
            {
              idx++;
            }
            if (idx < parmDataSourceList.Count)
            {
              delParmDataSource handler = parmDataSourceList[idx];
              TagItControl_E2 target = instance;
              string argument = _value;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              return handler(target, argument);
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // A read returns the string given to this call; a write stores it first.
        return instance.parmDataSourceCore(_value, isDefault);
      }

      public static System.Collections.Generic.List<delReferencedRecordChangeCommand> ReferencedRecordChangeCommandList = new System.Collections.Generic.List<delReferencedRecordChangeCommand>(4);
      public static System.Collections.Generic.List<Type> ReferencedRecordChangeCommandTypeList = new System.Collections.Generic.List<Type>(4);

      [DebuggerHidden]
      public static void nextReferencedRecordChangeCommand(TagItControl_E2 instance)
      {
        System.Collections.Generic.Stack<int> callStack = instance.getCallStack("ReferencedRecordChangeCommand");
        System.Collections.Generic.Stack<int> positions = callStack;
        if (callStack != null && ReferencedRecordChangeCommandList != null && positions.Count != 0)
        {
    int idx;
          if ((idx = positions.Peek()) < ReferencedRecordChangeCommandList.Count)
          {
            while (idx < ReferencedRecordChangeCommandTypeList.Count && !(instance.GetType().Equals(ReferencedRecordChangeCommandTypeList[idx]) || instance.GetType().IsSubclassOf(ReferencedRecordChangeCommandTypeList[idx])))
            {
              idx++;
            }
            if (idx < ReferencedRecordChangeCommandList.Count)
            {
              delReferencedRecordChangeCommand handler = ReferencedRecordChangeCommandList[idx];
              TagItControl_E2 target = instance;
              System.Collections.Generic.Stack<int> current = positions;
              current.Pop();
              current.Push(idx + 1);
              handler(target);
              return;
            }
            else
            {
              positions.Pop();
              positions.Push(idx);
            }
          }
        }
        // The Core pushes tag text, RecId and the two flags to the bound properties.
        instance.referencedRecordChangeCommandCore();
      }
    }
  }
}
