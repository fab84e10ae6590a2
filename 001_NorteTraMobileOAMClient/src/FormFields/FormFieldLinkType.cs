/*
 * Names the kinds of form field link, each value marked EnumMember for data contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace NorteTra.MobileOAM.Client.FormFields {
	public enum FormFieldLinkType {
        [EnumMember]
		Navigational,
        [EnumMember]
        WithObject,
        [EnumMember]
        Web
	}
}
