/*
 * Builds a four-part hyphenated code from a license result's expiry date, tenant domain and
 * license type. It also decides whether the drag-and-drop feature attaches to a form as it opens.
 * processResult breaks the date and tenant into numbers and characters, maps each through static
 * lookup containers and joins them into four sections; it also acts on the unblock and blocked
 * flags. postInit runs after a FormRun's init, asks addToForm whether the form qualifies
 * (addToForm uses isdisabled and initOptions), then sets up the form's drag-drop control or
 * expands its form part. initOptions, addToForm and postInit each check a delegate on
 * DragDropHelper_E2CoCHelper first and fall back to their _Wrapper body only when no delegate is
 * set.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
public sealed partial class DragDropHelper_E2 : XppObjectBase
{
    /// <summary>
    /// Returns the code as "s1-s2-s3-s4", where each section joins five pieces taken from the date,
    /// the license type and the tenant. Every value is kept on an ms instance rather than in
    /// locals.
    /// </summary>
    static private string processResult(DragDropResult_E2 _result)
    {
        // Divisor used to pick the tenant label's middle character.
        int lenLimit = 2;

        // Must run before charIndex, numIndex, listIndex and tenantIndex are read below.
        __InitStaticFields();

        string ret;

        try
        {
            // Paired with the exit event in the finally block, so the exit is written even when an
            // exception is thrown.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::processResult", 740u);

            ms _locRef = new ms();

            _locRef._result = _result;
            // Every piece starts as a null string, so a piece that is never filled adds nothing
            // when the sections are concatenated.
            _locRef.dateDay = PredefinedFunctions.GetNullString();
            _locRef.dateMth = PredefinedFunctions.GetNullString();
            _locRef.dateYr = PredefinedFunctions.GetNullString();
            _locRef.tenantLen = PredefinedFunctions.GetNullString();

            _locRef.cr1 = PredefinedFunctions.GetNullString();
            _locRef.cr2 = PredefinedFunctions.GetNullString();
            _locRef.cr3 = PredefinedFunctions.GetNullString();
            _locRef.cr4 = PredefinedFunctions.GetNullString();

            _locRef.date1 = PredefinedFunctions.GetNullString();
            _locRef.date2 = PredefinedFunctions.GetNullString();
            _locRef.date3 = PredefinedFunctions.GetNullString();
            _locRef.date4 = PredefinedFunctions.GetNullString();

            _locRef.cs1 = PredefinedFunctions.GetNullString();
            _locRef.cs2 = PredefinedFunctions.GetNullString();
            _locRef.cs3 = PredefinedFunctions.GetNullString();
            _locRef.cs4 = PredefinedFunctions.GetNullString();

            _locRef.expiryDateStr = _locRef._result.parmLicense_expiryDate();
            //date
            _locRef.Tpos = PredefinedFunctions.StrScan(_locRef.expiryDateStr, "T", 1, PredefinedFunctions.Strlen(_locRef.expiryDateStr));
            // Keeps the text before the first "T" and drops the time part, so the expiry value
            // must contain a "T". For "2025-03-07T00:00:00", Tpos is 11 and the substring is
            // "2025-03-07".
            _locRef.expirySubStr = PredefinedFunctions.Substr(_locRef.expiryDateStr, 1, _locRef.Tpos - 1);

            _locRef.expiryDate = PredefinedFunctions.Str2Date(_locRef.expirySubStr, 321);
            _locRef.dayofdate = PredefinedFunctions.Dayofmth(_locRef.expiryDate);
            _locRef.mthofdate = PredefinedFunctions.Mthofyr(_locRef.expiryDate);
            // Offsets the year before it is used as an index. For the example above, 2025 - 2019
            // gives 6.
            _locRef.yearofdate = PredefinedFunctions.Year(_locRef.expiryDate) - 2019;
            _locRef.lengthoftenant = PredefinedFunctions.Strlen(_locRef._result.parmLicense_aadtenant());

            _locRef.code1 = 0;
            _locRef.code2 = 0;
            _locRef.code3 = 0;
            _locRef.code4 = 0;

            // The day, month, year offset and tenant length each pick an entry from charIndex by
            // position.
            _locRef.dateDay = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, _locRef.dayofdate));
            _locRef.dateMth = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, _locRef.mthofdate));
            _locRef.dateYr = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, _locRef.yearofdate));
            _locRef.tenantLen = CastHelper.ObjectToString(PredefinedFunctions.qpeek(charIndex, _locRef.lengthoftenant));

            // numIndex is read with the same four numbers in a different order: tenant length,
            // day, year, month. Reordering these changes the output.
            _locRef.cr1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, _locRef.lengthoftenant));
            _locRef.cr2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, _locRef.dayofdate));
            _locRef.cr3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, _locRef.yearofdate));
            _locRef.cr4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(numIndex, _locRef.mthofdate));

            // Takes only the first digit of each number. For the example date and tenant
            // "fabrikam.onmicrosoft.com" (length 24): date1 "6", date2 "2", date3 "3", date4 "7".
            _locRef.date1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(_locRef.yearofdate), 1, 1);
            _locRef.date2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(_locRef.lengthoftenant), 1, 1);
            _locRef.date3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(_locRef.mthofdate), 1, 1);
            _locRef.date4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(_locRef.dayofdate), 1, 1);

            // Each license type value fills a four-slot container with fixed digits. These become
            // code1..code4, which later index listIndex.
            switch (_locRef._result.parmLicense_licenseType())
            {
                case 0:
                    {
                        object[] codes = new object[4];
                        PredefinedFunctions.AddToContainer(4, 3, codes);
                        PredefinedFunctions.AddToContainer(5, 2, codes);
                        PredefinedFunctions.AddToContainer(4, 1, codes);
                        PredefinedFunctions.AddToContainer(5, 0, codes);
                        _locRef.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        _locRef.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        _locRef.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        _locRef.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                    break;
                case 1:
                    {
                        object[] codes = new object[4];
                        PredefinedFunctions.AddToContainer(3, 3, codes);
                        PredefinedFunctions.AddToContainer(9, 2, codes);
                        PredefinedFunctions.AddToContainer(1, 1, codes);
                        PredefinedFunctions.AddToContainer(8, 0, codes);
                        _locRef.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        _locRef.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        _locRef.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        _locRef.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                    break;
                case 2:
                    {
                        object[] codes = new object[4];
                        PredefinedFunctions.AddToContainer(9, 3, codes);
                        PredefinedFunctions.AddToContainer(9, 2, codes);
                        PredefinedFunctions.AddToContainer(6, 1, codes);
                        PredefinedFunctions.AddToContainer(3, 0, codes);
                        _locRef.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        _locRef.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        _locRef.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        _locRef.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                    break;
                // Any license type value other than 0, 1 or 2 uses this set.
                default:
                    {
                        object[] codes = new object[4];
                        PredefinedFunctions.AddToContainer(7, 3, codes);
                        PredefinedFunctions.AddToContainer(7, 2, codes);
                        PredefinedFunctions.AddToContainer(2, 1, codes);
                        PredefinedFunctions.AddToContainer(2, 0, codes);
                        _locRef.code1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 1));
                        _locRef.code2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 2));
                        _locRef.code3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 3));
                        _locRef.code4 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(codes, 4));
                    }
                    break;
            }

            // Each code is turned into a string through listIndex, which gives cs1..cs4.
            _locRef.cs1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, _locRef.code1));
            _locRef.cs2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, _locRef.code2));
            _locRef.cs3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, _locRef.code3));
            _locRef.cs4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(listIndex, _locRef.code4));

            _locRef.tenantId = _locRef._result.parmLicense_aadtenant();
            // Splits the tenant on "." and keeps only the first label. MoveNext is called once, so
            // "fabrikam.onmicrosoft.com" yields "fabrikam".
            _locRef.tenantSplit = Global.strSplit(_locRef.tenantId, ".");
            _locRef.le = _locRef.tenantSplit.getEnumerator();
            _locRef.le.Movenext();
            _locRef.subtenant = CastHelper.ObjectToString(_locRef.le.Current());

            _locRef.tc1 = PredefinedFunctions.GetNullString();
            _locRef.tc2 = PredefinedFunctions.GetNullString();
            _locRef.tc3 = PredefinedFunctions.GetNullString();
            _locRef.tc4 = PredefinedFunctions.GetNullString();

            // With an empty first label, tc1..tc4 stay null strings and every section has one
            // piece fewer.
            if (!string.IsNullOrEmpty(_locRef.subtenant))
            {
                // Finds where a character sits in charIndex. For "fabrikam", the third character
                // is "b", the last is "m" and the first is "f".
                int thirdCharPos = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(_locRef.subtenant, 3, 1) });
                int lastCharPos = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(_locRef.subtenant, PredefinedFunctions.Strlen(_locRef.subtenant), 1) });
                int firstCharPos = PredefinedFunctions.qfind(charIndex, new object[] { PredefinedFunctions.Substr(_locRef.subtenant, 1, 1) });
                // Uses the character at length / lenLimit. For the 8-character "fabrikam", 8 / 2 =
                // 4 selects "r".
                int middleCharPos = PredefinedFunctions.qfind(charIndex,
                    new object[] { PredefinedFunctions.Substr(_locRef.subtenant,
                        CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(_locRef.subtenant) / lenLimit), 1) });

                // The charIndex positions are mapped through tenantIndex to the tenant characters
                // that go into the sections.
                _locRef.tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, thirdCharPos));
                _locRef.tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, lastCharPos));
                _locRef.tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, firstCharPos));
                _locRef.tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(tenantIndex, middleCharPos));
            }

            // Each section is built in the same order: date or length lookup, license code,
            // numeric lookup, tenant char, first digit.
            _locRef.section1 = _locRef.dateDay + _locRef.cs1 + _locRef.cr1 + _locRef.tc1 + _locRef.date1;
            _locRef.section2 = _locRef.dateMth + _locRef.cs2 + _locRef.cr2 + _locRef.tc2 + _locRef.date2;
            _locRef.section3 = _locRef.dateYr + _locRef.cs3 + _locRef.cr3 + _locRef.tc3 + _locRef.date3;
            _locRef.section4 = _locRef.tenantLen + _locRef.cs4 + _locRef.cr4 + _locRef.tc4 + _locRef.date4;

            // Both branches test the same flag, so when unblock is set both unblock() and
            // unblock(true) run.
            if (_locRef._result.parmLicense_unblock())
            {
                _locRef.unblock();
            }
            if (_locRef._result.parmLicense_unblock())
            {
                _locRef.unblock(true);
            }

            // A blocked license shows a warning and opens a task form, but processing continues
            // and the code is still returned.
            if (_locRef._result.parmLicense_blocked())
            {
                _locRef.bpf();

                Global.warning(PredefinedFunctions.strfmt("Your License has been blocked, contact support@licensing.example to re-enable", new object[0]));
                taskForm(2222);
            }

            // The four sections are joined with hyphens.
            ret = PredefinedFunctions.strfmt("%1-%2-%3-%4", new object[] { _locRef.section1, _locRef.section2, _locRef.section3, _locRef.section4 });
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::processResult", 740u);
        }

        return ret;
    }

    #region CoC
    /// <summary>
    /// Delegates to the CoC hook axy when one is registered; otherwise runs the default logic.
    /// </summary>
    private static bool initOptions()
    {
        if (DragDropHelper_E2CoCHelper.axy != null)
        {
            return DragDropHelper_E2CoCHelper.axy();
        }
        return initOptions_Wrapper();
    }

    private static bool initOptions_Wrapper()
    {
        __InitStaticFields();

        bool ret;

        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::initOptions", 757u);

            // Returns true only when the parameter's func value is none of Enterprise, Basic,
            // Professional or Trial. So false means one of those license types is set. find() is
            // called again for each comparison.
            if (DragDropParameters_E2.find().getFunc() != DragDropLicenseType_E2.Enterprise && DragDropParameters_E2.find().getFunc() != DragDropLicenseType_E2.Basic && DragDropParameters_E2.find().getFunc() != DragDropLicenseType_E2.Professional && DragDropParameters_E2.find().getFunc() != DragDropLicenseType_E2.Trial)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::initOptions", 757u);
        }
        return ret;
    }

    /// <summary>
    /// Entry point for the form check. A registered axz delegate replaces the default logic
    /// completely.
    /// </summary>
    public static bool addToForm(string _name)
    {
        if (DragDropHelper_E2CoCHelper.axz != null)
        {
            return DragDropHelper_E2CoCHelper.axz(_name);
        }
        return addToForm_Wrapper(_name);
    }

    public static bool addToForm_Wrapper(string _name)
    {
        XppPrePostArgs args = default;

        bool publisherListWasNotEmpty = false;

        __InitStaticFields();

        bool ret;

        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addToForm", 772u);

            // The publisher scope is left in the finally block only if entering it returned true.
            publisherListWasNotEmpty = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.addToForm", 60, "Fenvaza");

            // args is created only when a pre- or post-handler exists. The post-handler branch
            // below depends on this, because pe being non-null guarantees args was built.
            if (pd != null || pe != null)
            {
                args = new XppPrePostArgs(null);
                if (pd != null)
                {
                    // The pre-handler sees the truncated name and may replace it; the value it
                    // leaves is read back.
                    args.addArg("_name", EdtHelper.GetEdtStringTruncated(_name, "FormName"));
                    pd(args);
                    _name = CastHelper.ObjectToString(args.getArg("_name"));
                }
            }

            // Truncates again so that a name from the pre-handler also fits the FormName type.
            _name = EdtHelper.GetEdtStringTruncated(_name, "FormName");

            // Checks run in order. If disabled, the result is false. If a known license type is
            // set, the result is true. Otherwise only forms whose name starts with
            // "LedgerJournalTrans" qualify.
            if (isdisabled())
            {
                ret = false;
            }
            else if (!initOptions())
            {
                ret = true;
            }
            else if (EqualHelper.Equal(PredefinedFunctions.Substr(_name, 1, 18), "LedgerJournalTrans"))
            {
                ret = true;
            }
            else
            {
                ret = false;
            }

            // The post-handler gets the final name and result and can override the return value.
            if (pe != null)
            {
                args.setArg("_name", _name);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                args.setReturnValue(ret);

                pe(args);
                ret = CastHelper.ToBoolean(args.getReturnValue());
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addToForm", 772u);
            if (publisherListWasNotEmpty)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.addToForm", 60, "Fenvaza");
            }
        }

        return ret;
    }

    /// <summary>
    /// Runs after every FormRun init. It uses the chained handlers in postInitList when there are
    /// any; otherwise it uses the aya delegate or the default body.
    /// </summary>
    [PostHandlerFor("FormRun", "init")]
    public static void postInit(XppPrePostArgs args)
    {
        if (DragDropHelper_E2CoCHelper.postInitList.Count <= 0)
        {
            if (DragDropHelper_E2CoCHelper.aya != null)
            {
                DragDropHelper_E2CoCHelper.aya(args);
                return;
            }

            postInit_Wrapper(args);
            return;
        }

        try
        {
            // The stack is created on the first entry and records nesting depth while the chain in
            // azl runs.
            if (sh() == null) { si(new System.Collections.Generic.Stack<int>()); }

            sh().Push(0);
            DragDropHelper_E2CoCHelper.azl(null, args);
        }
        finally
        {
            sh().Pop();
            // Popping in finally keeps the depth correct on exceptions, and the stack is cleared
            // when the outermost call returns.
            if (sh().Count <= 0) { si(null); }
        }
    }

    /// <summary>
    /// Sets up the drag-drop UI on a form that has just initialized. Pre- and post-handlers are
    /// wrapped around the body.
    /// </summary>
    public static void postInit_Wrapper(XppPrePostArgs args)
    {
        XppPrePostArgs preArgs = default;
        bool publisherListWasNotEmpty = false;

        __InitStaticFields();

        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 848u);

            publisherListWasNotEmpty = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.postInit", 60, "Fenvaza");

            // preArgs exists only if pf or pg is set. The pg branch depends on this.
            if (pf != null || pg != null)
            {
                preArgs = new XppPrePostArgs(null);

                if (pf != null)
                {
                    preArgs.addArg("args", args);
                    pf(preArgs);
                    // The pre-handler may swap in a different args object, which is then used to
                    // reach the form.
                    args = (XppPrePostArgs)preArgs.getArg("args");
                }
            }

            if (!isdisabled())
            {
                FormRun formrun = (FormRun)args.getThis();

                // Forms without a display target are skipped. addToForm decides whether this form
                // qualifies.
                if (formrun.getDisplayTarget() != FormDisplayTarget.Headless && addToForm(formrun.name()))
                {
                    // makeCall runs once for each qualifying form, before any control is touched.
                    makeCall();
                    XppObjectBase caller = formrun.args().caller();
                    var controlList = formrun.controlList().getEnumerator();
                    bool controlFound = false;

                    // Stops at the first DragDropControl_E2 found; later ones are not visited.
                    while (!controlFound && controlList.Movenext())
                    {
                        FormControl cIt = (FormControl)controlList.Current();

                        if (EqualHelper.Equal(PredefinedFunctions.classidget(cIt, FormControl.__k_FormControlId), DragDropControl_E2.__k_DragDropControl_E2Id))
                        {
                            DragDropControl_E2 ctrl = (DragDropControl_E2)cIt;

                            // The form name is set only when the form was opened from a caller; it
                            // comes from the caller's name method, called by reflection.
                            if (TrueFalseHelper.TrueFalse(caller))
                            {
                                ctrl.parmFormName(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(caller, "name", new object[0])));
                            }

                            controlFound = true;
                        }
                    }

                    // When the form has no drag-drop control, the fallback is a form part named
                    // "DragDropFormPart_E2", if the form has one.
                    if (!controlFound)
                    {
                        FormBuildPartReferenceControl DragDropFormPart_E2 = (FormBuildPartReferenceControl)getControlFromName(formrun.form(), "DragDropFormPart_E2");

                        if (TrueFalseHelper.TrueFalse(DragDropFormPart_E2))
                        {
                            // Expands both the fact box pane and the part, but only when
                            // shouldExpandFactPane allows it.
                            if (shouldExpandFactPane())
                            {
                                formrun.expandFactBoxPaneAtStart();
                                DragDropFormPart_E2.expanded(AutoNoYes.Yes);
                                // Looks up the running part control by the build control's name so
                                // it can be expanded at run time.
                                FormPartReferenceControl fprc = (FormPartReferenceControl)formrun.design().controlName(((FormBuildContainerControl)DragDropFormPart_E2).name());

                                if (TrueFalseHelper.TrueFalse(fprc))
                                {
                                    fprc.Expand(true);
                                }
                            }
                        }
                    }
                }
            }

            // The post-handler receives the args, including any object the pre-handler replaced.
            if (pg != null)
            {
                preArgs.setArg("args", args);
                preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                pg(preArgs);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 848u);
            if (publisherListWasNotEmpty)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.postInit", 60, "Fenvaza");
            }
        }
    }
    #endregion
}
}
