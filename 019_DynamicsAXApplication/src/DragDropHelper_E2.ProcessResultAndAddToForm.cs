/*
 * Turns a license record into a four-part key string and decides whether a form should get
 * drag-and-drop support. processResult reads the expiry date, tenant and license type from a
 * DragDropResult_E2, maps them through the class's static lookup containers, and joins four
 * sections with dashes. Along the way it applies any unblock or block flag the record carries.
 * addToForm and initOptions use the stored license type and per-form setup to accept or reject a
 * form name, with optional pre and post event handlers able to change the input and result.
 * postInit attaches to FormRun.init and either runs its core directly or goes through registered
 * chain-of-command wrappers.
 */
namespace Dynamics.AX.Application;

using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

/// <summary>
/// <para>class: <c>DragDropHelper_E2</c></para>
/// </summary>
public sealed partial class DragDropHelper_E2 : XppObjectBase
{
    /// <summary>
    /// Builds the key from four sources: expiry date parts, the tenant name's length,
    /// per-license-type codes and characters of the tenant's first dot-separated segment. Each
    /// source is looked up in charIndex, numIndex, listIndex or tenantIndex. When _isCheckDefaulted
    /// is true the caller did not supply _isCheck, so it is forced to false before being copied
    /// into the closure. All intermediate values live on the LicenseCheckClosure instance rather
    /// than in locals, and initialize runs before any field is assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute, Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    private static string processResult([In]DragDropResult_E2 _result, [In]bool _isCheck, [In, DefaultParameterValue(true)]bool _isCheckDefaulted)
    {
        // Divisor used to pick the middle character of the tenant segment for tc4.
        int parentLocalBase0 = 2;
        __InitStaticFields();

        string i;

        try
        {
            // Paired with the exit trace in the finally block, so every entry is matched by an
            // exit even when a lookup or conversion throws.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::processResult", 1393u);
            DragDropHelper_E2.LicenseCheckClosure state = new DragDropHelper_E2.LicenseCheckClosure();
            if (_isCheckDefaulted)
            {
                _isCheck = false;
            }

            state._result = _result;
            state._isCheck = _isCheck;
            state.isCheckDefaulted = _isCheckDefaulted;
            state.initialize();
            state.dateDay = PredefinedFunctions.GetNullString();
            state.dateMth = PredefinedFunctions.GetNullString();
            state.dateYr = PredefinedFunctions.GetNullString();
            state.tenantLen = PredefinedFunctions.GetNullString();
            state.cr1 = PredefinedFunctions.GetNullString();
            state.cr2 = PredefinedFunctions.GetNullString();
            state.cr3 = PredefinedFunctions.GetNullString();
            state.cr4 = PredefinedFunctions.GetNullString();
            state.date1 = PredefinedFunctions.GetNullString();
            state.date2 = PredefinedFunctions.GetNullString();
            state.date3 = PredefinedFunctions.GetNullString();
            state.date4 = PredefinedFunctions.GetNullString();
            state.cs1 = PredefinedFunctions.GetNullString();
            state.cs2 = PredefinedFunctions.GetNullString();
            state.cs3 = PredefinedFunctions.GetNullString();
            state.cs4 = PredefinedFunctions.GetNullString();
            // The expiry value is expected to be a timestamp with a T separating date from time;
            // only the part before the T is kept. Example: "2025-06-30T00:00:00" gives Tpos 11 and
            // expirySubStr "2025-06-30".
            state.expiryDateStr = state._result.parmLicense_expiryDate();
            state.Tpos = PredefinedFunctions.StrScan(state.expiryDateStr, "T", 1, PredefinedFunctions.Strlen(state.expiryDateStr));
            state.expirySubStr = PredefinedFunctions.Substr(state.expiryDateStr, 1, state.Tpos - 1);
            // The 321 sequence argument reads the substring in year, month, day order, so the
            // example above yields day 30, month 6, and a year of 2025.
            state.expiryDate = PredefinedFunctions.Str2Date(state.expirySubStr, 321);
            state.dayofdate = PredefinedFunctions.Dayofmth(state.expiryDate);
            state.mthofdate = PredefinedFunctions.Mthofyr(state.expiryDate);
            // The year is stored as an offset from 2019, so 2025 becomes 6; this offset, not the
            // full year, is used as a container index and digit below.
            state.yearofdate = PredefinedFunctions.Year(state.expiryDate) - 2019;
            state.lengthoftenant = PredefinedFunctions.Strlen(state._result.parmLicense_aadtenant());
            state.code1 = 0;
            state.code2 = 0;
            state.code3 = 0;
            state.code4 = 0;
            // qpeek is 1-based, so each value picks that position from the container. Day 30 takes
            // element 30 of charIndex, and a 36-character tenant takes element 36. Values past the
            // container's length depend on qpeek's out-of-range behavior.
            state.dateDay = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, state.dayofdate));
            state.dateMth = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, state.mthofdate));
            state.dateYr = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, state.yearofdate));
            state.tenantLen = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, state.lengthoftenant));
            state.cr1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, state.lengthoftenant));
            state.cr2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, state.dayofdate));
            state.cr3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, state.yearofdate));
            state.cr4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, state.mthofdate));
            // Only the first digit of each number is kept, so a day of 30 gives "3" and a year
            // offset of 6 gives "6".
            state.date1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.yearofdate), 1, 1);
            state.date2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.lengthoftenant), 1, 1);
            state.date3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.mthofdate), 1, 1);
            state.date4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.dayofdate), 1, 1);
            int licenseType = state._result.parmLicense_licenseType();
            // Each branch fills a four-slot container from index 3 down to 0 and then reads it
            // back with 1-based qpeek. As a result code1 receives the value stored at slot 0.
            // Tracing type 0: slots 0..3 hold 5, 4, 5, 4, so code1..code4 become 5, 4, 5, 4. Any
            // type other than 0, 1 or 2 falls to the default codes.
            switch (licenseType)
            {
                case 0:
                    int code1_1 = 5;
                    int code2_1 = 4;
                    int code3_1 = 5;
                    int code4_1 = 4;
                    object[] localCode = new object[4];
                    PredefinedFunctions.AddToContainer(code4_1, 3, localCode);
                    PredefinedFunctions.AddToContainer(code3_1, 2, localCode);
                    PredefinedFunctions.AddToContainer(code2_1, 1, localCode);
                    PredefinedFunctions.AddToContainer(code1_1, 0, localCode);
                    object[] code = localCode;
                    state.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code, 1));
                    state.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code, 2));
                    state.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code, 3));
                    state.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code, 4));
                    break;

                case 1:
                    int code1_2 = 8;
                    int code2_2 = 1;
                    int code3_2 = 9;
                    int code4_2 = 3;
                    object[] localCode2 = new object[4];
                    PredefinedFunctions.AddToContainer(code4_2, 3, localCode2);
                    PredefinedFunctions.AddToContainer(code3_2, 2, localCode2);
                    PredefinedFunctions.AddToContainer(code2_2, 1, localCode2);
                    PredefinedFunctions.AddToContainer(code1_2, 0, localCode2);
                    object[] code2 = localCode2;
                    state.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code2, 1));
                    state.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code2, 2));
                    state.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code2, 3));
                    state.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code2, 4));
                    break;

                case 2:
                    int code1_3 = 3;
                    int code2_3 = 6;
                    int code3_3 = 9;
                    int code4_3 = 9;
                    object[] localCode3 = new object[4];
                    PredefinedFunctions.AddToContainer(code4_3, 3, localCode3);
                    PredefinedFunctions.AddToContainer(code3_3, 2, localCode3);
                    PredefinedFunctions.AddToContainer(code2_3, 1, localCode3);
                    PredefinedFunctions.AddToContainer(code1_3, 0, localCode3);
                    object[] code3 = localCode3;
                    state.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code3, 1));
                    state.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code3, 2));
                    state.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code3, 3));
                    state.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code3, 4));
                    break;

                default:
                    int code1_4 = 2;
                    int code2_4 = 2;
                    int code3_4 = 7;
                    int code4_4 = 7;
                    object[] localCode4 = new object[4];
                    PredefinedFunctions.AddToContainer(code4_4, 3, localCode4);
                    PredefinedFunctions.AddToContainer(code3_4, 2, localCode4);
                    PredefinedFunctions.AddToContainer(code2_4, 1, localCode4);
                    PredefinedFunctions.AddToContainer(code1_4, 0, localCode4);
                    object[] code4 = localCode4;
                    state.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code4, 1));
                    state.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code4, 2));
                    state.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code4, 3));
                    state.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(code4, 4));
                    break;
            }

            // The per-type codes select entries from listIndex, so the license type changes
            // cs1..cs4 and therefore the middle of every section.
            state.cs1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, state.code1));
            state.cs2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, state.code2));
            state.cs3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, state.code3));
            state.cs4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, state.code4));
            state.tenantId = state._result.parmLicense_aadtenant();
            // Only the first segment before a dot is used, so "contoso.example.com" yields
            // subtenant "contoso". The enumerator is advanced once before Current is read.
            state.tenantSplit = Global.strSplit(state.tenantId, ".");
            state.le = state.tenantSplit.getEnumerator();
            state.le.Movenext();
            state.subtenant = CastHelper.ObjectToString(state.le.Current());
            // These stay as null strings when the segment is empty, and the sections are then
            // built without a tenant character.
            state.tc1 = PredefinedFunctions.GetNullString();
            state.tc2 = PredefinedFunctions.GetNullString();
            state.tc3 = PredefinedFunctions.GetNullString();
            state.tc4 = PredefinedFunctions.GetNullString();
            if (!string.IsNullOrEmpty(state.subtenant))
            {
                // Segments of one or two characters are padded with "a" up to four characters, so
                // "ab" becomes "abaa". A three-character segment is left as is and still has a
                // third character to read.
                if (PredefinedFunctions.Strlen(state.subtenant) < 3)
                {
                    while (PredefinedFunctions.Strlen(state.subtenant) < 4)
                    {
                        state.subtenant = PlusHelper.Plus(state.subtenant, "a");
                    }
                }

                // Each chosen character is located in charIndex with qfind, and that position then
                // indexes tenantIndex. The characters are: third, last, first, and the one at
                // length divided by two. For "abaa" these are positions 3, 4, 1 and 2.
                int index1 = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, 3, 1) });
                int index2 = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, PredefinedFunctions.Strlen(state.subtenant), 1) });
                int index3 = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, 1, 1) });
                int index4 = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(state.subtenant) / (decimal)parentLocalBase0), 1) });
                state.tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, index1));
                state.tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, index2));
                state.tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, index3));
                state.tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, index4));
            }

            // Each section concatenates, in order: a date-or-length character, a license-type
            // code, a numIndex entry, a tenant character and a leading digit. Reordering any
            // operand changes the resulting key.
            state.section1 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(state.dateDay, state.cs1), state.cr1), state.tc1), state.date1);
            state.section2 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(state.dateMth, state.cs2), state.cr2), state.tc2), state.date2);
            state.section3 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(state.dateYr, state.cs3), state.cr3), state.tc3), state.date3);
            state.section4 = PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(state.tenantLen, state.cs4), state.cr4), state.tc4), state.date4);
            // When the record's unblock flag is set, the closure's unblock runs twice, first with
            // its default argument and then with true.
            if (TrueFalseHelper.TrueFalse(state._result.parmLicense_unblock()))
            {
                state.unblock();
            }

            if (TrueFalseHelper.TrueFalse(state._result.parmLicense_unblock()))
            {
                state.unblock(true);
            }

            // A blocked record triggers block, a warning to the user and taskForm(2222).
            // Processing still continues, and a key is still returned.
            if (TrueFalseHelper.TrueFalse(state._result.parmLicense_blocked()))
            {
                state.block();
                object[] localVarLicensing = new object[0];
                Global.warning(PredefinedFunctions.strfmt("Your License has been blocked, contact support@vendor.example to re-enable", localVarLicensing));
                taskForm(2222);
            }

            // The result has the form section1-section2-section3-section4.
            i = PredefinedFunctions.strfmt("%1-%2-%3-%4", new object[] { state.section1, state.section2, state.section3, state.section4 });
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::processResult", 1393u);
        }

        return i;
    }

    /// <summary>
    /// Overload without _isCheck; passing true for the defaulted flag makes the full method treat
    /// _isCheck as false.
    /// </summary>
    [DebuggerHidden, Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    private static string processResult([In]DragDropResult_E2 _result)
    {
        bool isCheck = default;

        return processResult(_result, isCheck, true);
    }

    /// <summary>
    /// Overload with an explicit _isCheck; passing false for the defaulted flag keeps the caller's
    /// value.
    /// </summary>
    [DebuggerHidden, Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    private static string processResult([In]DragDropResult_E2 _result, [In]bool _isCheck)
    {
        return processResult(_result, _isCheck, false);
    }

    /// <summary>
    /// Returns false when the stored parameter license type is Trial, Perpetual, Extended or
    /// Subscription, and true for any other value. addToForm treats true as the unlicensed path.
    /// </summary>
    private static bool initOptions()
    {
        __InitStaticFields();

        bool i;

        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::initOptions", 1410u);
            // Reads the license type from the parameter record on every call; nothing is cached
            // between calls.
            DragDropLicenseType_E2 licenseType = DragDropParameters_E2.find().getFunc();
            if (licenseType == DragDropLicenseType_E2.Trial
                || licenseType == DragDropLicenseType_E2.Perpetual
                || licenseType == DragDropLicenseType_E2.Extended
                || licenseType == DragDropLicenseType_E2.Subscription)
            {
                i = false;
            }
            else
            {
                i = true;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::initOptions", 1410u);
        }

        return i;
    }

    /// <summary>
    /// Decides whether a form named _name should receive the feature, running pre and post event
    /// handlers around the decision. The checks are tried in order and the first match wins. A
    /// disabled feature gives false, and so does a form that already has a setup record. An
    /// unrecognized license type gives true. Otherwise only names starting with
    /// "LedgerJournalTrans" give true.
    /// </summary>
    public static bool addToForm([In]string _name)
    {
        XppPrePostArgs eventArgs = default;

        bool enteredPublisherScope = false;
        __InitStaticFields();

        bool i;

        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addToForm", 1428u);
            // The matching LeavePublisherScope in finally runs only if this call reports that the
            // scope was entered.
            enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.addToForm", 2, "Fenvaza");
            // The argument object is created when either handler exists, because the post handler
            // reuses it even if no pre handler is registered.
            if (tg != null || th != null)
            {
                eventArgs = new XppPrePostArgs(null);
                if (tg != null)
                {
                    // The pre handler sees the name already truncated to the FormName type's
                    // length and may replace it; the replacement is read back before any check
                    // runs.
                    eventArgs.addArg("_name", (object)EdtHelper.GetEdtStringTruncated(_name, "FormName"));
                    tg(eventArgs);
                    _name = CastHelper.ObjectToString(eventArgs.getArg("_name"));
                }
            }

            // Truncating again keeps any value written by the pre handler within the FormName
            // length before the setup lookup.
            _name = EdtHelper.GetEdtStringTruncated(_name, "FormName");
            if (isdisabled())
            {
                i = false;
            }
            else if (TrueFalseHelper.TrueFalse(DragDropFormSetup_E2.findByFormName(_name)))
            {
                i = false;
            }
            else if (!initOptions())
            {
                i = true;
            }
            else if (EqualHelper.Equal(PredefinedFunctions.Substr(_name, 1, 18), "LedgerJournalTrans"))
            {
                i = true;
            }
            else
            {
                i = false;
            }

            // The post handler receives the final name and computed result and can override the
            // return value. Its value is converted back to bool.
            if (th != null)
            {
                eventArgs.setArg("_name", _name);
                eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                eventArgs.setReturnValue(i);
                th(eventArgs);
                i = CastHelper.ToBoolean(eventArgs.getReturnValue());
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addToForm", 1428u);
            if (enteredPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.addToForm", 2, "Fenvaza");
            }
        }

        return i;
    }

    /// <summary>
    /// Post handler for FormRun.init that takes a fast path when no chain-of-command wrappers are
    /// registered and calls postInitCore directly.
    /// </summary>
    [DebuggerHidden]
    [Dynamics.AX.Application.Attributes.PostHandlerFor("FormRun", "init")]
    public static void postInit([In]XppPrePostArgs args)
    {
        if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.postInitList.Count <= 0)
        {
            postInitCore(args);
            return;
        }

        try
        {
            // The stack is created on first use and shared by nested calls, so each call pushes
            // one marker before dispatching through the wrapper helper.
            if (GetCocStack20() == null)
            {
                SetCocStack20(new System.Collections.Generic.Stack<int>());
            }

            GetCocStack20().Push(0);
            DragDropHelper_E2.DragDropHelper_E2CoCHelper.postInit(null, args);
        }
        finally
        {
            // Popping in finally keeps the stack balanced even if a wrapper throws. Clearing it at
            // depth zero lets the next outermost call start with a fresh stack.
            GetCocStack20().Pop();
            if (GetCocStack20().Count <= 0)
            {
                SetCocStack20(null);
            }
        }
    }
}
