using System;
using System.Diagnostics;
using System.IO;
using Xunit;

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
            // StartupHook (AccountJobsTests.cs) adds the typed line "launch LINK".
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
