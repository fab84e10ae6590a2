/*
 * Drives the referral screen: it loads device contacts, shows each usable one as a check field and
 * sends referral emails for the current account. Contacts are cached in the context service.
 * GetContacts reuses that cache, UpdateLinksForContacts stores a fetched list and rebuilds
 * ContactLinks, and UpdateCurrentContacts writes the check states back into the cache.
 * ResetReferralSelections clears both the stored selected emails and the cached IsSelected flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class MakeReferralContactsViewModel : BaseViewModel
    {
        public readonly FormFieldInformation ContactsHeader;
        public readonly FormFieldButton SendReferralButton;
        /// <summary>
        /// Addresses to send to; SendReferrals copies the list's current contents to an array at
        /// call time.
        /// </summary>
        public readonly List<string> EmailAddresses;

        /// <summary>
        /// Starts as an empty array and is only ever replaced whole by UpdateLinksForContacts.
        /// </summary>
        public FormFieldCheck[] ContactLinks;

        public const string SEND_SUCCESS_TITLE = "Referrals Sent";
        public const string SEND_SUCCESS_MESSAGE = "Your referral emails were sent";
        public const string SEND_FAILURE_TITLE = "Referrals Not Sent";
        public const string SEND_FAILURE_MESSAGE = "Error sending referral emails - please try again";
        public const string REFER_TITLE = "Sending Referral Emails";
        public const string REFER_DESCRIPTION = "Sending your referral emails...";
        public const string CONTACTS_TITLE = "Loading Contacts";
        public const string CONTACTS_DESCRIPTION = "Loading contacts from device...";
        public const string CONTACTSERROR_TITLE = "Contact Load Failed";
        public const string CONTACTSEROR_DESCRIPTION = "Error loading your contacts";
        public const string ERROR_TITLE = "Error";
        public const string ERROR_NOSELECTION_DESCRIPTION = "Choose a contact to send a referral.";

        internal const string TITLE = "New Referrals";
        internal const string REFERRAL_ERROR_LABEL = "There was a problem sending referral emails. Please try again later.";
        internal const string SENDREFERRAL_LABEL = "Send Referral Emails";
        internal const string CONTACTS_SECTION_LABEL = "Select from Your Contacts";

        private IDataAccess _dataAccess;
        private IContactsService _contactsService;

        public MakeReferralContactsViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IContactsService contactsService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            _contactsService = contactsService;


            ContactsHeader = new FormFieldInformation
            {
                Label = CONTACTS_SECTION_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };

            EmailAddresses = new List<string>();
            SendReferralButton = new FormFieldButton { Label = SENDREFERRAL_LABEL };

            ContactLinks = new FormFieldCheck[0];
        }

        public override string Title
        {
            get { return TITLE; }
        }

        internal static string NO_ERROR_LABEL = string.Empty;

        #region regionActions

        /// <summary>
        /// Only the first entry is inspected. An empty array counts as invalid, and so does the
        /// no-contacts placeholder, which sets no Label. Real entries always get a formatted Label.
        /// </summary>
        internal bool HasValidContactLinks()
        {
            return (ContactLinks.Length > 0 && ContactLinks[0].Label != null);
        }

        /// <summary>
        /// Needs both a current profile and a current account. Otherwise the callback runs at once
        /// with false and nothing is sent.
        /// </summary>
        internal void SendReferrals(Action<bool> resultingAction)
        {
            
            if (_contextService.CurrentProfile != null && _contextService.CurrentAccount != null)
            {
                _dataAccess.SendEmails(EmailAddresses.ToArray(), _contextService.CurrentAccount.TOAFNumber, resultingAction);
            }
            else
            {
                resultingAction.Invoke(false);
            }
        }

        /// <summary>
        /// A cached array, even an empty one, goes straight to the callback; only a null cache
        /// triggers a load from the device.
        /// </summary>
        internal void GetContacts(CancelableAction<OAMContact[]> resultingAction)
        {
            if(_contextService.CurrentContacts == null)
            {
                _contactsService.GetContacts(resultingAction);
            }
            else
            {
                resultingAction.RunResultingAction(_contextService.CurrentContacts);
            }
        }

        /// <summary>
        /// The unfiltered array is cached first. Contacts without a first name or email therefore
        /// stay in the cache, even though they get no check field.
        /// </summary>
        internal void UpdateLinksForContacts(OAMContact[] contacts)
        {
            _contextService.SaveAsCurrentContacts(contacts);

            List<FormFieldCheck> links = new List<FormFieldCheck>();
            try
            {
                // A null array throws here and is swallowed, leaving no links. An exception
                // partway through keeps the links built so far.
                foreach (OAMContact contact in contacts)
                {
                    if (!string.IsNullOrEmpty(contact.FirstName) && !string.IsNullOrEmpty(contact.Email))
                    {
                        // The Label joins first and last name with a space, so a null last name
                        // leaves "Ana " with a trailing space. The selection state carries over
                        // from the contact.
                        links.Add(new FormFieldCheck
                                      {
                                          Label = string.Format("{0} {1}", contact.FirstName, contact.LastName),
                                          SubText = contact.Email,
                                          IsSelected = contact.IsSelected
                                      });
                    }
                }
            }
            catch(Exception)
            {
                //something went wrong
            }
            //If no valid contacts were returned, then can't send referrals
            if (links.ToArray().Length == 0)
            {
                // A single placeholder whose predicate always returns false; HasValidContactLinks
                // treats it as invalid.
                links = new List<FormFieldCheck>(1) { new FormFieldCheck(() => false) };
            }

            ContactLinks = links.ToArray();
        }

        /// <summary>
        /// Rebuilds the cached contacts from the check fields, not from the original contact
        /// objects.
        /// </summary>
        internal void UpdateCurrentContacts()
        {
            var contacts = new List<OAMContact>();
            if (HasValidContactLinks())
            {
                foreach (var link in ContactLinks)
                {
                    // Splitting on spaces keeps only the first two tokens, so "Ana Lee Cruz"
                    // becomes first name "Ana" and last name "Lee". A label of "Ana " gives an
                    // empty last name.
                    string[] nameParts = link.Label.Split(' ');
                    contacts.Add(new OAMContact
                    {
                        FirstName = nameParts[0], 
                        LastName = nameParts.Length > 1 ? nameParts[1] : string.Empty, 
                        Email = link.SubText,
                        IsSelected = link.IsSelected
                    });
                }
            }

            // With no valid links an empty array is cached, so a later GetContacts returns it
            // instead of reloading from the device.
            _contextService.SaveAsCurrentContacts(contacts.ToArray());
        }

        internal string[] GetCachedContactsEmails()
        {
            return _contextService.GetSelectedEmails();
        }

        /// <summary>
        /// The IsSelected flags are cleared on the cached objects in place.
        /// </summary>
        internal void ResetReferralSelections()
        {
            _contextService.ClearSelectedEmails();
            if(_contextService.CurrentContacts != null)
            {
                foreach(OAMContact contact in _contextService.CurrentContacts)
                {
                    contact.IsSelected = false;
                }
            }
        }

        #endregion
    }
}
