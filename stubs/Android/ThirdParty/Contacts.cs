// Stand-in for Xamarin.Mobile's contacts API (Xamarin.Contacts): an AddressBook that reads the
// contacts the device holds (Android.App.Host.Contacts), after a permission request answered by
// Android.App.Host.ContactsPermission. Only the members the app calls. Also the namespace
// Xamarin.Mobile, which the app imports without using anything from it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Contacts
{
    public class AddressBook : IEnumerable<Contact>
    {
        public AddressBook(Context context) { }

        public bool PreferContactAggregation { get; set; }

        public Task<bool> RequestPermission()
        {
            return Task.FromResult(Host.ContactsPermission);
        }

        public IEnumerator<Contact> GetEnumerator()
        {
            lock (Host.Contacts)
            {
                return Host.Contacts.ToList().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Contact
    {
        public string DisplayName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public IEnumerable<Phone> Phones { get; set; } = new Phone[0];
        public IEnumerable<Email> Emails { get; set; } = new Email[0];
        public IEnumerable<Address> Addresses { get; set; } = new Address[0];
    }

    public class Phone
    {
        public string Number { get; set; }
    }

    public class Email
    {
        public string Address { get; set; }
    }

    public class Address
    {
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string Postcode { get; set; }
        public string Country { get; set; }
    }
}

namespace Xamarin.Mobile
{
    internal static class NamespacePlaceholder { }
}
