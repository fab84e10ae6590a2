/*
 * Backs the edit-account form for contact email, phone and billing address. Each text field takes
 * a loader lambda that copies its value from the context service and a validator from Validations.
 * A caller checks AreFieldsValid, then HasPhoneNumberChanged and HasAccountInfoChanged, whose
 * flags GetSuccessAlertText reads later. It then calls UpdatePhoneNumber and UpdateAccount, which
 * record the old values before sending the change through the data access layer with a callback.
 * The result dictionary, keyed "OAMAccount.EmailAddress" and "OAMAccount.BillingAddress", drives
 * SetFieldHighlights and the failure text. The Reset methods write the recorded old values back
 * into the context and persist them.
 */
using System;
using System.Collections.Generic;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.DAL;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class EditAccountViewModel : BaseSharedUpdateViewModel
	{
		#region Constants
		public const string UPDATE_FAILURE_DESCRIPTION = "There was a problem while trying to update your account. Please try again later.";
		public const string NOCHANGES_TITLE = "No Changes";
		public const string NOCHANGES_DESCRIPTION = "There were no changes made to your account information.";
		public const string SUCCESS_TITLE = "Success";
		public const string ERROR_TITLE = "Error";
		public const string INVALIDPHONE_DESCRIPTION = "Please enter a valid phone number.";
		public const string INVALIDEMAIL_DESCRIPTION = "Please enter a valid e-mail.";
		public const string INVALIDSTATE_DESCRIPTION = "Please enter a valid state code.";
		public const string INVALIDZIP_DESCRIPTION = "Please enter a valid zip code.";
		public const string UPDATING_TITLE = "Updating";
		public const string UPDATING_PHONE_DESCRIPTION = "Updating phone number...";
		public const string UPDATING_ACCOUNT_INFO_DESCRIPTION = "Updating account info...";
		public const string CONFIRMING_ACCOUNT_UPDATE_DESCRIPTION = "Confirming account update...";
		internal const string EDIT_ACCOUNT_TITLE = "Edit Account";

		internal const string NAME_LABEL = "Name";
		internal const string ACCOUNT_LABEL = "Account";
		internal const string CONTACT_INFORMATION_LABEL = "Contact Information";
		internal const string EMAIL_LABEL = "Email";
		internal const string PHONE_LABEL = "Phone";
		internal const string BILLING_INFORMATION_LABEL = "Billing Information";
		internal const string ADDRESS_LABEL = "Address";
		internal const string CITY_LABEL = "City";
		internal const string STATE_LABEL = "State";
		internal const string ZIP_CODE_LABEL = "Zip Code";
		internal const string UPDATE_BUTTON_LABEL = "Update";
		internal const string UPDATE_SUCCESS_LABEL = "Update Succeeded";
		internal const string UPDATE_FAILED_LABEL = "Update Failed";
		internal const string PROFILE_UPDATE_SUCCESS_LABEL = "Phone number update succeeded.";
		internal const string EMAIL_UPDATE_SUCCESS_LABEL = "Email update succeeded.";
		internal const string ADDRESS_UPDATE_SUCCESS_LABEL = "Billing address update succeeded.";
		internal const string PROFILE_UPDATE_FAILED_LABEL = "Phone number update failed.";
		internal const string EMAIL_UPDATE_FAILED_LABEL = "Email update failed.";
		internal const string ADDRESS_UPDATE_FAILED_LABEL = "Billing address update failed.";

		internal const Boolean DEFAULT_TEXTFIELD_ISSECURE_VALUE = false;
		#endregion

		#region Labels
		/// <summary>
		/// These instance fields expose the label constants so the view can bind to them.
		/// </summary>
		public readonly string ContactInformationLabel = CONTACT_INFORMATION_LABEL;
		public readonly string BillingInformationLabel = BILLING_INFORMATION_LABEL;
		public readonly string UpdateSuccessLabel = UPDATE_SUCCESS_LABEL;
		public readonly string UpdateFailedLabel = UPDATE_FAILED_LABEL;
		public readonly string ProfileUpdateSuccessLabel = PROFILE_UPDATE_SUCCESS_LABEL;
		public readonly string EmailUpdateSuccessLabel = EMAIL_UPDATE_SUCCESS_LABEL;
		public readonly string AddressUpdateSuccessLabel = ADDRESS_UPDATE_SUCCESS_LABEL;
		public readonly string ProfileUpdateFailedLabel = PROFILE_UPDATE_FAILED_LABEL;
		public readonly string EmailUpdateFailedLabel = EMAIL_UPDATE_FAILED_LABEL;
		public readonly string AddressUpdateFailedLabel = ADDRESS_UPDATE_FAILED_LABEL;
		#endregion

		#region Fields
		public readonly FormFieldInformation ContactInfoHeader;
		public readonly FormFieldText EmailField;
		public readonly FormFieldText PhoneField;
		public readonly FormFieldButton UpdateButton;
		public readonly FormFieldInformation BillingInfoHeader;
		public readonly FormFieldText AddressField;
		public readonly FormFieldText CityField;
		public readonly FormFieldText StateField;
		public readonly FormFieldText ZipCodeField;
		#endregion

		#region Private Variables
		/// <summary>
		/// These flags are set by HasAccountInfoChanged and HasPhoneNumberChanged and read only by
		/// GetSuccessAlertText, so the change checks must run before the success text is built.
		/// </summary>
		private Boolean _hasEmailChanged;
		private Boolean _hasAddressChanged;
		private Boolean _hasPhoneNumberChanged;
		/// <summary>
		/// These hold the values recorded just before an update request. A null value means the
		/// matching Reset method has nothing to restore.
		/// </summary>
		private String _oldEmail;
		private String _oldPhone;
		private OAMAddress _oldAddress;
		#endregion

		#region Constructors       
		public EditAccountViewModel(IContextService contextService,
									INetworkService networkService,
									IDataAccess dataAccess,
									IAnalyticService analyticService)
			: base(contextService, networkService, dataAccess, analyticService)
		{

			ContactInfoHeader = new FormFieldInformation
			{
				Label = CONTACT_INFORMATION_LABEL,
				Highlight = FormFieldHighlight.HEADER
			};

			// The first lambda loads the value from the current account and the second validates
			// it. Both reference EmailField, which is assigned by the time either runs. The
			// loaders capture the constructor's contextService parameter.
			EmailField = new FormFieldText(

				() => { EmailField.Value = contextService.CurrentAccount.AccountEmail; },
				() => { Validations.ValidateEmail(EmailField); })
			{
				Label = EMAIL_LABEL,
				PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
			};

			// The phone value comes from CurrentProfile rather than CurrentAccount, and it is
			// validated as a phone number.
			PhoneField = new FormFieldText(
				() => { PhoneField.Value = contextService.CurrentProfile.PhoneNumber; },
				() => { Validations.ValidatePhoneNumber(PhoneField); } )
			{
				Label = PHONE_LABEL,
				PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
			};

			BillingInfoHeader = new FormFieldInformation
			{
				Label = BILLING_INFORMATION_LABEL,
				Highlight = FormFieldHighlight.HEADER
			};

			AddressField = new FormFieldText(

				() => { AddressField.Value = contextService.CurrentAccount.BillingAddress.FullAddress; },
				() => { Validations.ValidateAsRequired(AddressField); })
			{
				Label = ADDRESS_LABEL
			};

			CityField = new FormFieldText(
				() => { CityField.Value = contextService.CurrentAccount.BillingAddress.City; },
				() => { Validations.ValidateAsRequired(CityField); })
				{Label = CITY_LABEL};

			StateField = new FormFieldText(
				() => { StateField.Value = contextService.CurrentAccount.BillingAddress.State; },
				() => { Validations.ValidateStateCode(StateField); })
				{Label = STATE_LABEL};

			ZipCodeField = new FormFieldText(
				() => { ZipCodeField.Value = contextService.CurrentAccount.BillingAddress.Zip; },
				() => { Validations.ValidateZipCode(ZipCodeField); })
				{Label = ZIP_CODE_LABEL, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};

			UpdateButton = new FormFieldButton()
			{
				Label = UPDATE_BUTTON_LABEL
			};
		}
		#endregion

		#region Properties
		public override string Title { get { return EDIT_ACCOUNT_TITLE; } }
		#endregion

		#region Private Method
		internal bool HasAccountInfoChanged()
		{
			_hasEmailChanged = false;
			_hasAddressChanged = false;

			int emailChangedCount = 0;
			if (_contextService.CurrentAccount != null)
			{
				var oldAccountEmail = _contextService.CurrentAccount.AccountEmail ?? string.Empty;
				if (oldAccountEmail.ToLower() != EmailField.Value.Trim().ToLower())
				{
					emailChangedCount++;
					_hasEmailChanged = true;
				}

				var oldAddress = _contextService.CurrentAccount.BillingAddress.FullAddress ?? string.Empty;
				if (oldAddress.ToLower() != AddressField.Value.Trim().ToLower())
				{
					emailChangedCount++;
					_hasAddressChanged = true;
				}

				var oldCity = _contextService.CurrentAccount.BillingAddress.City ?? string.Empty;
				if (oldCity.ToLower() != CityField.Value.Trim().ToLower())
				{
					emailChangedCount++;
					_hasAddressChanged = true;
				}

				var oldState = _contextService.CurrentAccount.BillingAddress.State ?? string.Empty;
				if (oldState.ToLower() != StateField.Value.Trim().ToLower())
				{
					emailChangedCount++;
					_hasAddressChanged = true;
				}

				var oldZip = _contextService.CurrentAccount.BillingAddress.Zip ?? string.Empty;
				if (oldZip.ToLower() != ZipCodeField.Value.Trim().ToLower())
				{
					emailChangedCount++;
					_hasAddressChanged = true;
				}
			}
			return (emailChangedCount > 0);
		}

		/// <summary>
		/// Unlike the account check, this comparison is exact: it is case-sensitive and untrimmed.
		/// With no current profile it returns false.
		/// </summary>
		internal bool HasPhoneNumberChanged()
		{
			_hasPhoneNumberChanged = false;
			if (_contextService.CurrentProfile != null)
			{
				_hasPhoneNumberChanged = (_contextService.CurrentProfile.PhoneNumber != PhoneField.Value);
			}

			return _hasPhoneNumberChanged;
		}

		/// <summary>
		/// The old number is recorded before the request so ResetPhone can restore it. The outcome
		/// arrives only through resultingAction.
		/// </summary>
		internal void UpdatePhoneNumber(Action<Boolean> resultingAction)
		{
			_oldPhone = _contextService.CurrentProfile.PhoneNumber;

			_dataAccess.UpdateProfilePhoneNumber(_contextService.CurrentProfile, PhoneField.Value, resultingAction);
		}

		/// <summary>
		/// The old address object and email are recorded for ResetAddress and ResetEmail. The new
		/// address takes the raw field values, without the trimming used in the change check.
		/// </summary>
		internal void UpdateAccount(Action<Dictionary<String, Boolean>> resultingAction)
		{
			_oldAddress = _contextService.CurrentAccount.BillingAddress;
			_oldEmail = _contextService.CurrentAccount.AccountEmail;

			var newAddress = new OAMAddress
			{
				FullAddress =AddressField.Value,
				City = CityField.Value, 
				State = StateField.Value, 
				Zip = ZipCodeField.Value
			};
			_dataAccess.UpdateAccount(_contextService.CurrentAccount, EmailField.Value, newAddress, resultingAction);
		}

		/// <summary>
		/// A field is marked as an error only when its key is present and mapped to false. A
		/// missing key or true clears the highlight. An address failure marks all four address
		/// fields together.
		/// </summary>
		internal void SetFieldHighlights(Dictionary<String, Boolean> accountUpdateResult)
		{
			if (accountUpdateResult.ContainsKey("OAMAccount.EmailAddress") && !accountUpdateResult["OAMAccount.EmailAddress"])
			{
				EmailField.Highlight = FormFieldHighlight.ERROR;
			}
			else
			{
				EmailField.Highlight = FormFieldHighlight.NONE;
			}

			if (accountUpdateResult.ContainsKey("OAMAccount.BillingAddress") && !accountUpdateResult["OAMAccount.BillingAddress"])
			{
				AddressField.Highlight = FormFieldHighlight.ERROR;
				CityField.Highlight = FormFieldHighlight.ERROR;
				StateField.Highlight = FormFieldHighlight.ERROR;
				ZipCodeField.Highlight = FormFieldHighlight.ERROR;
			}
			else
			{
				AddressField.Highlight = FormFieldHighlight.NONE;
				CityField.Highlight = FormFieldHighlight.NONE;
				StateField.Highlight = FormFieldHighlight.NONE;
				ZipCodeField.Highlight = FormFieldHighlight.NONE;
			}
		}

		/// <summary>
		/// The text starts with the phone failure label whenever the phone highlight is not NONE.
		/// Each key that is present appends a newline and then either its failure label or an empty
		/// string. For example, phone NONE, email false and address true give "\nEmail update
		/// failed.\n".
		/// </summary>
		internal string GetErrorAlertText(Dictionary<String, Boolean> result)
		{
			String messageText = (PhoneField.Highlight == FormFieldHighlight.NONE) ? String.Empty : ProfileUpdateFailedLabel;

			if (result.ContainsKey("OAMAccount.EmailAddress"))
			{
				var mainText = result["OAMAccount.EmailAddress"] ? String.Empty : EmailUpdateFailedLabel;
				messageText = messageText + "\n" + mainText;
			}
			if (result.ContainsKey("OAMAccount.BillingAddress"))
			{
				var subTask = result["OAMAccount.BillingAddress"] ? String.Empty : AddressUpdateFailedLabel;
				messageText = messageText + "\n" + subTask;
			}

			return messageText;
		}

		/// <summary>
		/// This overload reports local validation rather than server results. If phone and zip are
		/// both in error, the two messages are joined by a single newline. If only zip is in error,
		/// the result is just the zip message.
		/// </summary>
		internal String GetErrorAlertText()
		{
			string message = PhoneField.Highlight == FormFieldHighlight.ERROR ? INVALIDPHONE_DESCRIPTION : String.Empty;

			if (ZipCodeField.Highlight == FormFieldHighlight.ERROR)
			{
				if (!message.IsNullOrWhiteSpace())
				{
					message += "\n";
				}
				message += INVALIDZIP_DESCRIPTION;
			}

			return message;
		}

		/// <summary>
		/// Each set flag adds a newline and then its label, in the order email, phone, address. A
		/// non-empty result therefore begins with a newline.
		/// </summary>
		internal String GetSuccessAlertText()
		{
			string messageText = String.Empty;
			if (_hasEmailChanged)
			{
				messageText = messageText + "\n" + EmailUpdateSuccessLabel;
			}

			if (_hasPhoneNumberChanged)
			{
				messageText = messageText + "\n" + ProfileUpdateSuccessLabel;
			}
			if (_hasAddressChanged)
			{
				messageText = messageText + "\n" + AddressUpdateSuccessLabel;
			}

			return messageText;
		}

		/// <summary>
		/// Both checks run without short-circuiting, so both fields are validated and highlighted
		/// even when the first one fails.
		/// </summary>
		internal Boolean AreFieldsValid()
		{
			var invalidCount = 0;
			if (!IsFieldValid(PhoneField)) invalidCount++;
			if (!IsFieldValid(ZipCodeField)) invalidCount++;
			
			return invalidCount == 0;
		}         

		// It is used to reset the email or phones in memory back to their original values in the event of a failed update.
		// This is done so the VM will properly search for a new value to update in the DB, instead of thinking nothing has changed.
		public void ResetPhone()
		{
			// Restoring writes the old value back into the context, persists it, and clears the
			// recorded value so a second call does nothing.
			if (_oldPhone != null)
			{
				_contextService.CurrentProfile.PhoneNumber = _oldPhone;
				_contextService.SaveAsCurrentProfile(_contextService.CurrentProfile);
				_oldPhone = null;
			}
		}

		public void ResetEmail()
		{
			if (_oldEmail != null)
			{
				_contextService.CurrentAccount.AccountEmail = _oldEmail;
				_contextService.SaveAsCurrentAccount(_contextService.CurrentAccount);
				_oldEmail = null;
			}
		}

		public void ResetAddress()
		{
			if (_oldAddress != null)
			{
				// This restores the same address object that UpdateAccount recorded.
				_contextService.CurrentAccount.BillingAddress = _oldAddress;
				_contextService.SaveAsCurrentAccount(_contextService.CurrentAccount);
				_oldAddress = null;
			}
		}

		#region Private Helper Methods
		/// <summary>
		/// The field's own validator runs first, and then a blank value is forced to ERROR whatever
		/// the validator decided. Validity is read back from the resulting highlight.
		/// </summary>
		private bool IsFieldValid(FormFieldText field)
		{
			field.Validate();			
			if (field.Value.IsNullOrWhiteSpace()) field.Highlight = FormFieldHighlight.ERROR;
			return (field.Highlight != FormFieldHighlight.ERROR);
		}
		#endregion
		#endregion
	}
}
