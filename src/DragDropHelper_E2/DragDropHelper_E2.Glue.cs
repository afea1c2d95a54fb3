namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The members of DragDropHelper_E2 that no copy of the class holds: the licence call
    /// (funcTest) and the reading of its answer, the per-call state of checkFeature, and the
    /// steps of processResult's state (LicenseCheckClosure, in 019's
    /// DragDropHelper_E2.CocHelperAndClosures.cs) that start it empty and block or unblock the
    /// licence.
    /// </summary>
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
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
        /// Per-call state of checkFeature: the cache handle, the cached container and the licence
        /// data read for one feature. 012's FeatureLicenseCacheContext holds this class under its
        /// readable names, in a file that does not build as a whole.
        /// </summary>
        private sealed class FeatureLicenseCacheContext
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

            public FeatureLicenseCacheContext()
            {
            }

            /// <summary>
            /// Records the answer for this feature in the "ddFeature" cache, replacing an entry
            /// found before, keyed by cache group (index 0) and feature key (index 1).
            /// </summary>
            public void updateCache([In] bool _value)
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
        /// The steps of processResult's state that no copy holds: starting it empty, and the block
        /// and unblock steps the licence result asks for.
        /// </summary>
        private sealed partial class LicenseCheckClosure
        {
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
    }
}
