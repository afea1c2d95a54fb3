/*
 * Builds four fixed static lookup arrays of single-character values for DragDropHelper_E2. The
 * first is a 43-entry table of letters, symbols and digits in plain order, the second a reordered
 * 33-entry mix, the third a 10-entry reordering of the digits, and the fourth a 43-entry mix in
 * which some values repeat. __InitStaticFields fills them once, guarded by the
 * __k_staticFieldsInitialized flag, and stores them in charIndex, numIndex, listIndex and
 * tenantIndex. Every slot holds what PredefinedFunctions.ContainerPack returns for a one-character
 * string. The four public properties ending in Table are separate static slots that this
 * initializer never writes.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public  sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Public static auto-property with a public setter, so any code can replace the whole
        /// array. It starts as null, and __InitStaticFields assigns charIndex rather than this
        /// property, so reading it before some other code sets it yields null.
        /// </summary>
        public static object[] charIndexTable
        {
            get;
            set;
        }

        /// <summary>
        /// Static slot that anyone may read or overwrite. It stays null until assigned elsewhere,
        /// because the initializer below fills numIndex and leaves this property unchanged.
        /// </summary>
        public static object[] numIndexTable
        {
            get;
            set;
        }

        /// <summary>
        /// Static slot, null by default. The ten-entry digit table built below goes into listIndex,
        /// not here, so this property is populated only by an explicit assignment.
        /// </summary>
        public static object[] listIndexTable
        {
            get;
            set;
        }

        /// <summary>
        /// Static slot, null by default. The 43-entry table with repeated values built below is
        /// stored in tenantIndex, and this property is never touched by the initializer.
        /// </summary>
        public static object[] tenantIndexTable
        {
            get;
            set;
        }

        /// <summary>
        /// Protected static boolean auto-property, false by default. The initializer tests and sets
        /// __k_staticFieldsInitialized, not this property, so this value does not take part in the
        /// once-only guard below.
        /// </summary>
        protected static bool __k_staticFieldsInitializedFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Fills the four static tables on the first call and does nothing on later calls. Callers
        /// may invoke it freely before reading charIndex, numIndex, listIndex or tenantIndex. Each
        /// table is built in a local array, and only the finished array is assigned to the static
        /// member, one table after another in a fixed order.
        /// </summary>
        private static void __InitStaticFields()
        {
            // Once-only guard. After the first pass has set the flag, every further call returns
            // immediately and the tables keep whatever values they were given then.
            if (!(__k_staticFieldsInitialized))
            {
                // The flag is raised before any table is built. A call that reaches this method
                // again while construction is still running sees true and returns without waiting.
                // If building a table throws, later calls also skip the work, and any table not
                // yet assigned keeps the connull value set just below.
                __k_staticFieldsInitialized = true;
                // All four members are reset to the empty container value first. They therefore
                // hold connull, rather than an earlier value, until their own array is assigned
                // further down.
                charIndex = ContainerHelper.connull;
                numIndex = ContainerHelper.connull;
                listIndex = ContainerHelper.connull;
                tenantIndex = ContainerHelper.connull;
                // Character table entries in order. Positions 0 to 25 are the uppercase letters A
                // to Z, positions 26 to 32 are the seven symbols ! @ # $ % ^ &, and positions 33
                // to 42 are the digits 0 to 9. For example, index 0 gives A, index 26 gives !, and
                // index 42 gives 9.
                string charEntry0 = "A";
                string charEntry1 = "B";
                string charEntry2 = "C";
                string charEntry3 = "D";
                string charEntry4 = "E";
                string charEntry5 = "F";
                string charEntry6 = "G";
                string charEntry7 = "H";
                string charEntry8 = "I";
                string charEntry9 = "J";
                string charEntry10 = "K";
                string charEntry11 = "L";
                string charEntry12 = "M";
                string charEntry13 = "N";
                string charEntry14 = "O";
                string charEntry15 = "P";
                string charEntry16 = "Q";
                string charEntry17 = "R";
                string charEntry18 = "S";
                string charEntry19 = "T";
                string charEntry20 = "U";
                string charEntry21 = "V";
                string charEntry22 = "W";
                string charEntry23 = "X";
                string charEntry24 = "Y";
                string charEntry25 = "Z";
                string charEntry26 = "!";
                string charEntry27 = "@";
                string charEntry28 = "#";
                string charEntry29 = "$";
                string charEntry30 = "%";
                string charEntry31 = "^";
                string charEntry32 = "&";
                string charEntry33 = "0";
                string charEntry34 = "1";
                string charEntry35 = "2";
                string charEntry36 = "3";
                string charEntry37 = "4";
                string charEntry38 = "5";
                string charEntry39 = "6";
                string charEntry40 = "7";
                string charEntry41 = "8";
                string charEntry42 = "9";
                // Wraps each one-character string with ContainerPack, so the array slots hold
                // packed container values rather than the plain strings. The order of the
                // initializer list fixes the index of each entry, and the array length is 43.
                object[] _charIndex = new object[]
                {
                    PredefinedFunctions.ContainerPack(charEntry0), 
                    PredefinedFunctions.ContainerPack(charEntry1), 
                    PredefinedFunctions.ContainerPack(charEntry2), 
                    PredefinedFunctions.ContainerPack(charEntry3), 
                    PredefinedFunctions.ContainerPack(charEntry4), 
                    PredefinedFunctions.ContainerPack(charEntry5), 
                    PredefinedFunctions.ContainerPack(charEntry6), 
                    PredefinedFunctions.ContainerPack(charEntry7), 
                    PredefinedFunctions.ContainerPack(charEntry8), 
                    PredefinedFunctions.ContainerPack(charEntry9), 
                    PredefinedFunctions.ContainerPack(charEntry10), 
                    PredefinedFunctions.ContainerPack(charEntry11), 
                    PredefinedFunctions.ContainerPack(charEntry12), 
                    PredefinedFunctions.ContainerPack(charEntry13), 
                    PredefinedFunctions.ContainerPack(charEntry14), 
                    PredefinedFunctions.ContainerPack(charEntry15), 
                    PredefinedFunctions.ContainerPack(charEntry16), 
                    PredefinedFunctions.ContainerPack(charEntry17), 
                    PredefinedFunctions.ContainerPack(charEntry18), 
                    PredefinedFunctions.ContainerPack(charEntry19), 
                    PredefinedFunctions.ContainerPack(charEntry20), 
                    PredefinedFunctions.ContainerPack(charEntry21), 
                    PredefinedFunctions.ContainerPack(charEntry22), 
                    PredefinedFunctions.ContainerPack(charEntry23), 
                    PredefinedFunctions.ContainerPack(charEntry24), 
                    PredefinedFunctions.ContainerPack(charEntry25), 
                    PredefinedFunctions.ContainerPack(charEntry26), 
                    PredefinedFunctions.ContainerPack(charEntry27), 
                    PredefinedFunctions.ContainerPack(charEntry28), 
                    PredefinedFunctions.ContainerPack(charEntry29), 
                    PredefinedFunctions.ContainerPack(charEntry30), 
                    PredefinedFunctions.ContainerPack(charEntry31), 
                    PredefinedFunctions.ContainerPack(charEntry32), 
                    PredefinedFunctions.ContainerPack(charEntry33), 
                    PredefinedFunctions.ContainerPack(charEntry34), 
                    PredefinedFunctions.ContainerPack(charEntry35), 
                    PredefinedFunctions.ContainerPack(charEntry36), 
                    PredefinedFunctions.ContainerPack(charEntry37), 
                    PredefinedFunctions.ContainerPack(charEntry38), 
                    PredefinedFunctions.ContainerPack(charEntry39), 
                    PredefinedFunctions.ContainerPack(charEntry40), 
                    PredefinedFunctions.ContainerPack(charEntry41), 
                    PredefinedFunctions.ContainerPack(charEntry42)
                };
                // Publishes the finished 43-entry table in one assignment. Until this line runs,
                // readers of charIndex see connull and never a partly filled array.
                charIndex = _charIndex;
                // Entries of the second table, 33 in all with no value repeated. The table holds
                // 23 uppercase letters (every letter except F, J and M), the eight digits other
                // than 5 and 6, and the two symbols ! and @, in a non-alphabetical order. For
                // example, index 0 gives C and index 9 gives 4.
                string numEntry0 = "C";
                string numEntry1 = "O";
                string numEntry2 = "P";
                string numEntry3 = "U";
                string numEntry4 = "R";
                string numEntry5 = "!";
                string numEntry6 = "G";
                string numEntry7 = "H";
                string numEntry8 = "T";
                string numEntry9 = "4";
                string numEntry10 = "0";
                string numEntry11 = "1";
                string numEntry12 = "9";
                string numEntry13 = "@";
                string numEntry14 = "E";
                string numEntry15 = "L";
                string numEntry16 = "Y";
                string numEntry17 = "S";
                string numEntry18 = "I";
                string numEntry19 = "A";
                string numEntry20 = "N";
                string numEntry21 = "2";
                string numEntry22 = "3";
                string numEntry23 = "7";
                string numEntry24 = "8";
                string numEntry25 = "B";
                string numEntry26 = "V";
                string numEntry27 = "X";
                string numEntry28 = "Z";
                string numEntry29 = "W";
                string numEntry30 = "Q";
                string numEntry31 = "K";
                string numEntry32 = "D";
                // Same ContainerPack wrapping as the first table. The position of each value here
                // does not match its position in charIndex. For example, O sits at index 1 here
                // but at index 14 there.
                object[] _numIndex = new object[]
                {
                    PredefinedFunctions.ContainerPack(numEntry0), 
                    PredefinedFunctions.ContainerPack(numEntry1), 
                    PredefinedFunctions.ContainerPack(numEntry2), 
                    PredefinedFunctions.ContainerPack(numEntry3), 
                    PredefinedFunctions.ContainerPack(numEntry4), 
                    PredefinedFunctions.ContainerPack(numEntry5), 
                    PredefinedFunctions.ContainerPack(numEntry6), 
                    PredefinedFunctions.ContainerPack(numEntry7), 
                    PredefinedFunctions.ContainerPack(numEntry8), 
                    PredefinedFunctions.ContainerPack(numEntry9), 
                    PredefinedFunctions.ContainerPack(numEntry10), 
                    PredefinedFunctions.ContainerPack(numEntry11), 
                    PredefinedFunctions.ContainerPack(numEntry12), 
                    PredefinedFunctions.ContainerPack(numEntry13), 
                    PredefinedFunctions.ContainerPack(numEntry14), 
                    PredefinedFunctions.ContainerPack(numEntry15), 
                    PredefinedFunctions.ContainerPack(numEntry16), 
                    PredefinedFunctions.ContainerPack(numEntry17), 
                    PredefinedFunctions.ContainerPack(numEntry18), 
                    PredefinedFunctions.ContainerPack(numEntry19), 
                    PredefinedFunctions.ContainerPack(numEntry20), 
                    PredefinedFunctions.ContainerPack(numEntry21), 
                    PredefinedFunctions.ContainerPack(numEntry22), 
                    PredefinedFunctions.ContainerPack(numEntry23), 
                    PredefinedFunctions.ContainerPack(numEntry24), 
                    PredefinedFunctions.ContainerPack(numEntry25), 
                    PredefinedFunctions.ContainerPack(numEntry26), 
                    PredefinedFunctions.ContainerPack(numEntry27), 
                    PredefinedFunctions.ContainerPack(numEntry28), 
                    PredefinedFunctions.ContainerPack(numEntry29), 
                    PredefinedFunctions.ContainerPack(numEntry30), 
                    PredefinedFunctions.ContainerPack(numEntry31), 
                    PredefinedFunctions.ContainerPack(numEntry32)
                };
                // Publishes the 33-entry table. Code indexing it must stay within 0 to 32, a
                // shorter range than the 0 to 42 of charIndex.
                numIndex = _numIndex;
                // Ten entries that use each digit 0 to 9 exactly once, in a shuffled order. For
                // example, index 0 gives 6, index 7 gives 1, and index 9 gives 0.
                string listEntry0 = "6";
                string listEntry1 = "5";
                string listEntry2 = "9";
                string listEntry3 = "8";
                string listEntry4 = "4";
                string listEntry5 = "3";
                string listEntry6 = "7";
                string listEntry7 = "1";
                string listEntry8 = "2";
                string listEntry9 = "0";
                // Packs each digit string into its own container slot, giving a 10-entry array
                // whose index range is 0 to 9.
                object[] _listIndex = new object[]
                {
                    PredefinedFunctions.ContainerPack(listEntry0), 
                    PredefinedFunctions.ContainerPack(listEntry1), 
                    PredefinedFunctions.ContainerPack(listEntry2), 
                    PredefinedFunctions.ContainerPack(listEntry3), 
                    PredefinedFunctions.ContainerPack(listEntry4), 
                    PredefinedFunctions.ContainerPack(listEntry5), 
                    PredefinedFunctions.ContainerPack(listEntry6), 
                    PredefinedFunctions.ContainerPack(listEntry7), 
                    PredefinedFunctions.ContainerPack(listEntry8), 
                    PredefinedFunctions.ContainerPack(listEntry9)
                };
                // Publishes the digit table. Because each digit appears once, every digit has
                // exactly one index here.
                listIndex = _listIndex;
                // Entries of the fourth table, 43 in all, the same length as charIndex. Unlike the
                // other tables, several values appear twice: F at 22 and 30, P at 19 and 31, Z at
                // 12 and 32, R at 21 and 33, T at 39 and 40, A at 2 and 41, and C at 6 and 42. A
                // value therefore does not identify a single position.
                string tenantEntry0 = "5";
                string tenantEntry1 = "1";
                string tenantEntry2 = "A";
                string tenantEntry3 = "7";
                string tenantEntry4 = "B";
                string tenantEntry5 = "0";
                string tenantEntry6 = "C";
                string tenantEntry7 = "J";
                string tenantEntry8 = "2";
                string tenantEntry9 = "K";
                string tenantEntry10 = "6";
                string tenantEntry11 = "M";
                string tenantEntry12 = "Z";
                string tenantEntry13 = "8";
                string tenantEntry14 = "4";
                string tenantEntry15 = "Q";
                string tenantEntry16 = "I";
                string tenantEntry17 = "G";
                string tenantEntry18 = "3";
                string tenantEntry19 = "P";
                string tenantEntry20 = "9";
                string tenantEntry21 = "R";
                string tenantEntry22 = "F";
                string tenantEntry23 = "N";
                string tenantEntry24 = "D";
                string tenantEntry25 = "Y";
                string tenantEntry26 = "H";
                string tenantEntry27 = "!";
                string tenantEntry28 = "@";
                string tenantEntry29 = "#";
                // This F repeats the value at position 22, so positions 22 and 30 hold equal
                // entries. Changing one of them leaves the other as it is.
                string tenantEntry30 = "F";
                string tenantEntry31 = "P";
                string tenantEntry32 = "Z";
                string tenantEntry33 = "R";
                string tenantEntry34 = "$";
                string tenantEntry35 = "%";
                string tenantEntry36 = "^";
                string tenantEntry37 = "&";
                string tenantEntry38 = "E";
                string tenantEntry39 = "T";
                string tenantEntry40 = "T";
                string tenantEntry41 = "A";
                string tenantEntry42 = "C";
                // Packs the 43 strings, duplicates included, in list order. The resulting array
                // has one slot for each index 0 to 42 of charIndex.
                object[] _tenantIndex = new object[]
                {
                    PredefinedFunctions.ContainerPack(tenantEntry0), 
                    PredefinedFunctions.ContainerPack(tenantEntry1), 
                    PredefinedFunctions.ContainerPack(tenantEntry2), 
                    PredefinedFunctions.ContainerPack(tenantEntry3), 
                    PredefinedFunctions.ContainerPack(tenantEntry4), 
                    PredefinedFunctions.ContainerPack(tenantEntry5), 
                    PredefinedFunctions.ContainerPack(tenantEntry6), 
                    PredefinedFunctions.ContainerPack(tenantEntry7), 
                    PredefinedFunctions.ContainerPack(tenantEntry8), 
                    PredefinedFunctions.ContainerPack(tenantEntry9), 
                    PredefinedFunctions.ContainerPack(tenantEntry10), 
                    PredefinedFunctions.ContainerPack(tenantEntry11), 
                    PredefinedFunctions.ContainerPack(tenantEntry12), 
                    PredefinedFunctions.ContainerPack(tenantEntry13), 
                    PredefinedFunctions.ContainerPack(tenantEntry14), 
                    PredefinedFunctions.ContainerPack(tenantEntry15), 
                    PredefinedFunctions.ContainerPack(tenantEntry16), 
                    PredefinedFunctions.ContainerPack(tenantEntry17), 
                    PredefinedFunctions.ContainerPack(tenantEntry18), 
                    PredefinedFunctions.ContainerPack(tenantEntry19), 
                    PredefinedFunctions.ContainerPack(tenantEntry20), 
                    PredefinedFunctions.ContainerPack(tenantEntry21), 
                    PredefinedFunctions.ContainerPack(tenantEntry22), 
                    PredefinedFunctions.ContainerPack(tenantEntry23), 
                    PredefinedFunctions.ContainerPack(tenantEntry24), 
                    PredefinedFunctions.ContainerPack(tenantEntry25), 
                    PredefinedFunctions.ContainerPack(tenantEntry26), 
                    PredefinedFunctions.ContainerPack(tenantEntry27), 
                    PredefinedFunctions.ContainerPack(tenantEntry28), 
                    PredefinedFunctions.ContainerPack(tenantEntry29), 
                    PredefinedFunctions.ContainerPack(tenantEntry30), 
                    PredefinedFunctions.ContainerPack(tenantEntry31), 
                    PredefinedFunctions.ContainerPack(tenantEntry32), 
                    PredefinedFunctions.ContainerPack(tenantEntry33), 
                    PredefinedFunctions.ContainerPack(tenantEntry34), 
                    PredefinedFunctions.ContainerPack(tenantEntry35), 
                    PredefinedFunctions.ContainerPack(tenantEntry36), 
                    PredefinedFunctions.ContainerPack(tenantEntry37), 
                    PredefinedFunctions.ContainerPack(tenantEntry38), 
                    PredefinedFunctions.ContainerPack(tenantEntry39), 
                    PredefinedFunctions.ContainerPack(tenantEntry40), 
                    PredefinedFunctions.ContainerPack(tenantEntry41), 
                    PredefinedFunctions.ContainerPack(tenantEntry42)
                };
                // Last assignment of the initializer. Once it runs, all four tables have replaced
                // their connull placeholders.
                tenantIndex = _tenantIndex;
            }
        }
    }
}
