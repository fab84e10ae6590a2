/*
 * Declares review prompting. Callers report milestones: start-up, screen changes, logout and
 * leaving a named feature. The service raises RequestReview when a prompt should appear. The
 * user's choice comes back through RespondedToReview.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface IReviewService
    {
        #region Milestones and Ignores
        void ApplicationStarted();
        void ScreenNavigation();
        void LoggedOut();
        void LeavingReviewableFeature(string featureName);
        #endregion

        #region Showing the Review Request
        event EventHandler<ReviewEventArgs> RequestReview;
        void RespondedToReview(ReviewResult choice);
        #endregion
    }
}
