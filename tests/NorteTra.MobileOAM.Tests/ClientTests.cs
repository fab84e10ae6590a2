/*
 * Checks client code without driving screens: the field validators in Validations, judged by the
 * highlight they leave on a form field, and the login, profile and account rules of the context
 * service taken from the client's container.
 */
using System;
using NorteTra.MobileOAM.Client;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// True when the validator marks the field as an error; only the Highlight state is judged,
        /// not any message text.
        /// </summary>
        static bool TextFails(Action<FormFieldText> validate, string value)
        {
            var field = new FormFieldText { Value = value };
            validate(field);
            return field.Highlight == FormFieldHighlight.ERROR;
        }

        [Fact]
        public void TextValidationsAcceptGoodAndRefuseBadInput()
        {
            // Each check shows one input on its side of a rule; for example a dashed phone number,
            // an all-zero zip and a lowercase state code are all refused.
            Assert.False(TextFails(Validations.ValidateEmail, "jane.doe+1@mail.example"));
            Assert.True(TextFails(Validations.ValidateEmail, "jane@"));
            Assert.False(TextFails(Validations.ValidatePhoneNumber, "7135550100"));
            Assert.True(TextFails(Validations.ValidatePhoneNumber, "713-555-0100"));
            Assert.False(TextFails(Validations.ValidateZipCode, "77002-1234"));
            Assert.True(TextFails(Validations.ValidateZipCode, "00000"));
            Assert.True(TextFails(Validations.Validate5DigitZipCode, "7700"));
            Assert.True(TextFails(Validations.ValidateStateCode, "tx"));
            Assert.False(TextFails(Validations.ValidateCCV, "1234"));
            Assert.True(TextFails(Validations.ValidateRoutingNumber, "12345678"));
            Assert.True(TextFails(Validations.ValidateAsRequired, ""));
        }

        [Fact]
        public void CardNumbersAndAmountsDependOnAccountType()
        {
            const string amex = "371449635398431";
            // One American Express number is refused for a prepaid account and accepted for a
            // postpaid one, and the amount limits below also differ by account type.
            Assert.True(TextFails(f => Validations.ValidateCreditCard(f, OAMAccountType.PrePaid), amex));
            Assert.False(TextFails(f => Validations.ValidateCreditCard(f, OAMAccountType.PostPaid), amex));
            Assert.True(TextFails(f => Validations.ValidatePaymentAmount(f, OAMAccountType.PrePaid), "9.99"));
            Assert.False(TextFails(f => Validations.ValidatePaymentAmount(f, OAMAccountType.PostPaid), "4999.50"));
            Assert.True(TextFails(f => Validations.ValidatePaymentAmount(f, OAMAccountType.Unknown), "501"));
            Assert.True(TextFails(f => Validations.ValidatePaymentAmount(f, OAMAccountType.PostPaid), "1.234"));
            Assert.False(TextFails(Validations.ValidateDonationAmount, ""));
            Assert.True(TextFails(Validations.ValidateDonationAmount, "500.01"));
        }

        [Fact]
        public void PaymentDateMustLieWithinNinetyDays()
        {
            // Exactly 90 days ahead is accepted and yesterday refused, so day 90 lies inside the
            // allowed window.
            var date = new FormFieldDate(null, null) { Value = DateTime.Today.AddDays(90) };
            Validations.ValidatePaymentDate(date);
            Assert.Equal(FormFieldHighlight.NONE, date.Highlight);
            date.Value = DateTime.Today.AddDays(-1);
            Validations.ValidatePaymentDate(date);
            Assert.Equal(FormFieldHighlight.ERROR, date.Highlight);
        }

        [Fact]
        public void ContextLoginSaveAccountAndLogout()
        {
            ClientBootstrapper.InitializeContainer();
            var context = ClientBootstrapper.ResolveFromContainer<IContextService>();
            // The context may still be signed in from another test that took it from the
            // container, so Logout first gives a known starting state.
            context.Logout();
            // xUnit's Assert.Throws wants the exact type Exception, so a derived exception thrown
            // here would fail the test.
            Assert.Throws<Exception>(() => context.SaveAsCurrentProfile(new OAMProfile()));
            context.Login();
            context.SaveAsCurrentProfile(new OAMProfile { AccountProfiles = new[] { new OAMAccountProfile { UtilityAccountNumber = "U1" } } });
            // U2 is not among the saved profile's accounts, so it may not become the current
            // account; U1 is, and is accepted.
            Assert.Throws<Exception>(() => context.SaveAsCurrentAccount(new OAMAccount { UtilityAccountNumber = "U2" }));
            context.SaveAsCurrentAccount(new OAMAccount { UtilityAccountNumber = "U1" });
            Assert.True(context.HasCurrentLogin);
            Assert.Throws<Exception>(() => context.Login());
            context.Logout();
            Assert.False(context.HasCurrentLogin);
            Assert.Null(context.CurrentAccount);
        }
    }
}
