/*
 * Declares analytics calls: start the service, log a screen view by title, and report an
 * exception.
 */
using System;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface IAnalyticService {

        void StartService();

        void RegisterScreenView(string Title);

        void ReportError(Exception exception);

    }
}
