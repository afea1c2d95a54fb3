namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;

    /// <summary>
    /// The members of DragDropHelper_E2 that the class's parts call but that no part holds: the
    /// call-depth stacks of the dispatching methods, the names the dispatchers call for bodies that
    /// the parts hold under other names, the licence call (funcTest), the check-date cache write,
    /// the per-call state classes and the chain-of-command helper.
    /// </summary>
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// The call-depth stacks of the instance methods, by method name (see vh and vi).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> ue;

        /// <summary>
        /// The body of postInit (019/.10 holds it as uz).
        /// </summary>
        public static void postInitCore([In] XppPrePostArgs args)
        {
            DragDropHelper_E2.uz(args);
        }

        /// <summary>
        /// The body of isDocuForm (019/.12 holds it as vf).
        /// </summary>
        public static bool isDocuFormCore([In] Form _form)
        {
            return DragDropHelper_E2.vf(_form);
        }

        /// <summary>
        /// Stores the check date in the "dateCall" scope under (sCacheGroup, featureKey), replacing
        /// any earlier entry, so each key holds one date, wrapped in a one-element container.
        /// </summary>
        private static void insertCheckDate(
            [In] SysGlobalObjectCache _cache,
            [In] string _featureKey,
            [In] string _sCacheGroup,
            [In] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date)
        {
            object[] key = new object[2];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_featureKey), 1, key);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_sCacheGroup), 0, key);
            if (TrueFalseHelper.TrueFalse(_cache.find("dateCall", key)))
            {
                _cache.remove("dateCall", key);
            }

            object[] value = new object[1];
            PredefinedFunctions.AddToContainer(_date, 0, value);
            _cache.insert("dateCall", key, value);
        }

        /// <summary>
        /// The licence call behind the funcTest overloads. It sends the licence request (tenant,
        /// administrator e-mail, whether a trial is asked for, version) to the endpoint that
        /// ettachEndpoint() gives and acts on the answer: a refusal is reported and leaves the
        /// licence as it is; the block and unblock flags of an answer are applied through
        /// processResult, where a block wins over an unblock. No licence key is written here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [Wrappable(false)]
        private static void funcTest(
            [In] bool _requestTrial,
            [In] string _adminEmail,
            [In, DefaultParameterValue(true)] bool useDefaultRequestTrial,
            [In, DefaultParameterValue(true)] bool useDefaultAdminEmail)
        {
            // The defaults are no trial request and the e-mail stored on the admin user. Each
            // applies only when its flag is true.
            if (useDefaultRequestTrial)
            {
                _requestTrial = false;
            }

            if (useDefaultAdminEmail)
            {
                _adminEmail = SysUserInfo.find("admin").Email;
            }

            __InitStaticFields();

            string endpoint = DragDropHelper_E2.ettachEndpoint();
            string tenant = xInfo.licenseName();
            Dictionary<string, object> request = new Dictionary<string, object>();
            request.Add("License_aadtenant", tenant);
            request.Add("License_adminEmail", _adminEmail);
            request.Add("RequestTrial", _requestTrial);
            request.Add("Version", DragDropHelper_E2.versionNum());

            int statusCode = 0;
            string reason = "";
            string answer = "";
            try
            {
                using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(10);
                    using (System.Net.Http.HttpRequestMessage message = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, endpoint))
                    {
                        message.Content = new System.Net.Http.StringContent(System.Text.Json.JsonSerializer.Serialize(request), System.Text.Encoding.UTF8, "application/json");
                        using (System.Net.Http.HttpResponseMessage response = client.Send(message))
                        {
                            statusCode = (int)response.StatusCode;
                            reason = response.ReasonPhrase ?? "";
                            using (System.IO.StreamReader reader = new System.IO.StreamReader(response.Content.ReadAsStream()))
                            {
                                answer = reader.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (System.Exception exception) when (exception is System.Net.Http.HttpRequestException
                || exception is System.Threading.Tasks.TaskCanceledException
                || exception is InvalidOperationException
                || exception is UriFormatException
                || exception is System.IO.IOException)
            {
                // Without an answer nothing about the licence changes.
                Global.error(PredefinedFunctions.strfmt("The licence server %1 could not be reached: %2", endpoint, exception.Message));
                return;
            }

            DragDropResult_E2 result = DragDropHelper_E2.readLicenseAnswer(answer);
            bool accepted = statusCode >= 200 && statusCode <= 299;

            if (!accepted)
            {
                // A refusal grants nothing: the stored licence stays as it is and is checked again
                // from the stored key on its next use.
                Global.warning(PredefinedFunctions.strfmt("The licence server refused the licence request (%1 %2).", statusCode, reason));
            }

            // The answer's unblock and block flags take effect whether the request was accepted or
            // refused. The code that processResult builds is not kept.
            if (TrueFalseHelper.TrueFalse(result.parmLicense_blocked()) || TrueFalseHelper.TrueFalse(result.parmLicense_unblock()))
            {
                DragDropHelper_E2.processResult(result, true);
            }

            DragDropHelper_E2.resetLicense();

            if (accepted)
            {
                Global.info(PredefinedFunctions.strfmt("The licence server answered the licence request for %1.", tenant));
            }
        }

        /// <summary>
        /// Fills a licence result from the server's answer, a JSON object whose member names are the
        /// result's data-member names. An empty or unreadable answer gives an empty result.
        /// </summary>
        private static DragDropResult_E2 readLicenseAnswer([In] string _answer)
        {
            DragDropResult_E2 result = new DragDropResult_E2();
            if (string.IsNullOrWhiteSpace(_answer))
            {
                return result;
            }

            try
            {
                using (System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(_answer))
                {
                    if (document.RootElement.ValueKind != System.Text.Json.JsonValueKind.Object)
                    {
                        return result;
                    }

                    foreach (System.Text.Json.JsonProperty member in document.RootElement.EnumerateObject())
                    {
                        switch (member.Name)
                        {
                            case "License_aadtenant":
                                result.parmLicense_aadtenant(DragDropHelper_E2.answerString(member.Value));
                                break;
                            case "License_adminEmail":
                                result.parmLicense_adminEmail(DragDropHelper_E2.answerString(member.Value));
                                break;
                            case "License_dynamicsURL":
                                result.parmLicense_dynamicsURL(DragDropHelper_E2.answerString(member.Value));
                                break;
                            case "License_expiryDate":
                                result.parmLicense_expiryDate(DragDropHelper_E2.answerString(member.Value));
                                break;
                            case "License_licenseType":
                                result.parmLicense_licenseType(DragDropHelper_E2.answerInt(member.Value));
                                break;
                            case "License_unblock":
                                result.parmLicense_unblock(DragDropHelper_E2.answerInt(member.Value));
                                break;
                            case "License_reenable":
                                result.parmLicense_reenable(DragDropHelper_E2.answerInt(member.Value));
                                break;
                            case "License_blocked":
                                result.parmLicense_blocked(DragDropHelper_E2.answerInt(member.Value));
                                break;
                        }
                    }
                }
            }
            catch (System.Text.Json.JsonException)
            {
                return new DragDropResult_E2();
            }

            return result;
        }

        private static string answerString([In] System.Text.Json.JsonElement _value)
        {
            return _value.ValueKind == System.Text.Json.JsonValueKind.String ? _value.GetString() : (_value.ValueKind == System.Text.Json.JsonValueKind.Null ? "" : _value.GetRawText());
        }

        private static int answerInt([In] System.Text.Json.JsonElement _value)
        {
            switch (_value.ValueKind)
            {
                case System.Text.Json.JsonValueKind.Number:
                    return _value.TryGetInt32(out int number) ? number : 0;
                case System.Text.Json.JsonValueKind.True:
                    return 1;
                case System.Text.Json.JsonValueKind.String:
                    return PredefinedFunctions.str2int(_value.GetString());
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Sets the call-depth stack of ettachEndpoint (its getter vj is in 019/.15), session slot 6.
        /// </summary>
        [SpecialName]
        public static void vk(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 6), _stack);
        }

        /// <summary>
        /// The call-depth stack of getMimeTypeFromExt, kept in session slot 7.
        /// </summary>
        [SpecialName]
        public static Stack<int> vl()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 7));
        }

        [SpecialName]
        public static void vm(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 7), _stack);
        }

        /// <summary>
        /// The call-depth stack of tnCallBack, kept in session slot 8.
        /// </summary>
        [SpecialName]
        public static Stack<int> vn()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 8));
        }

        [SpecialName]
        public static void vo(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 8), _stack);
        }

        /// <summary>
        /// The call-depth stack of getThumbnailFromImage, kept in session slot 9.
        /// </summary>
        [SpecialName]
        public static Stack<int> vp()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 9));
        }

        [SpecialName]
        public static void vq(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 9), _stack);
        }

        /// <summary>
        /// The call-depth stack of shouldExpandFactPane, kept in session slot 10.
        /// </summary>
        [SpecialName]
        public static Stack<int> wn()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 10));
        }

        [SpecialName]
        public static void wo(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 10), _stack);
        }

        /// <summary>
        /// The call-depth stack of excludeTableFromLookup, kept in session slot 11.
        /// </summary>
        [SpecialName]
        public static Stack<int> wz()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 11));
        }

        [SpecialName]
        public static void xa(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 11), _stack);
        }

        /// <summary>
        /// The call-depth stack of populateTempStoreFromDSWS, kept in session slot 12.
        /// </summary>
        [SpecialName]
        public static Stack<int> getPopulateTempStoreFromDSWSStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 12));
        }

        [SpecialName]
        public static void setPopulateTempStoreFromDSWSStack(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 12), _stack);
        }

        /// <summary>
        /// The call-depth stack of populateTempStoreFromDS, kept in session slot 13.
        /// </summary>
        [SpecialName]
        public static Stack<int> getPopulateTempStoreFromDSStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 13));
        }

        [SpecialName]
        public static void setPopulateTempStoreFromDSStack(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 13), _stack);
        }

        /// <summary>
        /// The call-depth stack of getRecordFromForm, kept in session slot 14.
        /// </summary>
        [SpecialName]
        public static Stack<int> getRecordFromFormStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 14));
        }

        [SpecialName]
        public static void setRecordFromFormStack(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 14), _stack);
        }

        /// <summary>
        /// The call-depth stack of checkForUpdatedLicense, kept in session slot 15.
        /// </summary>
        [SpecialName]
        public static Stack<int> checkForUpdatedLicenseStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 15));
        }

        [SpecialName]
        public static void setCheckForUpdatedLicenseStack(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 15), _stack);
        }

        /// <summary>
        /// The call-depth stack of postInit, kept in session slot 16.
        /// </summary>
        [SpecialName]
        public static Stack<int> postInitCallStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 16));
        }

        [SpecialName]
        public static void setPostInitCallStack(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 16), _stack);
        }

        /// <summary>
        /// The call-depth stack of getControlFromName, kept in session slot 17.
        /// </summary>
        [SpecialName]
        public static Stack<int> getControlFromNameSignatures()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 17));
        }

        [SpecialName]
        public static void getControlFromNameSignatures(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 17), _stack);
        }

        /// <summary>
        /// The call-depth stack of getControlFromNameParent, kept in session slot 18.
        /// </summary>
        [SpecialName]
        public static Stack<int> getControlFromNameParentSignatures()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 18));
        }

        [SpecialName]
        public static void getControlFromNameParentSignatures(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 18), _stack);
        }

        /// <summary>
        /// The call-depth stack of docu_reSearchSubscriber, kept in session slot 19.
        /// </summary>
        [SpecialName]
        public static Stack<int> docu_reSearchSubscriberSignatures()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 19));
        }

        [SpecialName]
        public static void docu_reSearchSubscriberSignatures(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 19), _stack);
        }

        /// <summary>
        /// The call-depth stack of isDocuFormMD, kept in session slot 20.
        /// </summary>
        [SpecialName]
        public static Stack<int> isDocuFormMDSignatures()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 20));
        }

        [SpecialName]
        public static void isDocuFormMDSignatures(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 20), _stack);
        }

        /// <summary>
        /// The call-depth stack of isDocuForm, kept in session slot 21.
        /// </summary>
        [SpecialName]
        public static Stack<int> isDocuFormSignatures()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 21));
        }

        [SpecialName]
        public static void isDocuFormSignatures(Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 21), _stack);
        }

        /// <summary>
        /// Per-call state of checkFeature: the cache handle, the cached container and the licence
        /// data read for one feature.
        /// </summary>
        private sealed class pl
        {
            public DragDropFeature_E2 _feature;
            public SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public string featurekey;
            public bool enabled;
            public DragDropLicenseType_E2 funcResult;
            public SysConfig sysConfig;
            public TagDefinition_E2 tagDefinition;
            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date featureDate;

            public pl()
            {
            }

            /// <summary>
            /// Records the answer for this feature in the "ddFeature" cache, replacing an entry
            /// found before, keyed by cache group (index 0) and feature key (index 1).
            /// </summary>
            public void cxt([In] bool _value)
            {
                if (TrueFalseHelper.TrueFalse(cacheResult))
                {
                    object[] oldKey = new object[2];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, oldKey);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, oldKey);
                    sgoc.remove("ddFeature", oldKey);
                }

                object[] cachedValue = new object[1];
                PredefinedFunctions.AddToContainer(_value, 0, cachedValue);
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, key);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, key);
                sgoc.insert("ddFeature", key, cachedValue);
            }
        }

        /// <summary>
        /// Per-call state of populateTempStoreFromDSWS: the query walk and the buffers and ids of
        /// the current row.
        /// </summary>
        private sealed class PopulateTempStoreFromDSWSLocals
        {
            public FormDataSource fds;
            public FormDataRecordSelectorStore_E2 tempTable;
            public bool _isGrid;
            public Map _fieldMap;
            public bool useDefaultIsGrid;
            public bool useDefaultFieldMap;
            public QueryRun qr;
            public MapEnumerator enumerator;
            public object[] tableIds;
            public object[] fieldids;
            public Common cursor;
            public Common table1;
            public Common table2;
            public Common table3;
            public int tableId1;
            public int tableId2;
            public int tableID3;
            public int fieldId1;
            public int fieldId2;
            public int fieldId3;

            public PopulateTempStoreFromDSWSLocals()
            {
            }

            /// <summary>
            /// Writes one row of the store for the current cursor. Identifier comes from table1's
            /// field 1; Identifier2 and Identifier3 from table2 and table3 when they are set, else
            /// from the record's own identifiers (plain for the second, field-map based for the
            /// third).
            /// </summary>
            public void processRow()
            {
                tempTable.PackedRecord = Global.buf2Con(cursor);
                tempTable.RefTableId = cursor.TableId;
                tempTable.RecordIdentifier = (int)cursor.RecId;
                DragDropRecordID_E2 mappedRecordId = DragDropRecordID_E2.construct(cursor, _fieldMap);
                DragDropRecordID_E2 recordId = DragDropRecordID_E2.construct(cursor);
                tempTable.Identifier = PredefinedFunctions.strfmt("%1", new object[] { table1.LoadField(fieldId1) });
                if (TrueFalseHelper.TrueFalse(table2))
                {
                    tempTable.Identifier2 = PredefinedFunctions.strfmt("%1", new object[] { table2.LoadField(fieldId2) });
                }
                else
                {
                    tempTable.Identifier2 = recordId.getFieldIdentifier2();
                }

                if (TrueFalseHelper.TrueFalse(table3))
                {
                    tempTable.Identifier3 = PredefinedFunctions.strfmt("%1", new object[] { table3.LoadField(fieldId3) });
                }
                else
                {
                    tempTable.Identifier3 = mappedRecordId.getFieldIdentifier3();
                }

                tempTable.Insert();
            }
        }

        /// <summary>
        /// Per-call state of processResult: the licence result, the pieces of the code it builds,
        /// and the block and unblock steps the result asks for.
        /// </summary>
        private sealed class ProcessResultState
        {
            public DragDropResult_E2 _result;
            public bool _isCheck;
            public bool isCheckDefaulted;
            public string dateDay;
            public string dateMth;
            public string dateYr;
            public string tenantLen;
            public string cr1;
            public string cr2;
            public string cr3;
            public string cr4;
            public string date1;
            public string date2;
            public string date3;
            public string date4;
            public string cs1;
            public string cs2;
            public string cs3;
            public string cs4;
            public string expiryDateStr;
            public int Tpos;
            public string expirySubStr;
            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate;
            public int dayofdate;
            public int mthofdate;
            public int yearofdate;
            public int lengthoftenant;
            public int code1;
            public int code2;
            public int code3;
            public int code4;
            public string tenantId;
            public List tenantSplit;
            public ListEnumerator le;
            public string subtenant;
            public string tc1;
            public string tc2;
            public string tc3;
            public string tc4;
            public string section1;
            public string section2;
            public string section3;
            public string section4;

            public ProcessResultState()
            {
            }

            /// <summary>
            /// Starts the state empty: no expiry date, no tenant, every number 0.
            /// </summary>
            public void initialize()
            {
                expiryDateStr = PredefinedFunctions.GetNullString();
                expirySubStr = PredefinedFunctions.GetNullString();
                expiryDate = PredefinedFunctions.GetNullDate();
                Tpos = 0;
                dayofdate = 0;
                mthofdate = 0;
                yearofdate = 0;
                lengthoftenant = 0;
                tenantId = PredefinedFunctions.GetNullString();
                tenantSplit = null;
                le = null;
                subtenant = PredefinedFunctions.GetNullString();
                section1 = PredefinedFunctions.GetNullString();
                section2 = PredefinedFunctions.GetNullString();
                section3 = PredefinedFunctions.GetNullString();
                section4 = PredefinedFunctions.GetNullString();
            }

            /// <summary>
            /// Marks the licence blocked: the licence type stored on the parameters becomes Blocked
            /// (with the time of this check) and the session's blocked flag is set, so isdisabled()
            /// answers true. The licence cache is cleared so the next check reads the stored type.
            /// </summary>
            public void block()
            {
                PredefinedFunctions.ttsbegin();
                DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
                if (TrueFalseHelper.TrueFalse(parameters.RecId))
                {
                    parameters.DragDropLicenseType = DragDropLicenseType_E2.Blocked;
                    parameters.DDLicType = DateTimeUtil.getSystemDateTime();
                    parameters.doUpdate();
                }

                PredefinedFunctions.ttscommit();
                this.setBlockedFlag(true);
                DragDropHelper_E2.resetLicense();
            }

            /// <summary>
            /// Lifts a block: a stored Blocked type goes back to None (no licence type, so the
            /// licence is checked from its key again) and the session's blocked flag is cleared.
            /// </summary>
            public void unblock()
            {
                this.unblock(false);
            }

            /// <summary>
            /// As unblock(); with _clearCaches the licence and blocked caches are also emptied, so
            /// every session reads the licence afresh.
            /// </summary>
            public void unblock([In] bool _clearCaches)
            {
                PredefinedFunctions.ttsbegin();
                DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
                if (TrueFalseHelper.TrueFalse(parameters.RecId) && parameters.DragDropLicenseType == DragDropLicenseType_E2.Blocked)
                {
                    parameters.DragDropLicenseType = DragDropLicenseType_E2.None;
                    parameters.DDLicType = DateTimeUtil.getSystemDateTime();
                    parameters.doUpdate();
                }

                PredefinedFunctions.ttscommit();
                // The flag is dropped, not set to false, so isdisabled() works it out again from
                // the parameters (a switched-off functionality still counts as blocked).
                this.removeBlockedFlag();
                if (_clearCaches)
                {
                    DragDropHelper_E2.resetLicense();
                    DragDropHelper_E2.resetBlocked();
                }
            }

            /// <summary>
            /// Writes the flag that isdisabled() reads: ["_ddBlocked", "isBlocked"] in "ddBlocked".
            /// </summary>
            private void setBlockedFlag([In] bool _blocked)
            {
                this.removeBlockedFlag();
                object[] value = new object[1];
                PredefinedFunctions.AddToContainer(_blocked, 0, value);
                new SysGlobalObjectCache().insert("ddBlocked", this.blockedFlagKey(), value);
            }

            private void removeBlockedFlag()
            {
                SysGlobalObjectCache sgoc = new SysGlobalObjectCache();
                if (TrueFalseHelper.TrueFalse(sgoc.find("ddBlocked", this.blockedFlagKey())))
                {
                    sgoc.remove("ddBlocked", this.blockedFlagKey());
                }
            }

            private object[] blockedFlagKey()
            {
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("isBlocked"), 1, key);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddBlocked"), 0, key);
                return key;
            }
        }

        /// <summary>
        /// The chain-of-command lists of the class and the walkers its dispatching methods call.
        /// The host's boot adds each method of an extension class to the list of the same name
        /// (with its type in the parallel type list for instance methods). Index 0 runs first; the
        /// class's own body runs after the last entry. The lists are shared by every session; the
        /// call positions are kept per session (static methods) or per object (instance methods).
        /// </summary>
        public class DragDropHelper_E2CoCHelper
        {
            public static List<DragDropHelper_E2.ba> ettachEndpointList = new List<DragDropHelper_E2.ba>(4);

            public static List<DragDropHelper_E2.bb> getMimeTypeFromExtList = new List<DragDropHelper_E2.bb>(4);

            public static List<DragDropHelper_E2.bc> getfdsSelectorList = new List<DragDropHelper_E2.bc>(4);
            public static List<Type> getfdsSelectorTypeList = new List<Type>(4);

            public static List<DragDropHelper_E2.bd> getfdsMapList = new List<DragDropHelper_E2.bd>(4);
            public static List<Type> getfdsMapTypeList = new List<Type>(4);

            public static List<DragDropHelper_E2.be> getfieldMapList = new List<DragDropHelper_E2.be>(4);
            public static List<Type> getfieldMapTypeList = new List<Type>(4);

            public static List<DragDropHelper_E2.bf> parmRecordList = new List<DragDropHelper_E2.bf>(4);
            public static List<Type> parmRecordTypeList = new List<Type>(4);

            public static List<DragDropHelper_E2.bg> getcallerFormList = new List<DragDropHelper_E2.bg>(4);
            public static List<Type> getcallerFormTypeList = new List<Type>(4);

            public static List<DragDropHelper_E2.bh> tnCallBackList = new List<DragDropHelper_E2.bh>(4);

            public static List<DragDropHelper_E2.bi> ThumbnailCallbackList = new List<DragDropHelper_E2.bi>(4);
            public static List<Type> ThumbnailCallbackTypeList = new List<Type>(4);

            public static List<DragDropHelper_E2.bj> getThumbnailFromImageList = new List<DragDropHelper_E2.bj>(4);

            public static List<DragDropHelper_E2.br> populateTempStoreFromDSWSList = new List<DragDropHelper_E2.br>(4);

            public static List<DragDropHelper_E2.bq> populateTempStoreFromDSList = new List<DragDropHelper_E2.bq>(4);

            public static List<DragDropHelper_E2.bs> getRecordFromFormList = new List<DragDropHelper_E2.bs>(4);

            public static List<DragDropHelper_E2.bt> checkForUpdatedLicenseList = new List<DragDropHelper_E2.bt>(4);

            public static List<DragDropHelper_E2.bu> postInitList = new List<DragDropHelper_E2.bu>(4);

            public static List<DragDropHelper_E2.bv> shouldExpandFactPaneList = new List<DragDropHelper_E2.bv>(4);

            public static List<DragDropHelper_E2.bw> getControlFromNameList = new List<DragDropHelper_E2.bw>(4);

            public static List<DragDropHelper_E2.bx> getControlFromNameParentList = new List<DragDropHelper_E2.bx>(4);

            public static List<DragDropHelper_E2.bz> docu_reSearchSubscriberList = new List<DragDropHelper_E2.bz>(4);

            public static List<DragDropHelper_E2.ca> isDocuFormMDList = new List<DragDropHelper_E2.ca>(4);

            public static List<DragDropHelper_E2.cb> isDocuFormList = new List<DragDropHelper_E2.cb>(4);

            public static List<DragDropHelper_E2.cc> excludeTableFromLookupList = new List<DragDropHelper_E2.cc>(4);

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static string ciw(DragDropHelper_E2 instance)
            {
                Stack<int> positions = DragDropHelper_E2.vj();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < ettachEndpointList.Count)
                    {
                        DragDropHelper_E2.ba next = ettachEndpointList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next();
                    }
                }
                return DragDropHelper_E2.ettachEndpointInner();
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static string cix(DragDropHelper_E2 instance, string _ext)
            {
                Stack<int> positions = DragDropHelper_E2.vl();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < getMimeTypeFromExtList.Count)
                    {
                        DragDropHelper_E2.bb next = getMimeTypeFromExtList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_ext);
                    }
                }
                return DragDropHelper_E2.getMimeTypeFromExtInner(_ext);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static bool cjd(DragDropHelper_E2 instance)
            {
                Stack<int> positions = DragDropHelper_E2.vn();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < tnCallBackList.Count)
                    {
                        DragDropHelper_E2.bh next = tnCallBackList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next();
                    }
                }
                return DragDropHelper_E2.tnCallBackInner();
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static System.Drawing.Image cjf(DragDropHelper_E2 instance, System.Drawing.Image _image)
            {
                Stack<int> positions = DragDropHelper_E2.vp();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < getThumbnailFromImageList.Count)
                    {
                        DragDropHelper_E2.bj next = getThumbnailFromImageList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_image);
                    }
                }
                return DragDropHelper_E2.uo(_image);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static bool cjr(DragDropHelper_E2 instance)
            {
                Stack<int> positions = DragDropHelper_E2.wn();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < shouldExpandFactPaneList.Count)
                    {
                        DragDropHelper_E2.bv next = shouldExpandFactPaneList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next();
                    }
                }
                return DragDropHelper_E2.va();
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static bool cjx(DragDropHelper_E2 instance, int _tableId)
            {
                Stack<int> positions = DragDropHelper_E2.wz();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < excludeTableFromLookupList.Count)
                    {
                        DragDropHelper_E2.cc next = excludeTableFromLookupList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_tableId);
                    }
                }
                return DragDropHelper_E2.vg(_tableId);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static void populateTempStoreFromDSWSCoCStatic(DragDropHelper_E2 instance, FormDataSource _fds, FormDataRecordSelectorStore_E2 _tempTable, bool _isGrid, Map _fieldMap, bool _useDefaultIsGrid, bool _useDefaultFieldMap)
            {
                Stack<int> positions = DragDropHelper_E2.getPopulateTempStoreFromDSWSStack();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < populateTempStoreFromDSWSList.Count)
                    {
                        DragDropHelper_E2.br next = populateTempStoreFromDSWSList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        next(_fds, _tempTable, _isGrid, _fieldMap);
                        return;
                    }
                }
                DragDropHelper_E2.populateTempStoreFromDSWSStaticImpl(_fds, _tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static void populateTempStoreFromDSCoCStatic(DragDropHelper_E2 instance, FormDataSource _fds, FormDataRecordSelectorStore_E2 _tempTable, bool _isGrid, Map _fieldMap, bool _useDefaultIsGrid, bool _useDefaultFieldMap)
            {
                Stack<int> positions = DragDropHelper_E2.getPopulateTempStoreFromDSStack();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < populateTempStoreFromDSList.Count)
                    {
                        DragDropHelper_E2.bq next = populateTempStoreFromDSList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        next(_fds, _tempTable, _isGrid, _fieldMap);
                        return;
                    }
                }
                DragDropHelper_E2.populateTempStoreFromDSStaticImpl(_fds, _tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static Common getRecordFromFormCoCStatic(DragDropHelper_E2 instance, FormRun _formRun, FormDataSource _fds, bool _grid, Map _fieldMap, bool _useDefaultFds, bool _useDefaultGrid, bool _useDefaultFieldMap)
            {
                Stack<int> positions = DragDropHelper_E2.getRecordFromFormStack();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < getRecordFromFormList.Count)
                    {
                        DragDropHelper_E2.bs next = getRecordFromFormList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_formRun, _fds, _grid, _fieldMap);
                    }
                }
                return DragDropHelper_E2.getRecordFromFormStaticImpl(_formRun, _fds, _grid, _fieldMap, _useDefaultFds, _useDefaultGrid, _useDefaultFieldMap);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static void checkForUpdatedLicenseNext(DragDropHelper_E2 instance)
            {
                Stack<int> positions = DragDropHelper_E2.checkForUpdatedLicenseStack();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < checkForUpdatedLicenseList.Count)
                    {
                        DragDropHelper_E2.bt next = checkForUpdatedLicenseList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        next();
                        return;
                    }
                }
                DragDropHelper_E2.manageLicenseNotificationDate();
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static void postInit(DragDropHelper_E2 instance, XppPrePostArgs _args)
            {
                Stack<int> positions = DragDropHelper_E2.postInitCallStack();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < postInitList.Count)
                    {
                        DragDropHelper_E2.bu next = postInitList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        next(_args);
                        return;
                    }
                }
                DragDropHelper_E2.postInitCore(_args);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static FormBuildControl DragDropHelper_E2__getControlFromName(DragDropHelper_E2 instance, Form _form, string _name)
            {
                Stack<int> positions = DragDropHelper_E2.getControlFromNameSignatures();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < getControlFromNameList.Count)
                    {
                        DragDropHelper_E2.bw next = getControlFromNameList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_form, _name);
                    }
                }
                return DragDropHelper_E2.getControlFromNameCore(_form, _name);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static FormBuildControl DragDropHelper_E2__getControlFromNameParent(DragDropHelper_E2 instance, FormBuildControl _control, string _name)
            {
                Stack<int> positions = DragDropHelper_E2.getControlFromNameParentSignatures();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < getControlFromNameParentList.Count)
                    {
                        DragDropHelper_E2.bx next = getControlFromNameParentList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_control, _name);
                    }
                }
                return DragDropHelper_E2.getControlFromNameParentCore(_control, _name);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static void DragDropHelper_E2__docu_reSearchSubscriber(DragDropHelper_E2 instance, FormRun _formRun)
            {
                Stack<int> positions = DragDropHelper_E2.docu_reSearchSubscriberSignatures();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < docu_reSearchSubscriberList.Count)
                    {
                        DragDropHelper_E2.bz next = docu_reSearchSubscriberList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        next(_formRun);
                        return;
                    }
                }
                DragDropHelper_E2.docu_reSearchSubscriberCore(_formRun);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static bool DragDropHelper_E2__isDocuFormMD(DragDropHelper_E2 instance, AxForm _form)
            {
                Stack<int> positions = DragDropHelper_E2.isDocuFormMDSignatures();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < isDocuFormMDList.Count)
                    {
                        DragDropHelper_E2.ca next = isDocuFormMDList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_form);
                    }
                }
                return DragDropHelper_E2.isDocuFormMDCore(_form);
            }

            /// <summary>
            /// Runs the extension at the top position of the call's stack and moves the position on,
            /// so a "next" call inside that extension reaches the following one; past the last entry
            /// the class's own body runs.
            /// </summary>
            [DebuggerHidden]
            public static bool DragDropHelper_E2__isDocuForm(DragDropHelper_E2 instance, Form _form)
            {
                Stack<int> positions = DragDropHelper_E2.isDocuFormSignatures();
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    if (index < isDocuFormList.Count)
                    {
                        DragDropHelper_E2.cb next = isDocuFormList[index];
                        positions.Pop();
                        positions.Push(index + 1);
                        return next(_form);
                    }
                }
                return DragDropHelper_E2.isDocuFormCore(_form);
            }

            /// <summary>
            /// As the static walkers, but the positions are kept on the object, and an extension
            /// registered for another type than the object's (or a base of it) is passed over.
            /// </summary>
            [DebuggerHidden]
            public static FormDataSourceSelector_E2 ciy(DragDropHelper_E2 instance)
            {
                Stack<int> positions = instance.vh("getfdsSelector");
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    while (index < getfdsSelectorList.Count && index < getfdsSelectorTypeList.Count
                        && !(instance.GetType().Equals(getfdsSelectorTypeList[index]) || instance.GetType().IsSubclassOf(getfdsSelectorTypeList[index])))
                    {
                        index++;
                    }
                    positions.Pop();
                    if (index < getfdsSelectorList.Count)
                    {
                        DragDropHelper_E2.bc next = getfdsSelectorList[index];
                        positions.Push(index + 1);
                        return next(instance);
                    }
                    // No extension is left for this object: the advanced position is put back
                    // so the depth stays balanced, and the class's own body runs.
                    positions.Push(index);
                }
                return instance.getfdsSelectorInner();
            }

            /// <summary>
            /// As the static walkers, but the positions are kept on the object, and an extension
            /// registered for another type than the object's (or a base of it) is passed over.
            /// </summary>
            [DebuggerHidden]
            public static Map ciz(DragDropHelper_E2 instance)
            {
                Stack<int> positions = instance.vh("getfdsMap");
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    while (index < getfdsMapList.Count && index < getfdsMapTypeList.Count
                        && !(instance.GetType().Equals(getfdsMapTypeList[index]) || instance.GetType().IsSubclassOf(getfdsMapTypeList[index])))
                    {
                        index++;
                    }
                    positions.Pop();
                    if (index < getfdsMapList.Count)
                    {
                        DragDropHelper_E2.bd next = getfdsMapList[index];
                        positions.Push(index + 1);
                        return next(instance);
                    }
                    // No extension is left for this object: the advanced position is put back
                    // so the depth stays balanced, and the class's own body runs.
                    positions.Push(index);
                }
                return instance.getfdsMapInner();
            }

            /// <summary>
            /// As the static walkers, but the positions are kept on the object, and an extension
            /// registered for another type than the object's (or a base of it) is passed over.
            /// </summary>
            [DebuggerHidden]
            public static Map cja(DragDropHelper_E2 instance)
            {
                Stack<int> positions = instance.vh("getfieldMap");
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    while (index < getfieldMapList.Count && index < getfieldMapTypeList.Count
                        && !(instance.GetType().Equals(getfieldMapTypeList[index]) || instance.GetType().IsSubclassOf(getfieldMapTypeList[index])))
                    {
                        index++;
                    }
                    positions.Pop();
                    if (index < getfieldMapList.Count)
                    {
                        DragDropHelper_E2.be next = getfieldMapList[index];
                        positions.Push(index + 1);
                        return next(instance);
                    }
                    // No extension is left for this object: the advanced position is put back
                    // so the depth stays balanced, and the class's own body runs.
                    positions.Push(index);
                }
                return instance.getfieldMapInner();
            }

            /// <summary>
            /// As the static walkers, but the positions are kept on the object, and an extension
            /// registered for another type than the object's (or a base of it) is passed over.
            /// </summary>
            [DebuggerHidden]
            public static Common cjb(DragDropHelper_E2 instance, Common _record, bool _useDefaultRecord)
            {
                Stack<int> positions = instance.vh("parmRecord");
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    while (index < parmRecordList.Count && index < parmRecordTypeList.Count
                        && !(instance.GetType().Equals(parmRecordTypeList[index]) || instance.GetType().IsSubclassOf(parmRecordTypeList[index])))
                    {
                        index++;
                    }
                    positions.Pop();
                    if (index < parmRecordList.Count)
                    {
                        DragDropHelper_E2.bf next = parmRecordList[index];
                        positions.Push(index + 1);
                        return next(instance, _record);
                    }
                    // No extension is left for this object: the advanced position is put back
                    // so the depth stays balanced, and the class's own body runs.
                    positions.Push(index);
                }
                return instance.parmRecordInner(_record, _useDefaultRecord);
            }

            /// <summary>
            /// As the static walkers, but the positions are kept on the object, and an extension
            /// registered for another type than the object's (or a base of it) is passed over.
            /// </summary>
            [DebuggerHidden]
            public static FormRun cjc(DragDropHelper_E2 instance)
            {
                Stack<int> positions = instance.vh("getcallerForm");
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    while (index < getcallerFormList.Count && index < getcallerFormTypeList.Count
                        && !(instance.GetType().Equals(getcallerFormTypeList[index]) || instance.GetType().IsSubclassOf(getcallerFormTypeList[index])))
                    {
                        index++;
                    }
                    positions.Pop();
                    if (index < getcallerFormList.Count)
                    {
                        DragDropHelper_E2.bg next = getcallerFormList[index];
                        positions.Push(index + 1);
                        return next(instance);
                    }
                    // No extension is left for this object: the advanced position is put back
                    // so the depth stays balanced, and the class's own body runs.
                    positions.Push(index);
                }
                return instance.getcallerFormInner();
            }

            /// <summary>
            /// As the static walkers, but the positions are kept on the object, and an extension
            /// registered for another type than the object's (or a base of it) is passed over.
            /// </summary>
            [DebuggerHidden]
            public static bool cje(DragDropHelper_E2 instance)
            {
                Stack<int> positions = instance.vh("ThumbnailCallback");
                if (positions != null && positions.Count != 0)
                {
                    int index = positions.Peek();
                    while (index < ThumbnailCallbackList.Count && index < ThumbnailCallbackTypeList.Count
                        && !(instance.GetType().Equals(ThumbnailCallbackTypeList[index]) || instance.GetType().IsSubclassOf(ThumbnailCallbackTypeList[index])))
                    {
                        index++;
                    }
                    positions.Pop();
                    if (index < ThumbnailCallbackList.Count)
                    {
                        DragDropHelper_E2.bi next = ThumbnailCallbackList[index];
                        positions.Push(index + 1);
                        return next(instance);
                    }
                    // No extension is left for this object: the advanced position is put back
                    // so the depth stays balanced, and the class's own body runs.
                    positions.Push(index);
                }
                return instance.ThumbnailCallbackInner();
            }
        }
    }
}
