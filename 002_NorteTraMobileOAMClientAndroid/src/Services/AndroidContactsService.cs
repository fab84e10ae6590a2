/*
 * Reads the device address book and hands the caller the contacts that have at least one phone
 * number passing the app's phone validation. Permission is requested asynchronously, and the
 * result is delivered from the continuation through the caller's CancelableAction. The result is
 * null when permission is refused. Otherwise it is an array of OAMContact built from the first
 * name, last name, first email, first phone and an optional US address. A failure while starting
 * the request also reports null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Entity.Utility.Validation;
using Xamarin.Contacts;

namespace NorteTra.MobileOAM.Client.Android.Services
{
	internal class AndroidContactsService : IContactsService
	{
		public AndroidContactsService() {}

        public void GetContacts(CancelableAction<OAMContact[]> resultingAction)
		{
            try
			{
                // Uses the application context, so no Activity has to be passed in.
                var book = new AddressBook(global::Android.App.Application.Context);
                var contactList = new List<Contact>();
                
                // Set before the book is enumerated in the continuation below.
                book.PreferContactAggregation = true;
                
                // The continuation runs after the permission request completes, so this method
                // returns before any contacts are read.
                book.RequestPermission().ContinueWith(t =>
                {
                    if (!t.Result)
                    {
                        // Null, not an empty array, signals that permission was denied.
                        resultingAction.RunResultingAction(null);
                    }
                    else
                    {
                        foreach (var contact in book)
                        {
                            // The filter lambda below reads the contact's full phone list through
                            // this local.
                            Contact finalContact = contact;
                            // A contact is kept when any one non-null number validates after
                            // GetValidPhoneNumber normalizes it against all of the contact's
                            // phones. The first phone, which later becomes Mobile, need not be the
                            // one that passed.
                            if (contact.Phones.Any(phone => phone.Number != null && this.PhoneNumberIsValid(Formatter.Instance.GetValidPhoneNumber(finalContact.Phones.ToArray(), phone.Number)) == PhoneValidationResult.Validated))
                            {                                
                                var str = string.Empty;
                                // Joins the first and last names with a space: "Ann" and "Lee"
                                // give "Ann Lee", and a missing first name gives " Lee".
                                if (contact.FirstName != null)
                                {
                                    str += contact.FirstName;
                                }

                                if (contact.LastName != null)
                                {
                                    str += " " + contact.LastName;
                                }

                                // Only a result of exactly one space becomes "(Unknown)", as when
                                // FirstName is null and LastName is empty. If both are null, the
                                // name stays empty.
                                if (str.Equals(" "))
                                {
                                    str = "(Unknown)";
                                }

                                // The fresh Contact copies only the fields the final projection
                                // reads.
                                contactList.Add(new Contact()
                                {
                                    DisplayName = str,
                                    FirstName = contact.FirstName,
                                    LastName = contact.LastName,
                                    Phones = contact.Phones,
                                    Emails = contact.Emails
                                });
                            }

                            // First() throws on a contact with no addresses. The empty catch below
                            // then skips the address step for that contact, and the loop carries
                            // on.
                            try
                            {
                                var str = contact.Addresses.First().StreetAddress;
                                var city = contact.Addresses.First().City;
                                var state = contact.Addresses.First().Region;
                                var zip = contact.Addresses.First().Postcode;
                                // An address is attached only when street, city, region and
                                // postcode are all non-empty, and Country is always set to "US".
                                if (!string.IsNullOrEmpty(str) && !string.IsNullOrEmpty(city) &&
                                    !string.IsNullOrEmpty(state) && !string.IsNullOrEmpty(zip))
                                {
                                    // Rebuilds the last entry in the list with the address
                                    // attached.
                                    if (contactList.Count > 0)
                                    {
                                        var incompleteContact = contactList.Last();
                                        // Removing and re-adding keeps the rebuilt entry at the
                                        // end, so the list still follows address-book order.
                                        contactList.Remove(contactList.Last());
                                        contactList.Add(new Contact() {
                                            DisplayName = incompleteContact.DisplayName,
                                            FirstName = incompleteContact.FirstName,
                                            LastName = incompleteContact.LastName,
                                            Phones = incompleteContact.Phones,
                                            Emails = incompleteContact.Emails,
                                            Addresses = new[]
                                            {
                                                new Address()
                                                {
                                                    StreetAddress = str,
                                                    City = city,
                                                    Region = state,
                                                    Postcode = zip,
                                                    Country = "US"
                                                }
                                            }
                                        });
                                    }
                                }
                            }
                            catch {}
                        }
                        // A missing email, phone or address field becomes string.Empty.
                        // MobileProvider is always empty and CanTextAlerts is always false.
                        resultingAction.RunResultingAction(contactList.Select(c => new OAMContact {
                            FirstName = c.FirstName,
                            LastName = c.LastName,
                            Email = c.Emails.Any() ? c.Emails.FirstOrDefault().Address : string.Empty,
                            Mobile = c.Phones.Any() ? c.Phones.FirstOrDefault().Number : String.Empty ,
                            Street = c.Addresses.Any() ? c.Addresses.FirstOrDefault().StreetAddress : String.Empty,
                            City = c.Addresses.Any() ? c.Addresses.FirstOrDefault().City : String.Empty,
                            State = c.Addresses.Any() ? c.Addresses.FirstOrDefault().Region : String.Empty,
                            Zip = c.Addresses.Any() ? c.Addresses.FirstOrDefault().Postcode : String.Empty,
                            MobileProvider = string.Empty,
                            CanTextAlerts = false
                        }).ToArray());
                    }                    
                });
            }
            catch
			{
                // Catches only exceptions thrown while creating the book or starting the
                // permission request. Exceptions raised later inside the continuation are not
                // caught here.
                resultingAction.RunResultingAction(null);
			}
		}
	}
}
