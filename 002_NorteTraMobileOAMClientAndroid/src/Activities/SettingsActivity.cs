/*
 * Android screen that takes the settings view from the container and shows its form with the push
 * notifications field.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	/// <summary>
	/// App settings: the push notifications toggle only.
	/// </summary>
	[Activity(Label = "Settings", ScreenOrientation = ScreenOrientation.Portrait)]
	class SettingsActivity : BaseFormActivity
	{
		public SettingsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<SettingsView>())
		{
		}

		private SettingsActivity(SettingsView view)
			: base(view.ViewModel, view.ViewModel.PushAllowedField)
		{
			Title = view.ViewModel.Title;

			// The view is registered only after the base form and the title are set up.
			view.Register(this);
		}
	}
}
