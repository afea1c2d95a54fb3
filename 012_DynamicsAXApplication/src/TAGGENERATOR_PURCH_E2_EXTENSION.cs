/*
 * Routes copyToPurchTable on a TagGenerator_E2 instance through the registered extension list when
 * it is non-empty, otherwise straight to copyToPurchTableOriginal; the list path brackets the call
 * with scope entry and exit on the host's extension object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(0)]
	[ExtensionOf("TagGenerator_E2")]
	public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
	{
		[DebuggerHidden]
		public static void copyToPurchTable([In] TagGenerator_E2 @this, [In] PurchTable _purchTable)
		{
			if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count > 0)
			{
				Stack<int> xppCOCHookInfoStack = default(Stack<int>);
				try
				{
					xppCOCHookInfoStack = __GetExtensionFromHost__(@this).enterMethodScope("copyToPurchTable");
					// Each entry pushes one marker, which the finally block pops again.
					xppCOCHookInfoStack.Push(0);
					TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.invokeCopyToPurchTableChain(@this, _purchTable);
				}
				finally
				{
					xppCOCHookInfoStack.Pop();
					// The scope closes only once the stack is empty, so nested calls keep it open.
					bool count = xppCOCHookInfoStack.Count <= 0;
					if (count)
					{
						__GetExtensionFromHost__(@this).exitMethodScope("copyToPurchTable");
					}
				}
			}
			else
			{
				copyToPurchTableOriginal(@this, _purchTable);
			}
		}
	}
}
