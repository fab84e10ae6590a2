/*
 * Declares one method that fills a field from a form entity.
 */
using NorteTra.MobileOAM.Data.Sitecore;

namespace NorteTra.MobileOAM.Client.FormFields
{
	internal interface IFormFieldResponder
	{
		void Populate (FormSitecoreEntity formSitecoreEntity);
	}
}
