/*
 * Declares delegate types nested in the sealed partial helper class, for handlers around inserting
 * email attachments, wrapping record inserts and checking or handling dropped attachments; none is
 * invoked here.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		public delegate bool InsertEmailAttachmentShowMsgBoxHandler(string subject);
		public delegate Common InsertEmailAttachmentPostHandler(DragDropHelper_E2 helper, Common destination);
		/// <summary>
		/// The pre and post wrapper delegates have the same parameter list, so one method shape
		/// fits both.
		/// </summary>
		public delegate void HandleInsertRecordWrapperPreHandler(FormDataSource formDataSource, FormDataRecordSelectorStore_E2 formDataRecordSelectorStore, bool byValue, Map dropResults);
		public delegate void HandleInsertRecordWrapperPostHandler(FormDataSource formDataSource, FormDataRecordSelectorStore_E2 formDataRecordSelectorStore, bool byValue, Map dropResults);
		public delegate void HandleDragDropAttachmentHandler(XppPrePostArgs args);
		/// <summary>
		/// Both attachment-check delegates take no arguments and return bool.
		/// </summary>
		public delegate bool IsDropAttachmentCheckPostHandler();
		public delegate bool IsDropAttachmentPostHandler();
	}
}
