using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.EncryptionService;
using NorteTra.MobileOAM.Entity;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Services
{
	internal class SQLCipherService : IEncryptionService, IReviewService
	{
		private const string CREDENTIAL_QUERY = "SELECT * FROM CredentialsModel WHERE Id = ?";
		private const int CREDENTIAL_ID = 0;

		private const string REVIEW_QUERY = "SELECT * FROM ReviewModel WHERE Id = ?";
		private const int REVIEW_ID = 0;


		private const string DB_FILE_NAME = "app.db";
		private const string DB_KEY = "YOUR_DB_KEY";
		private SQLiteConnection _conn;

		private ReviewModel _review;
		private bool _waitingOnReview;

		public SQLCipherService()
        {
			var docsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); // Documents folder
			var path = System.IO.Path.Combine(docsPath, DB_FILE_NAME);
			_conn = OpenConnection(path);
			// If creating the credentials table fails on an existing file, the file is deleted and
			// a fresh keyed database is opened, so any stored credentials and review state are
			// lost.
			try
			{
				_conn.CreateTable<CredentialsModel>();
			}
			catch (Exception)
			{
				_conn.Close();
				File.Delete(path);
				_conn = OpenConnection(path);
				_conn.CreateTable<CredentialsModel>();
			}

			_conn.CreateTable<CredentialsModel>();
			_conn.CreateTable<ReviewModel>();

			// Review state is loaded once here and then kept in memory; later changes are written
			// back through UpdateReview.
			_review = GetReview();
			_waitingOnReview = false;
		}

		private static SQLiteConnection OpenConnection(string path)
		{
			var conn = new SQLiteConnection(path);
			// The key is sent right after the connection opens, before any table is touched.
			// Single quotes are doubled so the key stays inside one SQL string literal.
			conn.ExecuteScalar<string>(string.Format("PRAGMA key = '{0}';", DB_KEY.Replace("'", "''")));
			return conn;
		}

		#region IEncryptionService implementation

		public bool SaveCredentials(string username, string password)
		{
			// The Id is always CREDENTIAL_ID, so a save replaces the previous login instead of
			// adding a row; the method returns true when the library reports a nonzero row count.
			var retVal = _conn.InsertOrReplace(new CredentialsModel() { Id = CREDENTIAL_ID, Username = username, Password = password });
			return retVal != 0;
		}

		public string GetUsername()
		{
			// Empty string, not null, when no credentials are stored; GetPassword behaves the same
			// way.
			var username = string.Empty;
			var credModel = GetCredentials();
			if (credModel != null)
			{
				username = credModel.Username;
			}
			return username;
		}

		public string GetPassword()
		{
			var password = string.Empty;
			var credModel = GetCredentials();
			if (credModel != null)
			{
				password = credModel.Password;
			}
			return password;
		}

		/// <summary>
		/// Returns the row only when exactly one matches. Zero rows give null, and more than one
		/// clears the whole table and also gives null.
		/// </summary>
		private CredentialsModel GetCredentials()
		{
			CredentialsModel retVal = null;
			var results = _conn.Query<CredentialsModel>(CREDENTIAL_QUERY, CREDENTIAL_ID);
			if (results.Count == 1)
			{
				retVal = results.FirstOrDefault();
			}
			else if (results.Count > 1)
			{
				_conn.DeleteAll<CredentialsModel>();
			}
			return retVal;
		}

		#endregion

		#region Private Review Helpers

		/// <summary>
		/// Records the first-launch time once and counts launches up to 3, the threshold
		/// ReviewReady needs; nothing changes after the user has opted out.
		/// </summary>
		public void ApplicationStarted()
		{
			if (_review.NeverReview == false)
			{
				if (_review.FirstLaunch == DateTime.MinValue)
				{
					_review.FirstLaunch = DateTime.Now;	
				}

				if (_review.AppLaunchCount < 3)
				{
					_review.AppLaunchCount += 1;
					UpdateReview();
				}
			}
		}

		public void ScreenNavigation()
		{
			// Screen visits are counted up to 6, the threshold ReviewReady needs, so the stored
			// count never grows past it.
			if (_review.NeverReview == false && _review.ScreenCount < 6)
			{
				_review.ScreenCount += 1;
				UpdateReview();
			}
		}

		public void LoggedOut()
		{
			// Prompts only when reviews are still allowed, no prompt is pending, the thresholds
			// are met and RequestReview has a handler.
			if (_review.NeverReview == false && _waitingOnReview == false && ReviewReady() && RequestReview != null)
			{
				KickoffReview("Like the app?");
			}
		}

		public void LeavingReviewableFeature(string featureName)
		{
			if (_review.NeverReview == false && _waitingOnReview == false && ReviewReady() && RequestReview != null)
			{
				KickoffReview(string.Format("How was the {0} feature?", featureName));
			}
		}

		/// <summary>
		/// Any choice other than No moves FirstLaunch 15 days later, so ReviewReady is false until
		/// the 30-day window catches up: a first launch 40 days ago becomes 25 days ago, and the
		/// prompt can return 5 days later.
		/// </summary>
		public void RespondedToReview(ReviewResult choice)
		{
			_waitingOnReview = false;
			if (choice == ReviewResult.No)
			{
				_review.NeverReview = true;
			}
			else
			{
				_review.FirstLaunch = _review.FirstLaunch.AddDays(15);
			}
			UpdateReview();
		}


		public event EventHandler<ReviewEventArgs> RequestReview;

		/// <summary>
		/// A failed query counts as no rows. Anything other than exactly one row clears the table
		/// and returns fresh defaults, which are written only on the next UpdateReview.
		/// </summary>
		private ReviewModel GetReview()
		{
			ReviewModel retVal = null;

			List<ReviewModel> results = null;
			try
			{
				results = _conn.Query<ReviewModel>(REVIEW_QUERY, REVIEW_ID);
			}
			catch (Exception)
			{
				results = new List<ReviewModel>();
			}

			if (results.Count == 1)
			{
				retVal = results.FirstOrDefault();
			}
			else
			{
				_conn.DeleteAll<ReviewModel>();
				retVal = new ReviewModel()
				{
					Id = REVIEW_ID,
					AppLaunchCount = 0,
					FirstLaunch = DateTime.MinValue,
					ScreenCount = 0,
					NeverReview = false
				};
			}
			return retVal;
		}

		private void UpdateReview()
		{
			_conn.InsertOrReplace(_review);
		}

		private bool ReviewReady()
		{
			// All three must hold: at least 30 days since FirstLaunch, 6 screens and 3 launches.
			return (DateTime.Now - _review.FirstLaunch).TotalDays >= 30 && _review.ScreenCount >= 6 && _review.AppLaunchCount >= 3;
		}

		/// <summary>
		/// Builds the prompt from the platform's store URL and the branded name, and sets
		/// _waitingOnReview before raising RequestReview, so later triggers stay silent until
		/// RespondedToReview clears it.
		/// </summary>
		private void KickoffReview(string title)
		{
			var platform = ClientBootstrapper.ResolveFromContainer<IPlatformService>().CurrentPlatform;
			var _brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();
			var storeUrl = _brandingService.GetStoreUrl(platform);

			var brandName = ClientBootstrapper.ResolveFromContainer<IBrandingService>().GetBrandedVerbiage("VERBIAGE_BRAND_NAME");
			var args = new ReviewEventArgs(title, string.Format("Thanks for using the {0} app! Let us know what you think by writing a review.", brandName), "I'll write a review!", "Remind me later", "No thanks", storeUrl);
			_waitingOnReview = true;
			RequestReview(this, args);
		}
		#endregion

		/// <summary>
		/// Id is the primary key, so InsertOrReplace with the fixed Id overwrites the single login
		/// row.
		/// </summary>
		private class CredentialsModel
		{
			[PrimaryKey]
			public int Id { get; set; }

			public string Password { get; set; }

			public string Username { get; set; }
		}

		/// <summary>
		/// Persisted launch and screen counters, first-launch time and opt-out flag, kept as one
		/// row with Id 0.
		/// </summary>
		private class ReviewModel
		{
			[PrimaryKey]
			public int Id { get; set; }

			public DateTime FirstLaunch { get; set; }

			public int ScreenCount { get; set; }

			public int AppLaunchCount { get; set; }

			public bool NeverReview { get; set; }
		}
	}
}
