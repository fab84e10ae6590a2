/*
 * Describes a link that opens another app: a URL to launch it, a store URL, and a dictionary of
 * string parameters.
 */
using System.Collections.Generic;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Navigation {
	public interface IExternalAppLink {
        string LaunchUrl { get; }

        string StoreUrl { get; }

        Dictionary<string, string> Parameters { get; }
	}
}
