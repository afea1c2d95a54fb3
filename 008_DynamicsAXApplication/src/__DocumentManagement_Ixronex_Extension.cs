/*
 * Lets DocumentManagement code reach its DocumentManagement_Ixronex_Extension object through an
 * extension method.
 */
namespace Dynamics.AX.Application
{
	public static class __DocumentManagement_Ixronex_Extension
	{
		[System.Diagnostics.DebuggerHidden]
		public static DocumentManagement_Ixronex_Extension GetDocumentManagement_Ixronex_Extension(this DocumentManagement e)
		{
			// The extension class itself does the lookup.
			return DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(e);
		}
	}
}
