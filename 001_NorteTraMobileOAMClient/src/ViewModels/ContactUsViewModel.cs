/*
 * Builds the contact screen, which shows a phone number and an email address chosen by the
 * service-address state. The constructor first picks a starting state. It uses Texas when logged
 * out, and otherwise derives the state from the current account through GetIndexFromAccount.
 * SetContactInfo then turns that state's name into branded phone and email text from the branding
 * service. The state picker appears only when branding is not restricted to Texas, and it gets its
 * options through its update callback. When logged out, the email button label gains an asterisk
 * that matches the footnote in ContactViaEmailInformation.
 */
using System;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class ContactUsViewModel : BaseViewModel
	{
		#region Public Properties
		public readonly FormFieldInformation ContactViaEmailInformation;
		public readonly FormFieldButton ContactViaPhoneButton;
		public readonly FormFieldButton ContactViaEmailButton;
		public readonly FormFieldPicker LocationPicker;
		public readonly String EmailSubjectLine;
		#endregion

		#region Constants
		internal const String TITLE = "Contact Us";
		internal const String CONTACTVIAEMAIL_INFORMATION = "*Log in to automatically include your account number in the e-mail subject.";
		internal const String CONTACTVIAEMAIL_LABEL = "Contact Us by Email{0}";
		internal const String CONTACTVIAEMAIL_SUBJECT = "Question Regarding Account {0}";
		internal const String STATE_LABEL = "Service Address State";
		private const String CALIFORNIA = "California";
		private const String CONNECTICUT = "Connecticut";
		private const String DC = "D.C.";
		private const string DELAWARE = "Delaware";
		private const string ILLINOIS = "Illinois";
		private const String INDIANA = "Indiana";
		private const String MAINE = "Maine";
		private const String MARYLAND = "Maryland";
		private const String MASSACHUSETTS = "Massachusetts";
		private const String MICHIGAN = "Michigan";
		private const String NEWJERSEY = "New Jersey";
		private const String NEWYORK = "New York";
		private const String OHIO = "Ohio";
		private const String PENNSYLVANIA = "Pennsylvania";
		private const String RHODEISLAND = "Rhode Island";
		internal const String TEXAS = "Texas";
		internal const String OTHER = "Other - Non-Texas";
		/// <summary>
		/// Order matters: LocationPicker.SelectedIndex is an index into this array, and the
		/// constructor reads the chosen name back out of it. Texas sits at index 15 and Other at
		/// index 16, out of 17 entries.
		/// </summary>
		internal static String[] _stateOptions = new[] { CALIFORNIA, CONNECTICUT, DC, DELAWARE, ILLINOIS, INDIANA, MAINE, MARYLAND, MASSACHUSETTS, MICHIGAN, NEWJERSEY, NEWYORK, OHIO, PENNSYLVANIA, RHODEISLAND, TEXAS, OTHER };
		/// <summary>
		/// Values are lower case because GetIndexFromAccount lowers the account state before the
		/// lookup, so "TX" and "Texas" both match while "Tex" does not.
		/// </summary>
		internal static String[] TEXAS_MODS = new [] { "texas", "tx" };
		internal const String CONTACTVIAPHONE_LABEL = "Contact Us by Phone";
		#endregion

		#region Constructors
		public ContactUsViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
			: base(contextService, networkService, analyticService, brandingService)
		{
			// SetContactInfo in the constructor assigns this property again from the picker's
			// starting selection.
			ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONETEXAS");
			// The picker's options are plain strings, so both display functions only cast the
			// option back to String.
			LocationPicker = new FormFieldPicker(LocationPickerVisible, LocationPickerUpdate)
			{
				PickingDisplayFunc = sp => (String) sp,
				SelectionDisplayFunc = sp => (String) sp,
				Label = STATE_LABEL,
				SelectedIndex = IsNotLoggedIn() ? Array.IndexOf(_stateOptions, TEXAS) : GetIndexFromAccount()
			};

			// This must follow the picker's construction because it reads the SelectedIndex set in
			// the initializer above.
			SetContactInfo(_stateOptions[LocationPicker.SelectedIndex]);

			// The footnote is visible only while no login is active, because IsNotLoggedIn serves
			// as its visibility callback.
			ContactViaEmailInformation = new FormFieldInformation(IsNotLoggedIn)
			{
				Label = CONTACTVIAEMAIL_INFORMATION
			};

			// With no current account the number part is empty, so the subject ends right after
			// "Account ".
			EmailSubjectLine = String.Format(CONTACTVIAEMAIL_SUBJECT, _contextService.CurrentAccount == null ? string.Empty : _contextService.CurrentAccount.AccountNumber);

			ContactViaPhoneButton = new FormFieldButton() { Label = CONTACTVIAPHONE_LABEL };
			// A logged-out user sees "Contact Us by Email*", and the asterisk points to the
			// footnote that starts with "*".
			ContactViaEmailButton = new FormFieldButton() { Label = String.Format(CONTACTVIAEMAIL_LABEL, IsNotLoggedIn() ? "*" : String.Empty) };
		}
		#endregion

		#region Properties
		public String ContactUsPhoneNumber { get; private set; }
		public String ContactUsEmailAddress { get; private set; }
		public override String Title { get { return TITLE; } }
		#endregion

		#region Private Methods
		internal Boolean IsNotLoggedIn() { return !_contextService.HasCurrentLogin; }

		/// <summary>
		/// Matching is exact and case-sensitive against the option constants. Texas gets both
		/// Texas-specific phone and email keys. Each other state named below gets its own phone key
		/// and the shared EMAILOTHER key. California, D.C., Delaware, Maine, Rhode Island, Other
		/// and any unmatched string fall through to the final branch.
		/// </summary>
		internal void SetContactInfo(String selection)
		{
			if (selection == TEXAS)
			{
				ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONETEXAS");
				ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILTEXAS");
			}
			else
				if (selection == OHIO)
				{
					ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEOHIO");
					ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
				}
				else
					if (selection == MICHIGAN)
					{
						ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEMICHIGAN");
						ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
					}
					else
						if (selection == NEWYORK)
						{
							ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONENEWYORK");
							ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
						}
						else
							if (selection == PENNSYLVANIA)
							{
								ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEPENNSYLVANIA");
								ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
							}
							else
								if (selection == CONNECTICUT)
								{
									ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONECONNECTICUT");
									ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
								}
								else
									if (selection == MARYLAND)
									{
										ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEMARTYLAND");
										ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
									}
									else
										if (selection == ILLINOIS)
										{
											ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEILLINOIS");
											ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
										}
										else
											if (selection == NEWJERSEY)
											{
												ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONENEWJERSEY");
												ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
											}
											else
												if (selection == MASSACHUSETTS)
												{
													ContactUsPhoneNumber =
														_brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEMASSACHUSETTS");
													ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
												}
												else
													if (selection == INDIANA)
													{
														ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEINDIANA");
														ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
													}
													else
													{
														// This fallback also catches any selection that is
														// not one of the constants, such as null.
														ContactUsPhoneNumber = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEOTHER");
														ContactUsEmailAddress = _brandingService.GetBrandedVerbiage("VERBIAGE_CONTACTUS_EMAILOTHER");
													}
		}

		/// <summary>
		/// The options are assigned through the picker's update callback rather than in the
		/// constructor's initializer.
		/// </summary>
		private void LocationPickerUpdate() { LocationPicker.TypedOptions = _stateOptions; }
		/// <summary>
		/// When branding is restricted to Texas the picker stays hidden, and the selection set in
		/// the constructor is the only one used.
		/// </summary>
		private Boolean LocationPickerVisible() { return !_brandingService.IsRestrictedToTexas; }
		private bool HasCurrentUSNLogin() 
		{
			// The checks short-circuit in order, so AccountType is read only after CurrentAccount
			// is known to be non-null.
			return _contextService.HasCurrentLogin && _contextService.CurrentAccount != null && _contextService.CurrentAccount.AccountType == OAMAccountType.USN;
		}
		/// <summary>
		/// USN accounts always map to OTHER. Otherwise the default is Texas, changed to OTHER when
		/// the service address state is neither "texas" nor "tx"; a missing service address keeps
		/// Texas. Called only when logged in; a missing CurrentAccount also keeps Texas.
		/// </summary>
		private Int32 GetIndexFromAccount()
		{
			if (HasCurrentUSNLogin()) return Array.IndexOf(_stateOptions, OTHER);
			
			
			var index = Array.IndexOf(_stateOptions, TEXAS);
			if (_contextService.CurrentAccount != null && _contextService.CurrentAccount.ServiceAddress != null)
			{
				// A null State becomes the empty string, which is not in TEXAS_MODS, so the result
				// is Other. For example, "TX" lowers to "tx" and keeps index 15, while "OH" gives
				// index 16.
				var state = _contextService.CurrentAccount.ServiceAddress.State ?? string.Empty;
				if (!TEXAS_MODS.Contains(state.ToLower())) index = Array.IndexOf(_stateOptions, OTHER);
			}
			return index;
		}

		#endregion
	}
}
