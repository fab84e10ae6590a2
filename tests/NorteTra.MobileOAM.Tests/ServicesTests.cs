using System;
using System.Linq;
using System.Threading.Tasks;
using NorteTra.MobileOAM.Client;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Data.EncryptionService;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Stubs.Services;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    /// <summary>The services' replacement, started once in this process, and DataAccess as ClientBootstrapper builds it.</summary>
    public class ServicesFixture
    {
        class NoStore : IEncryptionService
        {
            public bool SaveCredentials(string username, string password) { return true; }
            public string GetUsername() { return ""; }
            public string GetPassword() { return ""; }
        }

        public readonly IDataAccess Data;

        public ServicesFixture()
        {
            ServicesHost.Start();
            ClientBootstrapper.InitializeContainer();
            ClientBootstrapper.RegisterToContainer<IEncryptionService, NoStore>();
            Data = ClientBootstrapper.ResolveFromContainer<IDataAccess>();
        }
    }

    public class ServicesTests : IClassFixture<ServicesFixture>
    {
        readonly IDataAccess _data;
        readonly PPCSession _session = new PPCSession("tests", "FCP MobileOAM", "1.0", OAMBrandType.FCP);

        public ServicesTests(ServicesFixture fixture)
        {
            _data = fixture.Data;
        }

        static T Call<T>(Action<Action<T>> start)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            start(r => done.TrySetResult(r));
            Assert.True(done.Task.Wait(30000));
            return done.Task.Result;
        }

        static T Cancelable<T>(Action<CancelableAction<T>> start)
        {
            return Call<T>(r => start(new CancelableAction<T>(r)));
        }

        OAMAccount SignIn(string user, string password, string account)
        {
            Assert.True(Cancelable<bool>(r => _data.SetCredentialsAndAuthenticate(user, password, r)));
            return Cancelable<OAMAccount>(r => _data.GetAccount(account, r));
        }

        static PPCPaymentMethod Card(string number)
        {
            return new PPCPaymentMethod { AccountNumber = number, CVV = "123", ZipCode = "77002", ExpirationDate = DateTime.Today.AddYears(2).ToString("MMyy") };
        }

        [Fact]
        public void SignInThenProfileAndAccount()
        {
            Assert.True(Cancelable<bool>(r => _data.SetCredentialsAndAuthenticate("jsmith", "Houston#2024", r)));
            var profile = Cancelable<OAMProfile>(r => _data.GetProfile(r));
            Assert.Equal(("John", OAMBrandType.FCP, 2), (profile.FirstName, profile.Brand, profile.AccountProfiles.Length));
            var account = Cancelable<OAMAccount>(r => _data.GetAccount(profile.DefaultUtilityAccountNumber, r));
            Assert.Equal(("3000123451", "Houston", 13), (account.AccountNumber, account.ServiceAddress.City, account.UsageHistory.Length));
        }

        [Fact]
        public void WrongPasswordFailsAndLockoutAnswers()
        {
            Assert.False(Cancelable<bool>(r => _data.SetCredentialsAndAuthenticate("jsmith", "wrong", r)));
            Assert.False(Cancelable<bool>(r => _data.CheckLockout("jsmith", r)));
            Assert.False(Cancelable<bool>(r => _data.SetCredentialsAndAuthenticate("lockedout", "Locked#2024", r)));
            Assert.True(Cancelable<bool>(r => _data.CheckLockout("lockedout", r)));
        }

        [Fact]
        public void PaymentValidatedThenMadeChangesBalance()
        {
            var account = SignIn("jsmith", "Houston#2024", "1008905678");
            Assert.False(Call<PPCPaymentResponse>(r => _data.ValidatePayment(0m, 0m, null, Card("4012888888881881"), _session, account, r)).DidSucceed);
            var validated = Call<PPCPaymentResponse>(r => _data.ValidatePayment(25m, 0m, null, Card("4012888888881881"), _session, account, r));
            Assert.True(validated.DidSucceed);
            Assert.True(Call<PPCPaymentResponse>(r => _data.MakePayment(25m, 0m, null, Card("4012888888881881"), _session, account, (string)validated.ReturnedObject, r)).DidSucceed);
            var after = Cancelable<OAMAccount>(r => _data.GetAccount("1008905678", r));
            Assert.Equal(account.CurrentBalanceDue - 25m, after.CurrentBalanceDue);
            Assert.Equal(25m, after.PaymentHistory.First().Amount);
        }

        [Fact]
        public void ScheduledPaymentUpdatedThenCancelled()
        {
            var account = SignIn("jsmith", "Houston#2024", "1008905678");
            DateTime? date = DateTime.Today.AddDays(10);
            string token = (string)Call<PPCPaymentResponse>(r => _data.ValidatePayment(40m, 0m, date, Card("4012888888881881"), _session, account, r)).ReturnedObject;
            Assert.True(Call<PPCPaymentResponse>(r => _data.MakePayment(40m, 0m, date, Card("4012888888881881"), _session, account, token, r)).isScheduledPayment);
            Func<PPCScheduledPayment[]> read = () => (PPCScheduledPayment[])Cancelable<PPCPaymentResponse>(r => _data.GetScheduledPayments(_session, account, r, true)).ReturnedObject;
            var scheduled = read().Single(s => s.ScheduleDate == date && s.PaymentAmount == 40m);
            scheduled.PaymentAmount = 45m;
            Assert.True(Call<PPCPaymentResponse>(r => _data.UpdateScheduledPayment(scheduled, _session, account, r)).DidSucceed);
            Assert.Equal(45m, read().Single(s => s.ScheduleReferenceId == scheduled.ScheduleReferenceId).PaymentAmount);
            Assert.True(Call<PPCPaymentResponse>(r => _data.DeleteScheduledPayment(scheduled, _session, account, r)).DidSucceed);
            Assert.DoesNotContain(read(), s => s.ScheduleReferenceId == scheduled.ScheduleReferenceId);
        }

        [Fact]
        public void WalletItemAddedUpdatedRemoved()
        {
            var account = SignIn("mgarcia", "Prepaid#2024", "1008907777");
            Func<PPCPaymentMethod[]> wallet = () => (PPCPaymentMethod[])Cancelable<PPCPaymentResponse>(r => _data.GetPaymentMethods(_session, account, r, true)).ReturnedObject;
            var card = Card("6011000990139424");
            card.DisplayName = "Travel card";
            Assert.True(Call<PPCPaymentResponse>(r => _data.AddPaymentMethod(card, _session, account, r)).DidSucceed);
            var saved = wallet().Single(m => m.DisplayName == "Travel card");
            saved.DisplayName = "Old travel card";
            saved.ExpirationDate = DateTime.Today.AddYears(3).ToString("MMyy");
            Assert.True(Call<PPCPaymentResponse>(r => _data.UpdatePaymentMethod(saved, _session, account, r)).DidSucceed);
            Assert.Contains(wallet(), m => m.WalletIdentifier == saved.WalletIdentifier && m.DisplayName == "Old travel card");
            Assert.True(Call<PPCPaymentResponse>(r => _data.DeletePaymentMethod(saved, _session, account, r)).DidSucceed);
            Assert.DoesNotContain(wallet(), m => m.WalletIdentifier == saved.WalletIdentifier);
        }

        [Fact]
        public void LocationsNearPointComeBackNearestFirst()
        {
            var point = Cancelable<OAMGeoCoordinate>(r => _data.GetGeoCoordinates("901 Main St Houston TX 77002", "", "", "", r));
            var locations = Cancelable<OAMPaymentLocation[]>(r => _data.GetPaymentLocations(point.Latitude, point.Longitude, 25, r));
            Assert.Equal("Downtown Payment Center", locations[0].StoreName);
            Assert.Equal(locations.Select(l => l.Distance).OrderBy(d => d), locations.Select(l => l.Distance));
            Assert.DoesNotContain(locations, l => l.City == "Galveston");
        }
    }
}
