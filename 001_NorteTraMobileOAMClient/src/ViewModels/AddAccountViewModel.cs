/*
 * Drives an add-account form: it builds text fields for the customer's details, three cascading
 * pickers for state, utility and commodity, and a submit button, then hands the entered values to
 * the data layer. Option data is fetched through GetOptions, and the caller passes the result to
 * SetOptions, which stores it and rebuilds the pickers from the top down. Every picker list starts
 * with a placeholder at index 0, so an index of 0 means nothing is chosen. AreFieldsValid must run
 * before GetErrorAlertText, because the text is read back from the error highlights that
 * validation sets. AddAccount relies on all three pickers holding a real choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class AddAccountViewModel : BaseSharedUpdateViewModel
    {
        /// <summary>
        /// State options as last passed to SetOptions; null or empty hides all three pickers and
        /// leaves them without lists. Each state carries its utilities, and each utility carries
        /// its commodities.
        /// </summary>
        private OAMStateOption[] _options;

        internal const string TITLE = "Add Account";
        internal const string NOTE_LABEL = "Please note it may take up to 24 hours for your request to be processed.";
        internal const string FIRSTNAME_LABEL = "First Name";
        internal const string LASTNAME_LABEL = "Last Name";
        internal const string PHONE_LABEL = "Phone";
        internal const string EMAIL_LABEL = "Email";
        internal const string STATE_LABEL = "State";
        internal const string ZIPCODE_LABEL = "Zip Code";
        internal const string UTILITY_LABEL = "Utility";
        internal const string COMMODITY_LABEL = "Commodity";
        internal const string ACCOUNTNUMBER_LABEL = "Account/Payment #";
        internal const string SUBMITBUTTON_LABEL = "Submit";
        public const string CONFIRM_ADD_TITLE = "Confirm";
        public const string CONFIRM_ADD_DESCRIPTION = "Are you sure you want to add this account?";
        public const string ADDING_TITLE = "Please Wait";
        public const string ADDING_DESCRIPTION = "Attempting to add account...";
        public const string SUBMIT_FAILURE = "There was a problem adding the account. Please try again later.";
        public const string SUBMIT_SUCCESS = "Your account addition has successfully been submitted. Please allow 24 hours for the request to process.";
        public const string UPDATE_FAILED_LABEL = "Update Failed";
		public const string SUBMIT_SUCCESS_LABEL = "Account Added";
        public const string UPDATE_FAILED_DESCRIPTION = "Your account addition has successfully been submitted, but there was a problem pulling the information for your other account. Please log out and back in to view your recently added account.";
        public const string GETTING_TITLE = "Please Wait";
        public const string GETTING_DESCRIPTION = "Retrieving account options...";
        public const string GETTING_FAILED = "Failed to retrieve account options.";
        public const string ERROR_TITLE = "Error";
        public const string INVALIDACCOUNTNUMBER_DESCRIPTION = "Please enter a valid account no.";
        public const string INVALIDFIRSTNAME_DESCRIPTION = "Please enter a first name.";
        public const string INVALIDLASTNAME_DESCRIPTION = "Please enter a last name.";
        public const string INVALIDPHONE_DESCRIPTION = "Please enter a valid phone number.";
        public const string INVALIDEMAIL_DESCRIPTION = "Please enter a valid e-mail.";
        public const string INVALIDZIP_DESCRIPTION = "Please enter a valid zip code.";
        public const string INVALIDSTATE_DESCRIPTION = "Please select a state, utility company, and commodity service.";
        public const string INVALIDUTILITY_DESCRIPTION = "Please select a utility company and commodity service.";
        public const string INVALIDCOMMODITY_DESCRIPTION = "Please select a commodity service.";

		/// <summary>
		/// Backs Title; the protected constructor lets a derived view model show the same form
		/// under another heading.
		/// </summary>
		private readonly string _title;

		public readonly FormFieldInformation NoteInformation;
		public readonly FormFieldText FirstNameField;
		public readonly FormFieldText LastNameField;
		public readonly FormFieldText PhoneField;
		public readonly FormFieldText EmailField;
		public readonly FormFieldInfoTile EmailInfo;
		public readonly FormFieldText ZipCodeField;
		public FormFieldPicker StatePicker, UtilityPicker, CommodityPicker;
		public readonly FormFieldText AccountNumberField;
		public readonly FormFieldButton SubmitButton;

        public AddAccountViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : this(contextService, networkService, dataAccess, analyticService, brandingService, TITLE)
		{
		}

        /// <summary>
        /// Builds every field once. The validation delegates refer to the fields themselves, so
        /// each check reads the field's current value whenever it runs.
        /// </summary>
        protected AddAccountViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService, string title) 
			: base(contextService, networkService, dataAccess, analyticService,brandingService)
        {

            String emailValue;

			_title = title;

            // The email starts empty and is prefilled from the current profile when one exists,
            // both in the editable field and in the read-only tile.
            emailValue = string.Empty;
            if (contextService != null && contextService.CurrentProfile != null)
            {
                OAMProfile currentProfile = contextService.CurrentProfile;
                emailValue = currentProfile.EmailAddress;
            }
            this.NoteInformation = new FormFieldInformation()
            {
				Label = NOTE_LABEL,
				
            };

            this.AccountNumberField = new FormFieldText(isEnabled: () => true, isVisible: () => true, validationAction: delegate
            {
                Validations.ValidateAsRequired(AccountNumberField);
            })
            {
                Label = ACCOUNTNUMBER_LABEL,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            this.FirstNameField = new FormFieldText(isEnabled: () => true, isVisible: () => true, validationAction: delegate
            {
                Validations.ValidateAsRequired(FirstNameField);
            })
            {
                Label = FIRSTNAME_LABEL
            };

            this.LastNameField = new FormFieldText(isEnabled: () => true, isVisible: () => true, validationAction: delegate
            {
                Validations.ValidateAsRequired(LastNameField);
            })
            {
                Label = LASTNAME_LABEL,
            };

            this.PhoneField = new FormFieldText(isEnabled: () => true, isVisible: () => true, validationAction: delegate
            {
                Validations.ValidatePhoneNumber(PhoneField);
            })
            {
                Label = PHONE_LABEL,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            this.ZipCodeField = new FormFieldText(isEnabled: () => true, isVisible: () => true, validationAction: delegate
            {
                Validations.ValidateZipCode(ZipCodeField);
            })
            {
                Label = ZIPCODE_LABEL,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            // The email field has no validation action of its own, but IsFieldValid still marks it
            // as an error when it is empty.
            this.EmailField = new FormFieldText()
            {
                Label = EMAIL_LABEL,
                Value = emailValue,
                PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress,
            };

            this.EmailInfo = new FormFieldInfoTile()
            {
                Label = EMAIL_LABEL,
                SubText = emailValue
            };

            // StatePickerUpdate is handed to the picker together with its visibility check; the
            // three update methods keep the lists in step from state down to commodity.
            this.StatePicker = new FormFieldPicker(StatePickerVisible, StatePickerUpdate)
            {
                PickingDisplayFunc = StateDisplayFunc,
                SelectionDisplayFunc = StateDisplayFunc,
                Label = STATE_LABEL
            };

            this.UtilityPicker = new FormFieldPicker(UtilityPickerVisible, UtilityPickerUpdate)
            {
                PickingDisplayFunc = UtilityDisplayFunc,
                SelectionDisplayFunc = UtilityDisplayFunc,
                Label = UTILITY_LABEL
        };

            this.CommodityPicker = new FormFieldPicker(CommodityPickerVisible, CommodityPickerUpdate)
            {
                PickingDisplayFunc = CommodityDisplayFunc,
                SelectionDisplayFunc = CommodityDisplayFunc,
                Label = COMMODITY_LABEL
            };

            this.SubmitButton = new FormFieldButton()
            {
                Label = SUBMITBUTTON_LABEL,

            };
        }

		public override string Title
		{
			get
			{
				return _title;
			}
		}

		/// <summary>
		/// Precondition: all three pickers must hold real options, as after a passing
		/// AreFieldsValid, since each SelectedOption is cast straight to its option type to read
		/// its code, and a null selection fails here. The outcome reaches resultingAction through
		/// the data layer.
		/// </summary>
		internal void AddAccount(Action<Boolean> resultingAction)
        {
            String stateCode = ((OAMStateOption)StatePicker.SelectedOption).StateCode;
            String commodityCode = ((OAMCommodityOption)CommodityPicker.SelectedOption).Code;
            String utilityCode = ((OAMUtilityOption)UtilityPicker.SelectedOption).UtilityCode;

            _dataAccess.AddAccount(AccountNumberField.Value, FirstNameField.Value, LastNameField.Value,
                PhoneField.Value, EmailField.Value, ZipCodeField.Value, 
                stateCode, commodityCode, utilityCode, resultingAction);
        }

        /// <summary>
        /// Only fetches the options. The result is not stored here, so the caller must pass the
        /// received options on to SetOptions.
        /// </summary>
        internal void GetOptions(CancelableAction<OAMStateOption[]> resultingAction)
        {
            _dataAccess.GetStateOptions(resultingAction);
        }

        /// <summary>
        /// Rebuilds the pickers in cascade order because the utility list is drawn from the
        /// selected state and the commodity list from the selected utility, and the step before may
        /// have just reset either selection to its placeholder. Example: three states give a state
        /// list of four entries, with the placeholder at index 0. With that placeholder selected,
        /// the utility list holds only its own placeholder, and so does the commodity list.
        /// </summary>
        internal void SetOptions(OAMStateOption[] options)
        {
            _options = options;

            this.StatePickerUpdate();
            this.UtilityPickerUpdate();
            this.CommodityPickerUpdate();
        }

        /// <summary>
        /// Joins one message per text field in error with line breaks, in the fixed order phone,
        /// first name, last name, zip code, account number. It then adds at most one picker
        /// message, for the highest unset level, because the state message already asks for utility
        /// and commodity too. Example: phone and zip in error, a state chosen and the utility still
        /// at 0 give three lines, ending with the utility message.
        /// </summary>
        internal String GetErrorAlertText()
        {
            String text = PhoneField.Highlight == FormFieldHighlight.ERROR ? INVALIDPHONE_DESCRIPTION : string.Empty;
            if (FirstNameField.Highlight == FormFieldHighlight.ERROR)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text += "\n";
                }
                text += INVALIDFIRSTNAME_DESCRIPTION;
            }
            if (LastNameField.Highlight == FormFieldHighlight.ERROR)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text += "\n";
                }
                text += INVALIDLASTNAME_DESCRIPTION;
            }
            if (ZipCodeField.Highlight == FormFieldHighlight.ERROR)
            {
                if (!text.IsNullOrWhiteSpace())
                {
                    text += "\n";
                }
                text += INVALIDZIP_DESCRIPTION;
            }
            if (AccountNumberField.Highlight == FormFieldHighlight.ERROR)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text += "\n";
                }
                text += INVALIDACCOUNTNUMBER_DESCRIPTION;
            }
            if (StatePicker.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text += "\n";
                }
                text += INVALIDSTATE_DESCRIPTION;
            }
            else if (UtilityPicker.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text += "\n";
                }
                text += INVALIDUTILITY_DESCRIPTION;
            }
            else if (CommodityPicker.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text += "\n";
                }
                text += INVALIDCOMMODITY_DESCRIPTION;
            }
            return text;
        }

        /// <summary>
        /// Checks every field instead of stopping at the first failure, so each invalid field gets
        /// its error highlight in one pass. A picker still on index 0, its placeholder, counts as
        /// an error.
        /// </summary>
        internal Boolean AreFieldsValid()
        {
            var errorCount = 0;
            if (!IsFieldValid(AccountNumberField)) errorCount++;
            if (!IsFieldValid(FirstNameField)) errorCount++;
            if (!IsFieldValid(LastNameField)) errorCount++;
            if (!IsFieldValid(PhoneField)) errorCount++;
            if (!IsFieldValid(EmailField)) errorCount++;
            if (!IsFieldValid(ZipCodeField)) errorCount++;
            if (StatePicker.SelectedIndex == 0) errorCount++;
            if (UtilityPicker.SelectedIndex == 0) errorCount++;
            if (CommodityPicker.SelectedIndex == 0) errorCount++;
            return (errorCount == 0);
        }

        /// <summary>
        /// Runs the field's own validation, then forces an error for an empty or whitespace value,
        /// so every field checked here is required even when its validation would accept blank
        /// input. The result is read back from the highlight that the validation action sets.
        /// </summary>
        private Boolean IsFieldValid(FormFieldText field)
        {
            field.Validate();
            if (field.Value.IsNullOrWhiteSpace())
            {
                field.Highlight = FormFieldHighlight.ERROR;
            }
            return field.Highlight != FormFieldHighlight.ERROR;
        }

        /// <summary>
        /// Offers the placeholder plus the stored states while any exist, and otherwise no list.
        /// The list is replaced only when it really changes. All three selections then drop to 0,
        /// because a new state list invalidates any chosen utility and commodity.
        /// </summary>
        public void StatePickerUpdate()
        {
            List<OAMStateOption> options = new List<OAMStateOption>(new OAMStateOption[] { new OAMStateOption() { StateName = "Select State" } });
            OAMStateOption[] updateOptions = null;
            if (StatePickerVisible())
            {
                options.AddRange(_options);
                updateOptions = options.ToArray();
            }
            else
            {
                updateOptions = null;
            }

            if (this.AreNotEqual(StatePicker.TypedOptions, updateOptions))
            {
                StatePicker.TypedOptions = updateOptions;
                StatePicker.SelectedIndex = 0;
                UtilityPicker.SelectedIndex = 0;
                CommodityPicker.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the utilities of the selected state after the placeholder. When the placeholder
        /// state is selected its utilities are unset, and the empty array from the null-coalescing
        /// leaves only the utility placeholder. A changed list resets both the utility and
        /// commodity selections, so a commodity choice cannot outlive its utility.
        /// </summary>
        private void UtilityPickerUpdate()
        {
            List<OAMUtilityOption> options = new List<OAMUtilityOption>(new OAMUtilityOption[] { new OAMUtilityOption() { UtilityName = "Select State to see Utilities" } });
            OAMUtilityOption[] updateOptions = null;
            if (UtilityPickerVisible())
            {
                options.AddRange(((OAMStateOption)StatePicker.SelectedOption).UtilityOption ?? new OAMUtilityOption[0]);
                updateOptions = options.ToArray();
            }
            else
            {
                updateOptions = null;
            }

            if (this.AreNotEqual(UtilityPicker.TypedOptions, updateOptions))
            {
                UtilityPicker.TypedOptions = updateOptions;
                UtilityPicker.SelectedIndex = 0;
                CommodityPicker.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same pattern one level down: the placeholder plus the selected utility's commodities.
        /// Only the commodity selection is reset when the list changes.
        /// </summary>
        private void CommodityPickerUpdate()
        {
            List<OAMCommodityOption> options = new List<OAMCommodityOption>(new OAMCommodityOption[] { new OAMCommodityOption() { Name = "Select Utility to see Commodities" } });
            OAMCommodityOption[] updateOptions = null;
            if (CommodityPickerVisible())
            {
                options.AddRange(((OAMUtilityOption)UtilityPicker.SelectedOption).CommodityOption ?? new OAMCommodityOption[0]);
                updateOptions = options.ToArray();
            }
            else
            {
                updateOptions = null;
            }

            if (this.AreNotEqual(CommodityPicker.TypedOptions, updateOptions))
            {
                CommodityPicker.TypedOptions = updateOptions;
                CommodityPicker.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Options present means the pickers are shown. The utility and commodity pickers reuse
        /// this check, so all three appear or hide together.
        /// </summary>
        private Boolean StatePickerVisible()
        {
            return (_options != null && _options.Length > 0);
        }

        private Boolean UtilityPickerVisible()
        {
            return this.StatePickerVisible();
        }

        private Boolean CommodityPickerVisible()
        {
            return this.StatePickerVisible();
        }

        /// <summary>
        /// Reports whether a picker's list must be replaced. Both null means unchanged; one null or
        /// differing lengths means changed. Otherwise entries are compared by reference from index
        /// 1 on, since every update builds a new placeholder object at index 0 that would never
        /// match. Example: two lists of length 3 holding the same objects at 1 and 2 give false, so
        /// the current selection survives.
        /// </summary>
        private bool AreNotEqual(Object[] a, Object[] b)
        {
            if (a == null && b == null) return false;
            else if (a != null && b != null && a.Length == b.Length)
            {
                int diff = 0;
                for (int i = 1; i < a.Length; i++)
                {
                    if (a[i] != b[i])
                    {
                        diff++;
                    }
                }
                return diff > 0;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Shows the state name for a state option and an empty string for null or any other type.
        /// The exact type match means a subclass instance also shows empty. The utility and
        /// commodity display functions follow the same rule.
        /// </summary>
        private String StateDisplayFunc(object stateItem)
        {
            if (stateItem != null && stateItem.GetType() == typeof(OAMStateOption))
            {
                OAMStateOption oamState = (OAMStateOption)stateItem;
                return oamState.StateName;
            }
            else
            {
                return string.Empty;
            }
        }

        private String UtilityDisplayFunc(object utilityItem)
        {
            if (utilityItem != null && utilityItem.GetType() == typeof(OAMUtilityOption))
            {
                OAMUtilityOption oamUtility = (OAMUtilityOption)utilityItem;
                return oamUtility.UtilityName;
            }
            else
            {
                return string.Empty;
            }
        }

        private String CommodityDisplayFunc(object commodityItem)
        {
            if (commodityItem != null && commodityItem.GetType() == typeof(OAMCommodityOption))
            {
                OAMCommodityOption oamCommodity = (OAMCommodityOption)commodityItem;
                return oamCommodity.Name;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
