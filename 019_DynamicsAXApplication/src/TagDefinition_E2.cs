/*
 * Keeps a table of tags, each row tying a tag name to one referenced record by table id, record id
 * and company, and offers lookups, creation and orphan cleanup over it. The static constructor
 * resolves the table, field and index ids once; the typed properties and the private expression
 * helpers near the end use them to read fields and to build where-clauses for the Find/EndFind
 * selects. createTagFromRecord runs a chain of feature and setup checks, then builds or refreshes
 * a tag either in its own user-connection transaction or through createTagFromRecordTTS. Both
 * paths re-check the cursor and a direct SQL query before inserting. getOrphanTaskBundle groups
 * tags by referenced table and company and collects tags whose record no longer exists until the
 * bundle is full.
 */
namespace Dynamics.AX.Application
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;

    [Serializable]
    public class TagDefinition_E2 : Common
    {
        /// <summary>
        /// Operator codes handed to newBinNode: EqualOperator compares a field with a value or
        /// another field, and AndOperator joins two expressions.
        /// </summary>
        private const int EqualOperator = 18;
        private const int AndOperator = 13;
        /// <summary>
        /// Join type codes passed to Join in findDocuRef: the inner join for the tag reference and
        /// the exists join for the tag itself.
        /// </summary>
        private const int InnerJoinType = 0;
        private const int ExistsJoinType = 2;
        /// <summary>
        /// Extended data type names given to GetEdtStringTruncated, so tag names and record
        /// identifier strings are cut to column length before they are stored or compared.
        /// </summary>
        private const string TagNameType = "TagName_E2";
        private const string RecordIdentifiersType = "FileDetails_E2";

        /// <summary>
        /// Ids resolved by name in the static constructor; every accessor, select and expression
        /// helper in the class depends on them being set.
        /// </summary>
        public static readonly int __k_TagDefinition_E2Id;
        public static readonly int __k_TagName_ID;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_RefTableId_ID;
        public static readonly int __k_RefCompanyId_ID;
        public static readonly int __k_BaseDocTag_ID;
        public static readonly int __k_TableLabel_E2_ID;
        public static readonly int __k_RecordIdentifiers_E2_ID;
        public static readonly int __k_RecordIdx_Idx_ID;
        public static readonly int __k_TagIdx_Idx_ID;

        /// <summary>
        /// The table id must be resolved first, because each Fieldname2id and Indexname2id call
        /// below takes it as the table argument.
        /// </summary>
        static TagDefinition_E2()
        {
            __k_TagDefinition_E2Id = PredefinedFunctions.Tablename2id("TagDefinition_E2");
            ReflectionCallHelper.InitializeXppType("TagDefinition_E2");
            __k_TagName_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "TagName");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RefRecId");
            __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RefTableId");
            __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RefCompanyId");
            __k_BaseDocTag_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "BaseDocTag");
            __k_TableLabel_E2_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "TableLabel_E2");
            __k_RecordIdentifiers_E2_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RecordIdentifiers_E2");
            __k_RecordIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagDefinition_E2Id, "RecordIdx");
            __k_TagIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagDefinition_E2Id, "TagIdx");
        }

        /// <summary>
        /// The default constructor binds the buffer to this table's id; the other two pass a table
        /// id or kernel cursor straight to the base.
        /// </summary>
        public TagDefinition_E2() : base(__k_TagDefinition_E2Id)
        {
        }

        public TagDefinition_E2(int _tableId) : base(_tableId)
        {
        }

        public TagDefinition_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        /// <summary>
        /// Gives the framework an empty buffer of this type when it needs a new record of this
        /// table.
        /// </summary>
        public override Common makeRecord()
        {
            return new TagDefinition_E2();
        }

        public override int __tablehandle()
        {
            return __k_TagDefinition_E2Id;
        }

        /// <summary>
        /// Each property reads or writes the current buffer through its resolved field id, and the
        /// getter casts the stored value to the property type.
        /// </summary>
        public string TagName
        {
            get { return (string)this.Field(__k_TagName_ID); }
            set { this.FieldSet(value, __k_TagName_ID); }
        }

        public long RefRecId
        {
            get { return (long)this.Field(__k_RefRecId_ID); }
            set { this.FieldSet(value, __k_RefRecId_ID); }
        }

        public int RefTableId
        {
            get { return (int)this.Field(__k_RefTableId_ID); }
            set { this.FieldSet(value, __k_RefTableId_ID); }
        }

        public string RefCompanyId
        {
            get { return (string)this.Field(__k_RefCompanyId_ID); }
            set { this.FieldSet(value, __k_RefCompanyId_ID); }
        }

        public NoYes BaseDocTag
        {
            get { return (NoYes)this.Field(__k_BaseDocTag_ID); }
            set { this.FieldSet(value, __k_BaseDocTag_ID); }
        }

        public string TableLabel_E2
        {
            get { return (string)this.Field(__k_TableLabel_E2_ID); }
            set { this.FieldSet(value, __k_TableLabel_E2_ID); }
        }

        public string RecordIdentifiers_E2
        {
            get { return (string)this.Field(__k_RecordIdentifiers_E2_ID); }
            set { this.FieldSet(value, __k_RecordIdentifiers_E2_ID); }
        }

        /// <summary>
        /// orig and data rewrap the base results through asTagDefinition, so callers get a typed
        /// buffer even when the base returns a plain Common.
        /// </summary>
        public new TagDefinition_E2 orig()
        {
            return TagDefinition_E2.asTagDefinition(base.orig());
        }

        public new TagDefinition_E2 data()
        {
            return TagDefinition_E2.asTagDefinition(base.data());
        }

        public new TagDefinition_E2 data(Common _source)
        {
            return TagDefinition_E2.asTagDefinition(base.data(_source));
        }

        /// <summary>
        /// Selects the row with this name under an update lock inside a transaction, sets the name
        /// and writes the buffer, whether the select found a row or not.
        /// </summary>
        public static TagDefinition_E2 createTagFromName(
            string _tagName
            )
        {
            TagDefinition_E2        ret = new TagDefinition_E2();

            // Truncating first makes the lookup and the stored value use the same cut-down name
            // that find also produces.
            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, TagNameType);

            PredefinedFunctions.ttsbegin();
            ret = TagDefinition_E2.find(_tagName, true);
            ret.TagName = _tagName;
            ret.Write();
            PredefinedFunctions.ttscommit();

            return ret;
        }

        /// <summary>
        /// Looks up an existing tag directly from the database, bypassing the record cache.
        /// </summary>
        public static TagDefinition_E2 findSQLDefinition(
            Common  _record,
            string  _tagName
        )
        {
            // When the feature check fails or nothing matches, the result stays an empty buffer
            // with RecId 0, which is what callers test for.
            TagDefinition_E2        ret = new TagDefinition_E2();

            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, TagNameType);

            if (!DragDropHelper_E2.checkFeatureStr("findSQLDefinition"))
            {
                return ret;
            }

            Connection connection = new Connection();
            // Matches the same four keys as matchesRecord, plus Partition, reading the database
            // directly instead of through the record cursor.
            string sql = "SELECT top(1) RECID FROM [dbo].[TagDefinition_E2] tagDefinition where tagDefinition.[RefRecId] = @RefRecId"
                        + " AND tagDefinition.[RefTableId] = @RefTableId"
                        + " AND tagDefinition.[RefCompanyId] = @RefCompanyId"
                        + " AND tagDefinition.[TagName] = @TagName"
                        + " AND tagDefinition.[Partition] = @Partition";

            // The execute permission is asserted for exactly this statement text before the
            // statement is created and run.
            SqlStatementExecutePermission perm = new SqlStatementExecutePermission(sql);
            perm.assert();

            Statement statement = connection.createStatement();

            // Values from the source record are bound as named parameters; the company comes from
            // the record's dataAreaId.
            Map sqlParams = SqlParams.create();
            Map_Extension.add(sqlParams, "RefRecId", _record.RecId);
            Map_Extension.add(sqlParams, "RefTableId", _record.TableId);
            Map_Extension.add(sqlParams, "RefCompanyId", _record.dataAreaId);
            Map_Extension.add(sqlParams, "TagName", _tagName);
            Map_Extension.add(sqlParams, "Partition", _record.Partition);

            ResultSet resultSet = statement.executeQueryWithParameters(sql, sqlParams);

            // Only the first row's first column, the RecId, is copied, so the returned buffer is
            // meaningful only for its RecId.
            if (resultSet.next())
            {
                ret.RecId = resultSet.getInt64(1);
            }

            return ret;
        }

        public static TagDefinition_E2 createTagFromRecordTTS(
            Common  _record,
            string  _tagName    = "",
            bool    _manual     = false
        )
        {
            TagDefinition_E2        existing = new TagDefinition_E2();
            TagDefinition_E2        ret = new TagDefinition_E2();
            // A manual tag is stored with BaseDocTag No; an automatic one is stored with Yes.
            bool                    baseTagDoc = !_manual;

            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, TagNameType);

            // An empty name falls back to the record's title from getFieldIdentifier1, truncated
            // to the tag name length.
            if (string.IsNullOrEmpty(_tagName))
            {
                _tagName = EdtHelper.GetEdtStringTruncated(TagDefinition_E2.getFieldIdentifier1(_record), TagNameType);
            }

            // Messages are silenced while the tag is written, and the current infolog line is
            // remembered so that messages added after it can be cleared when a duplicate key
            // occurs.
            Info infolog = TagDefinition_E2.currentInfolog();
            SysInfologLevel origInfoLog = infolog.infologLevel();
            infolog.setInfoLogLevel(SysInfologLevel.None);
            int line = infolog.line();
            try
            {
                // The select reads without locks, so the update further down selects the row again
                // by RecId under a lock.
                ret.selectLocked(false);
                ret.Find(ret.__tablehandle());
                PredefinedFunctions.Where(TagDefinition_E2.matchesRecord(ret, _tagName, _record.TableId, _record.RecId, _record.dataAreaId), ret);
                ret.EndFind();

                // existing keeps a copy of the row as read, before the fields below overwrite ret,
                // so the change check can compare old and new values.
                existing.data(ret);
                ret.TagName                 = _tagName;
                ret.RefRecId                = _record.RecId;
                ret.RefTableId              = _record.TableId;
                // The company is truncated to the SelectableDataArea length before it is stored.
                ret.RefCompanyId            = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
                ret.BaseDocTag              = baseTagDoc ? NoYes.Yes : NoYes.No;
                // The identifiers come from DragDropRecordID_E2 for the record, called with
                // argument 1, then formatted as a string and cut to the FileDetails_E2 length.
                ret.RecordIdentifiers_E2    = EdtHelper.GetEdtStringTruncated(
                    PredefinedFunctions.strfmt("%1", new object[] { DragDropRecordID_E2.construct(_record).getConcatenatedIdentifiers(1) }),
                    RecordIdentifiersType);

                // The table label is filled only when a dictionary entry exists for the referenced
                // table id.
                Microsoft.Dynamics.Ax.Xpp.DictTable d = new Microsoft.Dynamics.Ax.Xpp.DictTable(ret.RefTableId);
                if (TrueFalseHelper.TrueFalse(d))
                {
                    ret.TableLabel_E2        = EdtHelper.GetEdtStringTruncated(d.Label(), "TableLabel");
                }

                if (TrueFalseHelper.TrueFalse(ret)) // Record exists - Update
                {
                    // A write happens only when the identifiers or BaseDocTag changed, for example
                    // when BaseDocTag was Yes and a manual call now sets No. The row is relocked
                    // by RecId in its own short transaction and saved with doUpdate.
                    if (!EqualHelper.Equal(existing.RecordIdentifiers_E2, ret.RecordIdentifiers_E2) || existing.BaseDocTag != ret.BaseDocTag)
                    {
                        TagDefinition_E2 lockedRecord;

                        PredefinedFunctions.ttsbegin();
                        lockedRecord = TagDefinition_E2.findRecId(ret.RecId, true);
                        lockedRecord.RecordIdentifiers_E2   = ret.RecordIdentifiers_E2;
                        lockedRecord.BaseDocTag             = ret.BaseDocTag;
                        lockedRecord.doUpdate();
                        PredefinedFunctions.ttscommit();
                    }
                }
                else // Record not exists in cursor - check DB
                {
                    // Before inserting, the tag is looked up again through the cursor and then
                    // through direct SQL, and it is inserted only when both lookups return
                    // nothing. If either finds a row, ret is returned with the new values but is
                    // not a stored row.
                    if (   !TrueFalseHelper.TrueFalse(TagDefinition_E2.findFromCursor(_tagName, _record))
                        && TagDefinition_E2.findSQLDefinition(_record, _tagName).RecId == 0)
                    {
                        PredefinedFunctions.ttsbegin();
                        ret.Insert();
                        PredefinedFunctions.ttscommit();
                    }
                }
            }
            catch (DuplicateKeyException)
            {
                // On a duplicate key, the messages added since the remembered line are dropped,
                // and the stored row is read again so the caller gets the persisted tag.
                infolog.clear(line);

                // Find record again from DB
                ret = TagDefinition_E2.findFromCursor(_tagName, _record);
            }
            catch (Exception)
            {
                // Any other exception aborts the transaction and restores the infolog level before
                // it is thrown again.
                PredefinedFunctions.ttsabort();
                infolog.setInfoLogLevel(origInfoLog);
                throw;
            }

            // The level is restored both after a normal run and after a duplicate key has been
            // handled.
            infolog.setInfoLogLevel(origInfoLog);

            return ret;
        }

        public static TagDefinition_E2 createTagFromRecord(
            Common  _record,
            string  _tagName    = "",
            bool    _manual     = false
        )
        {
            // Each early return below hands back an empty buffer with RecId 0 and creates nothing.
            TagDefinition_E2        ret = new TagDefinition_E2();

            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, TagNameType);

            if (DragDropHelper_E2.isdisabled())
            {
                return ret;
            }

            if (DragDropHelper_E2.checkDocuLink())
            {
                return ret;
            }

            // When the table is not set up for this feature, a manual call still goes ahead; an
            // automatic call stops here.
            if (!DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_record.TableId)) && !_manual)
            {
                return ret;
            }

            if (!TrueFalseHelper.TrueFalse(_record))
            {
                return ret;
            }

            // Records of DragDropDocTable_E2 are never tagged.
            if (_record.TableId == DragDropDocTable_E2.__k_DragDropDocTable_E2Id)
            {
                return ret;
            }

            bool baseTagDoc = !_manual;

            if (string.IsNullOrEmpty(_tagName))
            {
                _tagName = EdtHelper.GetEdtStringTruncated(TagDefinition_E2.getFieldIdentifier1(_record), TagNameType);
            }

            // When the feature flag is on, the name already resolved above is passed to the TTS
            // variant and its result is returned unchanged.
            if (DragDropHelper_E2.checkFeatureStr("TagDefinitionTTS"))
            {
                ret = TagDefinition_E2.createTagFromRecordTTS(_record, _tagName, _manual);
                return ret;
            }

            Info infolog = TagDefinition_E2.currentInfolog();
            SysInfologLevel origInfoLog = infolog.infologLevel();
            infolog.setInfoLogLevel(SysInfologLevel.None);
            int line = infolog.line();
            try
            {
                // An outer transaction and a separate user-connection transaction are opened, and
                // the buffer is bound to that connection, so its select, update and insert all run
                // there.
                PredefinedFunctions.ttsbegin();
                UserConnection connection = new UserConnection(true);  // true for a user connection
                connection.ttsbegin();
                ret.setConnection(connection);

                ret.Find(ret.__tablehandle());
                // The row is selected for update so that Update below can write to it directly.
                ret.ForUpdate();
                PredefinedFunctions.Where(TagDefinition_E2.matchesRecord(ret, _tagName, _record.TableId, _record.RecId, _record.dataAreaId), ret);
                ret.EndFind();

                ret.TagName                 = _tagName;
                ret.RefRecId                = _record.RecId;
                ret.RefTableId              = _record.TableId;
                ret.RefCompanyId            = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
                ret.BaseDocTag              = baseTagDoc ? NoYes.Yes : NoYes.No;
                ret.RecordIdentifiers_E2    = EdtHelper.GetEdtStringTruncated(
                    PredefinedFunctions.strfmt("%1", new object[] { DragDropRecordID_E2.construct(_record).getConcatenatedIdentifiers(1) }),
                    RecordIdentifiersType);

                Microsoft.Dynamics.Ax.Xpp.DictTable d = new Microsoft.Dynamics.Ax.Xpp.DictTable(ret.RefTableId);
                if (TrueFalseHelper.TrueFalse(d))
                {
                    ret.TableLabel_E2        = EdtHelper.GetEdtStringTruncated(d.Label(), "TableLabel");
                }

                // Unlike the TTS path, a found row is always updated, even when no field changed.
                if (TrueFalseHelper.TrueFalse(ret)) // Record exists - Update
                {
                    ret.Update();
                }
                else // Record not exists in cursor - check DB
                {
                    // The cursor and SQL re-checks build their own buffers and do not use the user
                    // connection set on ret.
                    if (   !TrueFalseHelper.TrueFalse(TagDefinition_E2.findFromCursor(_tagName, _record))
                        && TagDefinition_E2.findSQLDefinition(_record, _tagName).RecId == 0)
                    {
                        ret.Insert();
                    }
                }

                // The user connection is committed first, then the outer transaction.
                connection.ttscommit();
                PredefinedFunctions.ttscommit();
            }
            catch (DuplicateKeyException)
            {
                // A duplicate key here is swallowed; unlike the TTS path, the unsaved buffer is
                // returned as it is. Other exceptions restore the infolog level and are thrown
                // again, but do not roll back the transactions.
                infolog.clear(line);
            }
            catch (Exception)
            {
                infolog.setInfoLogLevel(origInfoLog);
                throw;
            }

            infolog.setInfoLogLevel(origInfoLog);

            return ret;
        }

        /// <summary>
        /// Returns the record this tag points at, selected by RefRecId in the table given by
        /// RefTableId and the company given by RefCompanyId.
        /// </summary>
        public override Common getCursor()
        {
            Common          ret = new Common();

            // An empty Common is returned only when the company is empty and RefRecId is zero
            // together.
            if (string.IsNullOrEmpty(this.RefCompanyId) && this.RefRecId == 0)
            {
                return ret;
            }

            // The select runs in the tag's company, and the company switch is undone when the
            // using block is disposed.
            using (IDisposable disposable = PredefinedFunctions.changecompany(this.RefCompanyId))
            {
                // Create record
                SysDictTable    dictTable   = new SysDictTable(this.RefTableId);

                // A null from Makerecord, when no buffer can be built for RefTableId, is replaced
                // by a null-cursor Common so the select below returns nothing.
                ret = dictTable.Makerecord();

                if (ret == null)
                {
                    ret = new Common();
                    ret.SetNullCursor();
                }

                ret.Find(ret.__tablehandle());
                // The RecId field id is looked up on the buffer's own table, because the
                // referenced table can be any table.
                PredefinedFunctions.Where(
                    TagDefinition_E2.fieldEquals(ret, PredefinedFunctions.Fieldname2id(ret.__tablehandle(), "recId"), new valueNode(this.RefRecId)),
                    ret);
                ret.EndFind();
            }

            return ret;
        }

        /// <summary>
        /// Matches on the tag name alone, not on a referenced record, and returns whichever
        /// matching row the select fetches.
        /// </summary>
        public static TagDefinition_E2 find(
            string          _tagName,
            bool            _forUpdate = false
            )
        {
            TagDefinition_E2        ret = new TagDefinition_E2();

            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, TagNameType);

            // With _forUpdate the row is locked for update; otherwise selectLocked(false) reads it
            // without taking locks.
            ret.selectForUpdate(_forUpdate);

            if (!_forUpdate)
            {
                ret.selectLocked(false);
            }

            ret.Find(ret.__tablehandle());
            PredefinedFunctions.Where(TagDefinition_E2.fieldEquals(ret, __k_TagName_ID, new valueNode(_tagName)), ret);
            ret.EndFind();

            return ret;
        }

        /// <summary>
        /// Finds a tag by its record identifiers, falling back to the tag name.
        /// </summary>
        public static TagDefinition_E2 findFromRecordId(
            string          _tagName,
            bool            _forUpdate = false
            )
        {
            TagDefinition_E2        ret = new TagDefinition_E2();

            // The value is truncated to the record identifier length and matched against
            // RecordIdentifiers_E2; if no row matches, find truncates it again to the tag name
            // length and matches it against TagName.
            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, RecordIdentifiersType);

            ret.selectForUpdate(_forUpdate);

            if (!_forUpdate)
            {
                ret.selectLocked(false);
            }

            ret.Find(ret.__tablehandle());
            PredefinedFunctions.Where(TagDefinition_E2.fieldEquals(ret, __k_RecordIdentifiers_E2_ID, new valueNode(_tagName)), ret);
            ret.EndFind();

            if (!TrueFalseHelper.TrueFalse(ret))
            {
                ret = TagDefinition_E2.find(_tagName);
            }

            return ret;
        }

        public static TagDefinition_E2 findFromCursor(
            string          _tagName,
            Common          _cursor,
            bool            _forUpdate = false
            )
        {
            // Matches the tag name together with the table id, record id and company of the given
            // cursor.
            TagDefinition_E2        ret = new TagDefinition_E2();

            _tagName = EdtHelper.GetEdtStringTruncated(_tagName, TagNameType);

            ret.selectForUpdate(_forUpdate);

            if (!_forUpdate)
            {
                ret.selectLocked(false);
            }

            ret.Find(ret.__tablehandle());
            PredefinedFunctions.Where(TagDefinition_E2.matchesRecord(ret, _tagName, _cursor.TableId, _cursor.RecId, _cursor.dataAreaId), ret);
            ret.EndFind();

            return ret;
        }

        /// <summary>
        /// Find from cursor, using the record's title as tag name
        /// </summary>
        /// <param name="_cursor"></param>
        /// <param name="_forUpdate"></param>
        /// <returns></returns>
        public static TagDefinition_E2 findFromRecord(
            Common          _cursor,
            bool            _forUpdate = false
            )
        {
            // The tag name is taken from the record's title through getFieldIdentifier1 and is not
            // truncated before it is matched.
            TagDefinition_E2        ret = new TagDefinition_E2();
            string                  fieldId = TagDefinition_E2.getFieldIdentifier1(_cursor);

            ret.selectForUpdate(_forUpdate);

            if (!_forUpdate)
            {
                ret.selectLocked(false);
            }

            ret.Find(ret.__tablehandle());
            PredefinedFunctions.Where(TagDefinition_E2.matchesRecord(ret, fieldId, _cursor.TableId, _cursor.RecId, _cursor.dataAreaId), ret);
            ret.EndFind();

            return ret;
        }

        /// <summary>
        /// Get title from record
        /// </summary>
        /// <param name="_record"></param>
        /// <returns></returns>
        /// <remarks>
        /// Title is used for tagging. This function also allows calling the table method getFieldIdentifier1
        /// which tables can override as needed
        /// </remarks>
        public static string getFieldIdentifier1(
            Common _record
        )
        {
            string          ret = null;
            string          methodName = "getFieldIdentifier1";

            // Returns an empty string when the feature is disabled.
            if (DragDropHelper_E2.isdisabled())
            {
                return "";
            }
            // caller is called from TagDefinition_E2 itself, could result in endless loop
            if (_record.TableId == __k_TagDefinition_E2Id)
            {
                return "";
            }
            // The record's table is also checked by name against this table.
            if (EqualHelper.Equal(PredefinedFunctions.Tableid2name(_record.TableId), "TagDefinition_E2"))
            {
                return "";
            }

            // A table without a dictionary entry yields an empty string.
            Microsoft.Dynamics.Ax.Xpp.DictTable dict = new Microsoft.Dynamics.Ax.Xpp.DictTable(_record.TableId);
            if (!TrueFalseHelper.TrueFalse(dict))
            {
                return "";
            }

            // If the record's table defines getFieldIdentifier1, it is called on the record and
            // its result converted to a string; a non-empty result is returned as is.
            if (SysDictTable.hasMethod(dict, methodName))
            {
                ret = CastHelper.ObjectToString(dict.Callobject(methodName, _record, new object[0]));
            }

            if (!string.IsNullOrEmpty(ret))
            {
                return ret;
            }

            // Otherwise the first title field is used, and a table with no title field, where the
            // id is 0, yields an empty string.
            if (dict.Titlefield1() == 0)
            {
                return "";
            }

            // The title field's value is loaded from the record and formatted as a string through
            // %1.
            return PredefinedFunctions.strfmt("%1", new object[] { _record.LoadField(dict.Titlefield1()) });
        }

        /// <summary>
        /// Returns the first document reference linked through a TagRef_E2 row to a tag that points
        /// at the given company, table id and record id, or an empty DocuRef when none matches.
        /// </summary>
        public static DocuRef findDocuRef(
            string _refDataAreaId,
            int _refTableId,
            long _refRecId
        )
        {
            DocuRef             docuRef = new DocuRef();
            TagRef_E2           refTagRef = new TagRef_E2();
            TagDefinition_E2    refTagDef = new TagDefinition_E2();
            Common              docuRefCursor = docuRef;

            // The company is truncated to the DataAreaId length before it is compared with
            // RefCompanyId.
            _refDataAreaId = EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId");

            docuRefCursor.Find(docuRef.__tablehandle());

            // The inner join keeps only tag references whose RefTableId is the DocuRef table and
            // whose RefRecId is the document reference's recid.
            refTagRef.Join(InnerJoinType, docuRef, refTagRef.__tablehandle());
            PredefinedFunctions.Where(
                TagDefinition_E2.andAlso(
                    TagDefinition_E2.fieldEquals(refTagRef, TagRef_E2.__k_RefTableId_ID, new valueNode(DocuRef.__k_DocuRefId)),
                    TagDefinition_E2.fieldsEqual(refTagRef, TagRef_E2.__k_RefRecId_ID, docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "recid"))),
                refTagRef);

            // The exists join requires a tag whose RecId equals the reference's TagRefId and whose
            // company, table id and record id match the arguments; no tag fields are fetched.
            refTagDef.Join(ExistsJoinType, refTagRef, refTagDef.__tablehandle());
            PredefinedFunctions.Where(
                TagDefinition_E2.andAlso(
                    TagDefinition_E2.andAlso(
                        TagDefinition_E2.andAlso(
                            TagDefinition_E2.fieldsEqual(refTagDef, PredefinedFunctions.Fieldname2id(refTagDef.__tablehandle(), "RecId"), refTagRef, TagRef_E2.__k_TagRefId_ID),
                            TagDefinition_E2.fieldEquals(refTagDef, __k_RefCompanyId_ID, new valueNode(_refDataAreaId))),
                        TagDefinition_E2.fieldEquals(refTagDef, __k_RefTableId_ID, new valueNode(_refTableId))),
                    TagDefinition_E2.fieldEquals(refTagDef, __k_RefRecId_ID, new valueNode(_refRecId))),
                refTagDef);

            // Ending the outer find runs the whole joined select and fills docuRef with the first
            // match.
            docuRefCursor.EndFind();

            return docuRef;
        }

        /// <summary>
        /// Can be used in validateDelete to determinate that a table is not in use
        ///
        /// Can NOT be used to delete TAG definitions
        ///
        /// </summary>
        /// <param name="_tableId"></param>
        /// <returns></returns>
        public static bool tableUsed(int _tableId)
        {
            // A first-only select fetches only the RecId of any tag that references the table id;
            // a non-zero RecId means the table is referenced.
            TagDefinition_E2 tagDefinition = new TagDefinition_E2();

            tagDefinition.Find(tagDefinition.__tablehandle());
            FieldList fieldList = new FieldList();
            fieldList.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 0);
            tagDefinition.AggregationList(fieldList);
            tagDefinition.FirstOnly();
            PredefinedFunctions.Where(TagDefinition_E2.fieldEquals(tagDefinition, __k_RefTableId_ID, new valueNode(_tableId)), tagDefinition);
            tagDefinition.EndFind();

            return tagDefinition.RecId != 0;
        }

        /// <summary>
        /// Find record by recid
        /// </summary>
        /// <param name="_recId"></param>
        /// <param name="_forUpdate"></param>
        /// <returns></returns>
        public static TagDefinition_E2 findRecId(
            long _recId,
            bool _forUpdate = false
        )
        {
            // Selects by RecId, locked when _forUpdate is set and otherwise read without locks.
            TagDefinition_E2        ret = new TagDefinition_E2();

            ret.selectForUpdate(_forUpdate);

            if (!_forUpdate)
            {
                ret.selectLocked(false);
            }

            ret.Find(ret.__tablehandle());
            PredefinedFunctions.Where(
                TagDefinition_E2.fieldEquals(ret, PredefinedFunctions.Fieldname2id(ret.__tablehandle(), "RecId"), new valueNode(_recId)),
                ret);
            ret.EndFind();

            return ret;
        }

        /// <summary>
        /// Creates a task bundle of tag definitions whose referenced record no longer exists
        /// </summary>
        /// <param name="_recordCount"></param>
        /// <returns></returns>
        /// <remarks>
        /// Improve perfomance by doing joins and select it directly from db instead of cursor select
        /// </remarks>
        public static TagDefDeleteOrphanTaskBundle getOrphanTaskBundle(int _recordCount = 1000)
        {
            // A SQL template whose placeholders are filled for each table and company group. %9 is
            // either empty or a partition filter ending in AND, so it slots in before the join
            // condition inside NOT EXISTS. It returns tag RecIds whose RefRecId has no row in the
            // referenced table.
            string query = "SELECT ref.%4 FROM %1 ref WHERE ref.%3=@Partition AND "
                        + "ref.%5=@RefTableId AND "
                        + "ref.%6=@RefCompanyId AND "
                        + "NOT EXISTS "
                        + "(SELECT 1 FROM %2 t WHERE %9 "
                        + "ref.%7=t.%8)";
            string partitionFilter = "t.%1=@Partition AND";

            TagDefinition_E2 tagDefinition = new TagDefinition_E2();

            // The bundle is created with _recordCount as its size; isFull stops every loop below
            // once it is reached.
            TagDefDeleteOrphanTaskBundle    ret = TagDefDeleteOrphanTaskBundle.construct();
            ret.parmRecordCount(_recordCount);

            // Companies and tables that are skipped in the main loop are collected here; tables in
            // missingTables are handled after it.
            Set                             missingCompanies = new Set(Types.String);
            Set                             missingTables = new Set(Types.Integer);
            // The flag chooses direct SQL or a Query with a no-exists join, and the dictionary and
            // connection are built only for the SQL path.
            bool                            directSQLflight = DragDropHelper_E2.checkFeatureStr("directSQLFlight");
            Microsoft.Dynamics.Ax.Xpp.DictTable tagDefinitionDict = null;
            Connection                      connection = null;

            if (directSQLflight)
            {
                tagDefinitionDict = new Microsoft.Dynamics.Ax.Xpp.DictTable(__k_TagDefinition_E2Id);
                connection = new Connection();
            }

            try
            {
                // Tags are grouped by RefTableId and RefCompanyId, so each pass of the loop
                // handles one distinct table and company pair, and rows with a zero RefTableId are
                // left out by the where.
                tagDefinition.Search(tagDefinition.__tablehandle());
                FieldList selectionList = new FieldList();
                selectionList.Add(__k_RefTableId_ID, 0);
                selectionList.Add(__k_RefCompanyId_ID, 0);
                tagDefinition.AggregationList(selectionList);
                PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefTableId_ID), tagDefinition);
                FieldList groupByList = new FieldList();
                groupByList.Add(__k_RefTableId_ID, 1);
                groupByList.Add(__k_RefCompanyId_ID, 1);
                tagDefinition.Group(groupByList);

                while (tagDefinition.NextRec())
                {
                    // A company that no longer exists is recorded and its tags are skipped.
                    if (!xDataArea.exist(tagDefinition.RefCompanyId))
                    {
                        missingCompanies.add(tagDefinition.RefCompanyId);
                        continue;
                    }

                    Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = new Microsoft.Dynamics.Ax.Xpp.DictTable(tagDefinition.RefTableId);

                    // A table id with no dictionary entry is recorded, so all of its tags are
                    // added later as orphans.
                    if (!TrueFalseHelper.TrueFalse(dictTable))
                    {
                        missingTables.add(tagDefinition.RefTableId);
                        continue;
                    }

                    if (directSQLflight)
                    {
                        // Temporary tables, and tables with no SQL name, cannot be queried
                        // directly, so they are treated like missing tables.
                        if (dictTable.Istempdb() || string.IsNullOrEmpty(dictTable.Name(DbBackend.Sql)))
                        {
                            missingTables.add(tagDefinition.RefTableId);
                            continue;
                        }

                        // An empty partition field name on the referenced table leaves %9 empty,
                        // so the NOT EXISTS then checks only RecId.
                        string partitionName = EdtHelper.GetEdtStringTruncated(
                            dictTable.Fieldname(dictTable.Fieldname2id("Partition"), DbBackend.Sql),
                            "FieldName");
                        string partitionWhere = "";

                        if (!string.IsNullOrEmpty(partitionName))
                        {
                            partitionWhere = PredefinedFunctions.strfmt(partitionFilter, new object[] { partitionName });
                        }

                        // Placeholders 1 to 9 take, in order: the tag table, the referenced table,
                        // the tag Partition, RecId, RefTableId, RefCompanyId and RefRecId columns,
                        // the referenced RecId column and the partition filter.
                        string executeQuery = PredefinedFunctions.strfmt(query, new object[]
                                                {
                                                    tagDefinitionDict.Name(DbBackend.Sql),
                                                    dictTable.Name(DbBackend.Sql),
                                                    tagDefinitionDict.Fieldname(tagDefinitionDict.Fieldname2id("Partition"), DbBackend.Sql),
                                                    tagDefinitionDict.Fieldname(tagDefinitionDict.Fieldname2id("RecId"), DbBackend.Sql),
                                                    tagDefinitionDict.Fieldname(__k_RefTableId_ID, DbBackend.Sql),
                                                    tagDefinitionDict.Fieldname(__k_RefCompanyId_ID, DbBackend.Sql),
                                                    tagDefinitionDict.Fieldname(__k_RefRecId_ID, DbBackend.Sql),
                                                    dictTable.Fieldname(dictTable.Fieldname2id("RecId"), DbBackend.Sql),
                                                    partitionWhere
                                                });

                        Statement stmt = connection.createStatement();

                        try
                        {
                            // The assert covers this group's query text; the finally block reverts
                            // it and closes the statement even if the query fails.
                            SqlStatementExecutePermission perm = new SqlStatementExecutePermission(executeQuery);
                            perm.assert();

                            Map sqlParams = SqlParams.create();
                            Map_Extension.add(sqlParams, "RefTableId", tagDefinition.RefTableId);
                            Map_Extension.add(sqlParams, "RefCompanyId", tagDefinition.RefCompanyId);
                            Map_Extension.add(sqlParams, "Partition", tagDefinition.Partition);

                            ResultSet resultSet = stmt.executeQueryWithParameters(executeQuery, sqlParams);

                            // Each returned tag RecId becomes one delete task, and reading stops
                            // once the bundle is full.
                            while (resultSet.next())
                            {
                                ret.addTask(TagDefDeleteOrphanTask.newTask(resultSet.getInt64(1)));
                                if (ret.isFull())
                                {
                                    break;
                                }
                            }
                        }
                        finally
                        {
                            CodeAccessPermission.revertAssert();

                            if (stmt != null)
                            {
                                stmt.close();
                            }
                        }
                    }
                    else
                    {
                        int             tagRecIdFieldId = dictTable.Fieldname2id("RecId");
                        Query           tagQuery;
                        QueryRun        queryRun;

                        tagQuery = new Query();
                        // Cross-company is allowed because the company is limited by the range on
                        // RefCompanyId rather than by the current company.
                        tagQuery.allowCrossCompany(true);

                        QueryBuildDataSource    tagDefinitionDS = tagQuery.addDataSource(__k_TagDefinition_E2Id);
                        tagDefinitionDS.fetchMode(QueryFetchMode.One2One);
                        tagDefinitionDS.addSelectionField(PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RecId"));
                        QueryBuildRange         tagDefinitionRange;

                        tagDefinitionRange = tagDefinitionDS.addRange(__k_RefTableId_ID);
                        tagDefinitionRange.value(Global.queryValue(tagDefinition.RefTableId));

                        tagDefinitionRange = tagDefinitionDS.addRange(__k_RefCompanyId_ID);
                        tagDefinitionRange.value(Global.queryValue(tagDefinition.RefCompanyId));

                        // For valid time state tables, the query's date or datetime range is
                        // widened from the minimum to the maximum value, depending on the type of
                        // the valid-from field.
                        if (dictTable.Isvalidtimestatetable())      // Multiple rows are counted as not existing, if table has validFrom - validTo -fields
                        {
                            DictField valFromField = new DictField(dictTable.Id(), dictTable.Getvalidtimestatevalidfromfieldid());

                            if (TrueFalseHelper.TrueFalse(valFromField))
                            {
                                if (valFromField.baseType() == Types.UtcDateTime)
                                {
                                    tagQuery.validTimeStateDateTimeRange(DateTimeUtil.minValue(), DateTimeUtil.maxValue());
                                }
                                else
                                {
                                    tagQuery.validTimeStateDateRange(Global.dateNull(), Global.dateMax());
                                }
                            }
                        }

                        // The referenced table is linked only by RefRecId to its RecId, with
                        // relations turned off, and the no-exists join keeps only tags with no
                        // matching record.
                        QueryBuildDataSource    bs = tagDefinitionDS.addDataSource(tagDefinition.RefTableId);
                        bs.relations(false);
                        bs.addLink(__k_RefRecId_ID, tagRecIdFieldId);
                        bs.joinMode(JoinMode.NoExistsJoin);

                        queryRun = new QueryRun(tagQuery);

                        while (queryRun.next())
                        {
                            // getNo(1) returns the tag data source, whose only selected field is
                            // RecId.
                            Common              buffer = queryRun.getNo(1);
                            long                recId = buffer.RecId;
                            TagDefDeleteOrphanTask delTask = TagDefDeleteOrphanTask.newTask(recId);
                            ret.addTask(delTask);
                            if (ret.isFull())
                            {
                                break;
                            }
                        }
                    }

                    // Leaves the group loop once the bundle is full.
                    if (ret.isFull())
                    {
                        break;
                    }
                }
            }
            finally
            {
                // The connection is finalized only if the SQL path created it, including when an
                // exception leaves the loop.
                if (connection != null)
                {
                    connection.finalize();
                }
            }

            // When room is left, every tag referencing a missing table is added, in any company,
            // until the bundle is full.
            if (!ret.isFull() && !missingTables.empty())
            {
                SetEnumerator enumerator = missingTables.getEnumerator();
                while (enumerator.Movenext())
                {
                    tagDefinition.Search(tagDefinition.__tablehandle());
                    FieldList recIdList = new FieldList();
                    recIdList.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 0);
                    tagDefinition.AggregationList(recIdList);
                    PredefinedFunctions.Where(TagDefinition_E2.fieldEquals(tagDefinition, __k_RefTableId_ID, new valueNode(enumerator.Current())), tagDefinition);

                    while (tagDefinition.NextRec())
                    {
                        TagDefDeleteOrphanTask delTask = TagDefDeleteOrphanTask.newTask(tagDefinition.RecId);
                        ret.addTask(delTask);
                        if (ret.isFull())
                        {
                            break;
                        }
                    }
                    if (ret.isFull())
                    {
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// A result that is a concrete table buffer is cast through GetMapTable; a plain Common
        /// becomes a new null-cursor buffer of this type.
        /// </summary>
        private static TagDefinition_E2 asTagDefinition(Common _buffer)
        {
            if (_buffer.GetType() != typeof(Common))
            {
                return (TagDefinition_E2)_buffer.GetMapTable();
            }

            TagDefinition_E2 ret = new TagDefinition_E2();
            ret.SetNullCursor();
            return ret;
        }

        /// <summary>
        /// Returns the session's infolog object, used to silence and clear messages while tags are
        /// written.
        /// </summary>
        private static Info currentInfolog()
        {
            return (Info)XppObjectBase.GetInfologVar();
        }

        /// <summary>
        /// Builds TagName, RefTableId, RefRecId and RefCompanyId equalities on _tag, joined with
        /// AND; it is shared by the create paths, findFromCursor and findFromRecord.
        /// </summary>
        private static exprNode matchesRecord(TagDefinition_E2 _tag, string _tagName, int _tableId, long _recId, string _dataAreaId)
        {
            return TagDefinition_E2.andAlso(
                TagDefinition_E2.andAlso(
                    TagDefinition_E2.andAlso(
                        TagDefinition_E2.fieldEquals(_tag, __k_TagName_ID, new valueNode(_tagName)),
                        TagDefinition_E2.fieldEquals(_tag, __k_RefTableId_ID, new valueNode(_tableId))),
                    TagDefinition_E2.fieldEquals(_tag, __k_RefRecId_ID, new valueNode(_recId))),
                TagDefinition_E2.fieldEquals(_tag, __k_RefCompanyId_ID, new valueNode(_dataAreaId)));
        }

        /// <summary>
        /// Builds a field-equals-value node for a where-clause on the given buffer.
        /// </summary>
        private static exprNode fieldEquals(Common _buffer, int _fieldId, valueNode _value)
        {
            return PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_buffer, _fieldId), _value, EqualOperator);
        }

        /// <summary>
        /// Builds a field-equals-field node across two buffers, as used for the join conditions in
        /// findDocuRef.
        /// </summary>
        private static exprNode fieldsEqual(Common _buffer, int _fieldId, Common _otherBuffer, int _otherFieldId)
        {
            return PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(_buffer, _fieldId),
                PredefinedFunctions.newFieldExpr(_otherBuffer, _otherFieldId),
                EqualOperator);
        }

        /// <summary>
        /// Joins two expressions with AND; nesting calls builds longer conjunctions.
        /// </summary>
        private static exprNode andAlso(exprNode _left, exprNode _right)
        {
            return PredefinedFunctions.newBinNode(_left, _right, AndOperator);
        }
    }
}
