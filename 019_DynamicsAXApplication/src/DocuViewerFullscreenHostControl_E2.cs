/*
 * Hosts an HTML fullscreen document viewer for the form it is placed on, reading attachment rows
 * from that form's first data source and serving them to the client script through form commands
 * that return JSON strings or record ids. Viewer records and their thumbnails are built once from
 * the data source's query and cached, and a selection change on that data source drops the cached
 * list so the next request rebuilds it. The NextRecord, PreviousRecord and UpdateViewer commands
 * move the caller's cursor. The autofullscreen flag is read from the current user's settings
 * during applyBuild and exposed to the client as a 0/1 integer property.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extensible control that hosts the fullscreen document viewer for the attachments of the calling form.
    /// </summary>
    [FormControlAttribute("DocuViewerFullscreenHost_E2",
                          "/resources/html/FullScreenControl_E2",
                          "DocuViewerFullscreenHostControlBuilder_E2")]
    public class DocuViewerFullscreenHostControl_E2 : FormTemplateControl
    {
        /// <summary>
        /// Set from the user's DocuFullScreenMode_E2 setting in applyBuild; the
        /// AutoFullscreenRequested property mirrors it as 1 or 0.
        /// </summary>
        public bool autoFullscreenRequested;
        public FormRun formRunObject;
        /// <summary>
        /// Cached viewer records; a cache hit needs both cacheBuilt and a non-null list.
        /// </summary>
        public List cachedViewerRecords;
        /// <summary>
        /// Maps each DocuRef RecId to its base64 thumbnail, so single thumbnails can be looked up
        /// without walking the list.
        /// </summary>
        public Map cachedThumbMap;
        public bool cacheBuilt = false;
        public FormProperty autoFullscreenRequestedProp;
        public FormProperty sendCommandToJS;

        public DocuViewerFullscreenHostControl_E2(FormBuildControl _build, FormRun _formRun)
        {
            // @new runs here only for this exact type, so a subclass has to call @new itself.
            if (this.GetType() == typeof(DocuViewerFullscreenHostControl_E2))
            {
                this.@new(_build, _formRun);
            }
        }

        public new void @new(FormBuildControl _build, FormRun _formRun)
        {
            base.@new(_build, _formRun);
            sendCommandToJS = this.addProperty("SendCommandToJavaScript", Types.UtcDateTime);
            formRunObject = _formRun;
            FormDataSource callerDS = formRunObject.dataSource(1) as FormDataSource;
            // Any selection change on the caller's first data source clears the cached viewer
            // records.
            callerDS.OnSelectionChanged += new FormDataSourceEventHandler(this.onCallerRecordChange);

            autoFullscreenRequestedProp = this.addProperty("AutoFullscreenRequested", Types.Integer);
        }

        public virtual bool parmAutoFullscreenRequested(bool _value, bool _useCurrentValue = true)
        {
            // With the default _useCurrentValue of true, the passed value is discarded and the
            // field is returned unchanged; for example, parmAutoFullscreenRequested(true) returns
            // false while the field is false.
            if (_useCurrentValue)
            {
                _value = autoFullscreenRequested;
            }

            autoFullscreenRequested = _value;
            return autoFullscreenRequested;
        }

        public virtual void onCallerRecordChange(FormDataSource sender, FormDataSourceEventArgs e)
        {
            this.invalidateViewerCache();
        }

        [FormPropertyAttribute(FormPropertyKind.Value, "AutoFullscreenRequested")]
        public virtual int AutoFullscreenRequested(int _value, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _value = CastHelper.ObjectToInt(autoFullscreenRequestedProp.parmValue());
            }

            // The property is written from the field, not from _value, so the returned integer is
            // always 1 or 0 according to autoFullscreenRequested.
            autoFullscreenRequestedProp.setValueOrBinding(autoFullscreenRequested ? 1 : 0);
            return CastHelper.ObjectToInt(autoFullscreenRequestedProp.parmValue());
        }

        [FormPropertyAttribute(FormPropertyKind.Value, "SendCommandToJavaScript")]
        public virtual utcdatetime SendCommandToJavaScript(utcdatetime _dtValue, bool _useCurrentValue = true)
        {
            if (_useCurrentValue)
            {
                _dtValue = CastHelper.ObjectToDateTime(sendCommandToJS.parmValue());
            }

            // Whatever value was passed or read, the property is overwritten with the current
            // system time on every call.
            _dtValue = DateTimeUtil.getSystemDateTime();
            sendCommandToJS.setValueOrBinding(_dtValue);
            return CastHelper.ObjectToDateTime(sendCommandToJS.parmValue());
        }

        [FormCommandAttribute("NextRecord", true)]
        public virtual void NextRecord()
        {
            FormDataSource callerDS = formRunObject.dataSource(1) as FormDataSource;
            if (callerDS != null)
            {
                callerDS.next();
            }
        }

        [FormCommandAttribute("PreviousRecord", true)]
        public virtual void PreviousRecord()
        {
            FormDataSource callerDS = formRunObject.dataSource(1) as FormDataSource;
            if (callerDS != null)
            {
                callerDS.prev();
            }
        }

        public virtual List getViewerRecordsFromQuery()
        {
            // A cache hit returns the same List instance, so callers share it.
            if (cacheBuilt && cachedViewerRecords != null)
            {
                return cachedViewerRecords;
            }

            cachedThumbMap = new Map(Types.Int64, Types.String);
            List records = new List(Types.Class);
            DocuRef docuRef;
            object[] thumbnail;

            FormDataSource callerDS = formRunObject.dataSource(1) as FormDataSource;
            Query query = callerDS.query();
            QueryRun queryRun = new QueryRun(query);

            // Each row of the caller's query adds one viewer record; an empty result gives an
            // empty list and an empty thumbnail map.
            while (queryRun.next())
            {
                // A row without a DocuRef buffer falls back to an empty DocuRef, which yields a
                // record with RecId 0.
                docuRef = queryRun.get(DocuRef.__k_DocuRefId) as DocuRef ?? new DocuRef();
                thumbnail = DocuRef_E2_Extension.getThumbnail_E2(docuRef, docuRef);

                DocuViewerRecord_E2 viewerRecord = new DocuViewerRecord_E2(docuRef.RecId, thumbnail);
                viewerRecord.parmName(docuRef.Name, false);
                records.addEnd(viewerRecord);
                // Map.insert replaces an existing key, so two rows with the same RecId leave both
                // in the list but only the later thumbnail in the map.
                cachedThumbMap.insert(docuRef.RecId, viewerRecord.base64Thumb);
            }

            cacheBuilt = true;
            cachedViewerRecords = records;
            return records;
        }

        [FormCommandAttribute("GetViewerRecords", true)]
        public virtual string GetViewerRecords()
        {
            List records = this.getViewerRecordsFromQuery();
            ListEnumerator enumerator = records.getEnumerator();
            // The JSON is built by concatenation; with no records the result is "[]".
            string json = "[";
            bool first = true;

            while (enumerator.Movenext())
            {
                DocuViewerRecord_E2 viewerRecord = (DocuViewerRecord_E2)enumerator.Current();
                if (!first)
                {
                    json = json + ",";
                }

                string thumb = jsonEscape(viewerRecord.base64Thumb);
                string name = jsonEscape(viewerRecord.name);
                // recId is emitted as an unquoted number, %2 takes the escaped thumbnail and %3
                // the escaped name, for example
                // {"recId":5637144576,"name":"a.pdf","base64Thumb":"..."}.
                json = json + PredefinedFunctions.strfmt(
                    "{\"recId\":%1,\"name\":\"%3\",\"base64Thumb\":\"%2\"}",
                    new object[] { PredefinedFunctions.int642str(viewerRecord.recId), thumb, name });
                first = false;
            }

            json = json + "]";
            return json;
        }

        [FormCommandAttribute("GetViewerRecordIds", true)]
        public virtual string GetViewerRecordIds()
        {
            List records = this.getViewerRecordsFromQuery();
            ListEnumerator enumerator = records.getEnumerator();
            string json = "[";
            bool first = true;

            while (enumerator.Movenext())
            {
                DocuViewerRecord_E2 viewerRecord = (DocuViewerRecord_E2)enumerator.Current();
                if (!first)
                {
                    json = json + ",";
                }

                // Same shape as GetViewerRecords but with base64Thumb always empty, so the client
                // can fetch each thumbnail separately through GetThumbnailForRecId.
                string thumb = "";
                string name = jsonEscape(viewerRecord.name);
                json = json + PredefinedFunctions.strfmt(
                    "{\"recId\":%1,\"name\":\"%3\",\"base64Thumb\":\"%2\"}",
                    new object[] { PredefinedFunctions.int642str(viewerRecord.recId), thumb, name });
                first = false;
            }

            json = json + "]";
            return json;
        }

        [FormCommandAttribute("GetThumbnailForRecId", true)]
        public virtual string GetThumbnailForRecId(string _recId)
        {
            string thumbnail = "";

            // Called only to make sure cachedThumbMap is filled; invalidateViewerCache leaves the
            // old map in place, and a rebuild replaces it.
            this.getViewerRecordsFromQuery();

            long recId = PredefinedFunctions.str2int64(_recId);
            // A RecId with no entry in the map returns the empty string.
            if (cachedThumbMap.exists(recId))
            {
                thumbnail = CastHelper.ObjectToString(cachedThumbMap.lookup(recId));
            }
            return thumbnail;
        }

        private static string jsonEscape(string _s)
        {
            // Backslashes are doubled first so the backslashes added by the later steps are not
            // doubled again; for example a"b\c becomes a\"b\\c.
            _s = Global.strReplace(_s, "\\", "\\\\");
            _s = Global.strReplace(_s, "\"", "\\\"");
            // Carriage returns, line feeds and tabs are removed rather than escaped.
            _s = Global.strReplace(_s, "\r", "");
            _s = Global.strReplace(_s, "\n", "");
            _s = Global.strReplace(_s, "\t", "");
            // Forward slashes become \/, which JSON accepts as an escaped slash.
            _s = Global.strReplace(_s, "/", "\\/");
            return _s;
        }

        [FormCommandAttribute("GetCurrentRecId", true)]
        public virtual long GetCurrentRecId()
        {
            FormDataSource callerDS = formRunObject.dataSource(1) as FormDataSource;
            // Returns 0 when there is no data source or no current record.
            if (callerDS == null || callerDS.cursor() == null)
            {
                return 0;
            }

            // A cursor that is not a DocuRef is replaced by an empty DocuRef, so 0 is returned.
            DocuRef docuRef = callerDS.cursor() as DocuRef ?? new DocuRef();
            return docuRef.RecId;
        }

        [FormCommandAttribute("GetCurrentViewerRecId", true)]
        public virtual long GetCurrentViewerRecId()
        {
            FormDataSource callerDS = formRunObject.dataSource(1) as FormDataSource;
            if (callerDS == null || callerDS.cursor() == null)
            {
                return 0;
            }

            DocuRef docuRef = callerDS.cursor() as DocuRef ?? new DocuRef();
            return docuRef.RecId;
        }

        [FormCommandAttribute("UpdateViewer", true)]
        public virtual void UpdateViewer(long _recId)
        {
            DocuRef docuRef = new DocuRef();
            FormDataSource callerDS;

            // RecId 0 means no record, so the cursor is left where it is.
            if (_recId == 0)
            {
                return;
            }

            callerDS = formRunObject.dataSource(1) as FormDataSource;
            if (callerDS == null)
            {
                return;
            }

            // Selects the first DocuRef whose RecId field is compared with _recId in the where
            // node built below.
            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")),
                    new valueNode(_recId),
                    18),
                docuRef);
            docuRef.EndFind();

            // Only a found record moves the caller's cursor; the refresh then redraws the caller
            // form at that record.
            if (docuRef.RecId != 0)
            {
                callerDS.positionToRecord(docuRef);
                callerDS.refresh();
            }
        }

        public virtual void invalidateViewerCache()
        {
            // Only the record list is cleared; cachedThumbMap is rebuilt by the next
            // getViewerRecordsFromQuery call.
            cacheBuilt = false;
            cachedViewerRecords = null;
        }

        public static string DefaultName()
        {
            return "Ettach Fullscreen Document Viewer Host";
        }

        public override void applyBuild()
        {
            base.applyBuild();

            this.setTemplateId("DocuViewerFullscreenHost_E2");
            this.setResourceBundleName("/Resources/Html/FullScreenControl_E2");
            // Reads the current user's DocuFullScreenMode_E2 value and sets the flag only when it
            // equals NoYes.Yes.
            autoFullscreenRequested = (NoYes)SysUserInfo.find().getFieldValue("DocuFullScreenMode_E2") == NoYes.Yes;
        }
    }
}
