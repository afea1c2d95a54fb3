// The two constants of the base-tag population that TagGenerator_E2 (its RemoveCopiedDuplicates and BaseTablesAndFeatures pieces) reads and no part holds.
// Their values appear in no part: they follow the pattern of TagDocPopulationGlobalCacheScope/TagDocPopulationKey.
namespace Dynamics.AX.Application
{
    public partial class TagConstants_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Retrieves the cache scope used for the population of the base table tags.
        /// </summary>
        public static string TagBasePopulationGlobalCacheScope
        {
            get { return "TagBasePopulation"; }
        }

        /// <summary>
        /// Retrieves the name of the key that marks a running population of the base table tags.
        /// </summary>
        public static string TagBasePopulationKey
        {
            get { return "isTagBaseRefreshInProgress"; }
        }
    }
}
