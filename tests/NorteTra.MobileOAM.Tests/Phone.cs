using System;
using System.Diagnostics;
using System.IO;
using Android.App;
using NorteTra.MobileOAM.Client;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using Xunit;

/// <summary>
/// Loaded into the device program by Phone (DOTNET_STARTUP_HOOKS). A typed line "launch LINK"
/// launches that Link from the current screen through the app's own view service, as for a
/// screen that nothing in the app links to; the device then runs "hits" (a no-op) to settle.
/// </summary>
static class StartupHook
{
    class Launcher : TextReader
    {
        readonly TextReader _input;

        public Launcher(TextReader input) { _input = input; }

        public override string ReadLine()
        {
            var line = _input.ReadLine();
            if (line == null || !line.StartsWith("launch "))
                return line;
            ClientBootstrapper.ResolveFromContainer<IViewService>().LaunchPlatformView(Host.CurrentActivity, (Link)typeof(Link).GetField(line.Substring(7)).GetValue(null));
            return "hits";
        }
    }

    public static void Initialize()
    {
        Console.SetIn(new Launcher(Console.In));
    }
}

namespace NorteTra.MobileOAM.Tests
{
    /// <summary>Runs the device program (stubs/Device) as the README starts it, with typed commands.</summary>
    static class Phone
    {
        public static string NewHome()
        {
            return Directory.CreateTempSubdirectory("phone").FullName;
        }

        /// <summary>The whole transcript: every screen after every command.</summary>
        public static string Run(params string[] commands)
        {
            return RunIn(NewHome(), commands);
        }

        public static string RunIn(string home, params string[] commands)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Device.dll"))
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.Environment["HOME"] = home;
            // StartupHook (above) adds the typed line "launch LINK".
            start.Environment["DOTNET_STARTUP_HOOKS"] = typeof(Phone).Assembly.Location;
            using (var device = Process.Start(start))
            {
                var error = device.StandardError.ReadToEndAsync();
                device.StandardInput.Write(string.Join("\n", commands) + "\n");
                device.StandardInput.Close();
                var output = device.StandardOutput.ReadToEnd();
                Assert.True(device.WaitForExit(120000));
                Assert.DoesNotContain("!! ", output);
                return output + error.Result;
            }
        }

        /// <summary>The screen after the last command.</summary>
        public static string Last(string transcript)
        {
            return transcript.Substring(transcript.LastIndexOf("\n> ", StringComparison.Ordinal));
        }

        public static readonly string[] SignInPostpaid = { "tap Manage Your Account", "type Username=jsmith", "type Password=Houston#2024", "tap Login" };
        public static readonly string[] SignInPrepaid = { "tap Manage Your Account", "type Username=mgarcia", "type Password=Prepaid#2024", "tap Login" };

        public static string[] With(string[] first, params string[] then)
        {
            var all = new string[first.Length + then.Length];
            first.CopyTo(all, 0);
            then.CopyTo(all, first.Length);
            return all;
        }
    }
}
