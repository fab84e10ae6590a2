/*
 * Implements IAnalyticService by writing starts, screen views and errors to the debug output
 * instead of sending them anywhere; Debug.WriteLine calls are compiled out of builds without the
 * DEBUG symbol.
 */
using System.Diagnostics;
namespace NorteTra.MobileOAM.Client.Services
{
	public class DebugStubAnalyticService : IAnalyticService
	{
		public void StartService ()
		{
			Debug.WriteLine ("Starting Analytic Service");
		}

		public void RegisterScreenView (string Title)
		{
			Debug.WriteLine (string.Format("Registering Screen View: {0}", Title));
		}

		public void ReportError (System.Exception exception)
		{
			Debug.WriteLine (string.Format("Reporting Exception: {0}", exception));
		}
	}
}
