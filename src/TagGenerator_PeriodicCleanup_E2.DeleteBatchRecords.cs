// Body of deleteBatchRecords: no part holds it (004 calls __FENVAZA__deleteBatchRecords__XppTryRunOriginal__ at :1301 and :2031).
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Runtime.InteropServices;

    public partial class TagGenerator_PeriodicCleanup_E2
    {
        /// <summary>
        /// Deletes every Batch row whose ClassNumber equals the given class id, in one transaction,
        /// after giving a pre handler the chance to replace the id.
        /// </summary>
        public void __FENVAZA__deleteBatchRecords__XppTryRunOriginal__([In] int _batchClassId)
        {
            XppPrePostArgs args = null;
            bool scope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::deleteBatchRecords", 0u);
                // The scope flag records whether this scope was entered, so the finally block
                // leaves it only in that case.
                scope = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.deleteBatchRecords", 1, @"Fenvaza");
                if (deleteBatchRecordsPreHandler != null || deleteBatchRecordsPostHandler != null)
                {
                    // Args exist only when some handler is set, and the post block runs only when
                    // the post handler is set, so args is never null there.
                    args = new XppPrePostArgs(this);
                    if (deleteBatchRecordsPreHandler != null)
                    {
                        args.addArg("_batchClassId", _batchClassId);
                        deleteBatchRecordsPreHandler(args);
                        // The id the pre handler leaves in args is the one the delete uses; a
                        // handler that sets it to 0 deletes the rows with ClassNumber 0 instead.
                        _batchClassId = CastHelper.ObjectToInt(args.getArg("_batchClassId"));
                    }
                }
                // delete_from batch where batch.ClassNumber == _batchClassId
                Batch batch = new Batch();
                PredefinedFunctions.ttsbegin();
                batch.Find(batch.__tablehandle());
                // Operator code 18 is the equality test, the same value TagDefDeleteOrphanTask
                // names EqualOperator.
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(batch, Batch.__k_ClassNumber_ID), new valueNode(_batchClassId), 18), batch);
                // Set-based delete of all matching rows; with no match, nothing is removed.
                batch.DeleteAll();
                PredefinedFunctions.ttscommit();
                if (deleteBatchRecordsPostHandler != null)
                {
                    // The post handler receives the id actually used, including any replacement
                    // made by the pre handler.
                    args.setArg("_batchClassId", _batchClassId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    deleteBatchRecordsPostHandler(args);
                }
            }
            finally
            {
                // Runs even when the delete throws, so each enter trace has its exit.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::deleteBatchRecords", 0u);
                if (scope)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.deleteBatchRecords", 1, @"Fenvaza");
            }
        }
    }
}
