/*
 * Names the highlight a form field can carry: none, error or header.
 */
namespace NorteTra.MobileOAM.Client.FormFields {
	public enum FormFieldHighlight {
		NONE,
		ERROR,
		HEADER
	}
}
