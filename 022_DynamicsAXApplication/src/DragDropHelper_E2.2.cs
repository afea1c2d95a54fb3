/*
 * Builds static lookup arrays that hold one packed container for each character of a symbol
 * string. __InitStaticFields fills the four index fields through PackIndex, and a flag keeps later
 * calls from rebuilding them.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp.Reflection;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Data;
using Microsoft.Dynamics.AX.Data.Exceptions;
using Microsoft.Dynamics.AX.Data.Constraints;
using Microsoft.Dynamics.AX.Data.Versioning;
using Microsoft.Dynamics.Xpp.Service;
using Microsoft.Dynamics.AX.Metadata.Core;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.AX.Metadata.Core.Types;
using Microsoft.Dynamics.AX.Metadata.Service;
using Microsoft.Dynamics.Ax.Xpp.CompilerServices;
namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                // The flag is set before any assignment, so a call made while initialization is
                // still running returns without rebuilding.
                __k_staticFieldsInitialized = true;
                // Each field is reset to the empty container before PackIndex supplies its value.
                charIndex = ContainerHelper.connull;
                numIndex = ContainerHelper.connull;
                listIndex = ContainerHelper.connull;
                tenantIndex = ContainerHelper.connull;
                charIndex = PackIndex("ABCDEFGHIJKLMNOPQRSTUVWXYZ!@#$%^&0123456789");
                numIndex = PackIndex("NUM_INDEX_PLACEHOLDER");
                listIndex = PackIndex("LIST_INDEX_PLACEHOLDER");
                tenantIndex = PackIndex("TENANT_INDEX_PLACEHOLDER");
            }
        }

        private static object[] PackIndex(string symbols)
        {
            // The array has one slot per character, so "ABC" gets three slots.
            object[] index = new object[symbols.Length];
            // The loop walks from the last character to the first, and each packed one-character
            // substring is passed with its own position.
            for (int position = symbols.Length - 1; position >= 0; position--)
            {
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)symbols.Substring(position, 1)), position, index);
            }
            // An empty string gives an empty array.
            return index;
        }
    }
}
