using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   An alert the account can subscribe to, with its options and the selected one.
    /// </summary>
    public sealed class OAMAlertSubscription
    {
        public OAMAlertSubscription()
        {
        }

        public String Id { get; set; }

        public String Name { get; set; }

        public String Description { get; set; }

        public String SelectedValue { get; set; }

        public OAMAlertSubscriptionOption[] AlertOptions { get; set; }
    }
}
