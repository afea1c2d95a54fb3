/*
 * Declares an empty nested helper class with an empty static constructor.
 */
namespace Dynamics.AX.Application.Forms
{
	public partial class DocuTypeRelation_E2
	{
		public class DocuTypeRelation_E2CoCHelper
		{
			static DocuTypeRelation_E2CoCHelper()
			{
			}
		}
	}
}
