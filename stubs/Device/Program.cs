// Stand-in for the phone: the host's part and nothing more. It starts the services'
// replacement (stubs/Services) on loopback and sets the setting that points the app at it,
// creates the app's Application, launches its [Activity(MainLauncher = true)], and then, after
// every step, prints the current screen as text and reads one command a line from standard
// input (see Help below). End of input quits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android;
using NorteTra.MobileOAM.Stubs.Services;

namespace NorteTra.MobileOAM.Stubs.Device
{
    public static class Program
    {
        private const string Help =
            "commands: tap TEXT | tap #N (row N of the list) | type LABEL=TEXT | send LABEL (the field's submit key) | date YYYY-MM-DD (in an open date picker)\n" +
            "          back | offline | online | location LAT LON | contact FIRST LAST EMAIL [PHONE] | push TEXT | open notification | hits | marker TITLE | follow URL | quit";

        private static int _toastsShown;
        private static int _externalShown;
        private static string _statusShown;
        private static string _pushShown;
        private static readonly Dictionary<WebView, int> _loadsShown = new Dictionary<WebView, int>();

        public static void Main(string[] args)
        {
            // The phone's locale.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en-US");
            // The app's Personal folder, which a phone always has (the app keeps app.db there).
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify));
            ServicesHost.Start();
            Host.CreateApplication(typeof(CustomApplication));
            Host.Start();
            Settle();
            Console.WriteLine(Help);
            Console.Write(Screen());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line == "quit")
                {
                    break;
                }
                Console.WriteLine("> " + line);
                try
                {
                    Run(line);
                }
                catch (Exception e)
                {
                    Console.WriteLine("!! " + e.Message);
                }
                Settle();
                Console.Write(Screen());
            }
        }

        /// <summary>
        /// Runs the UI queue until the app is idle: no loading dialog shows and no work has come
        /// from the app's background threads for a while.
        /// </summary>
        private static void Settle()
        {
            var until = DateTime.Now.AddSeconds(60);
            do
            {
                try
                {
                    Host.Pump(250);
                }
                catch (Exception e)
                {
                    // What the app's handlers left unhandled ends its process, as on Android.
                    Console.WriteLine("   the app has stopped: " + e.Message);
                    // On Android an exception that nothing catches ends the app's process, but
                    // here the process lives on, and with it every static the app holds. Only the
                    // open dialogs are dismissed and the activities on the back stack finished.
                    // The loop then goes on pumping until no loading dialog remains or the 60
                    // seconds run out.
                    Host.Dialogs.ToList().ForEach(d => d.Dismiss());
                    Host.BackStack.Reverse().ToList().ForEach(a => a.Finish());
                }
            }
            while (Host.Dialogs.Any(d => d.ContentView != null && d.ContentView.IdName == "LoadingDialogLayout") && DateTime.Now < until);
        }

        private static void Run(string line)
        {
            var space = line.IndexOf(' ');
            var verb = space < 0 ? line : line.Substring(0, space);
            var rest = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
            switch (verb)
            {
                case "tap":
                    Tap(rest);
                    break;
                case "type":
                    var equals = rest.IndexOf('=');
                    Field(rest.Substring(0, equals).Trim()).TypeText(rest.Substring(equals + 1));
                    break;
                case "send":
                    Field(rest).PerformEditorAction(ImeAction.Send);
                    break;
                case "date":
                    var picker = Host.Dialogs.OfType<DatePickerDialog>().Last();
                    var date = DateTime.Parse(rest);
                    picker.UpdateDate(date.Year, date.Month - 1, date.Day);
                    picker.Buttons.First().PerformClick();
                    break;
                case "back":
                    Host.Back();
                    break;
                case "offline":
                case "online":
                    Host.Online = verb == "online";
                    break;
                case "location":
                    var point = rest.Split(' ');
                    Host.PushLocation(double.Parse(point[0]), double.Parse(point[1]));
                    break;
                case "contact":
                    var names = rest.Split(' ');
                    Host.Contacts.Add(new Xamarin.Contacts.Contact { FirstName = names[0], LastName = names[1], DisplayName = names[0] + " " + names[1], Emails = new[] { new Xamarin.Contacts.Email { Address = names[2] } }, Phones = names.Skip(3).Select(n => new Xamarin.Contacts.Phone { Number = n }).ToArray() });
                    break;
                case "push":
                    Host.DeliverPush(rest);
                    break;
                case "open":
                    Host.OpenNotification(Host.Notifications.Last());
                    break;
                case "hits":
                    Host.AnalyticsHits.ForEach(h => Console.WriteLine("   hit: " + h));
                    break;
                case "marker":
                    var map = Map();
                    map.ClickInfoWindow(map.Markers.First(m => Matches(m.Title, rest)));
                    break;
                case "follow":
                    // A link tapped in the page reaches the app on the UI thread.
                    var web = Views(Root()).OfType<WebView>().First();
                    Host.Post(() => web.FollowLink(rest));
                    break;
                default:
                    throw new ArgumentException("unknown command; " + Help);
            }
        }

        private static View Root()
        {
            var dialog = Host.Dialogs.LastOrDefault();
            return dialog != null ? dialog.ContentView : Host.CurrentActivity.ContentView;
        }

        private static IEnumerable<View> Views(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                foreach (var child in Views(group.GetChildAt(i)))
                {
                    yield return child;
                }
            }
        }

        private static bool Matches(string text, string wanted)
        {
            return text != null && text.Trim().Equals(wanted, StringComparison.OrdinalIgnoreCase);
        }

        private static string Text(View view)
        {
            var text = view as TextView;
            return text == null ? null : string.IsNullOrEmpty(text.Text) && view is EditText ? text.Hint : text.Text;
        }

        /// <summary>
        /// A tap on the view whose text (or id name) is the one given, or failing that holds it;
        /// inside a list, on its row.
        /// </summary>
        private static void Tap(string wanted)
        {
            var views = Views(Root()).ToList();
            if (wanted.StartsWith("#"))
            {
                views.OfType<ListView>().Last(l => l.ChildCount > 0).PerformItemClick(int.Parse(wanted.Substring(1)));
                return;
            }
            var tap = views.Where(v => Matches(Text(v), wanted) || Matches(v.IdName, wanted)).Select(Tapper).FirstOrDefault(t => t != null)
                ?? views.Where(v => Text(v) != null && Text(v).IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0).Select(Tapper).FirstOrDefault(t => t != null);
            if (tap == null)
            {
                throw new ArgumentException("nothing on the screen that reads \"" + wanted + "\" can be tapped");
            }
            tap();
        }

        /// <summary>
        /// How the view is tapped: itself or the first ancestor that takes clicks, or its row
        /// when it stands in a list; null when nothing takes the tap.
        /// </summary>
        private static Action Tapper(View view)
        {
            for (var v = view; v != null; v = v.Parent)
            {
                var row = v;
                if (v is Button || v.Clickable)
                {
                    return () => row.PerformClick();
                }
                var list = v.Parent as ListView;
                for (int i = 0; list != null && i < list.ChildCount; i++)
                {
                    var position = i;
                    if (list.GetChildAt(i) == v)
                    {
                        return () => list.PerformItemClick(position);
                    }
                }
            }
            return null;
        }

        private static EditText Field(string label)
        {
            var fields = Views(Root()).OfType<EditText>().ToList();
            return fields.FirstOrDefault(f => Matches(f.Hint, label) || Matches(f.IdName, label))
                ?? fields.FirstOrDefault(f => f.Hint != null && f.Hint.IndexOf(label, StringComparison.OrdinalIgnoreCase) >= 0)
                ?? throw new ArgumentException("no field \"" + label + "\"");
        }

        private static Android.Gms.Maps.GoogleMap Map()
        {
            return Host.CurrentActivity.FragmentManager.Fragments.OfType<Android.Gms.Maps.MapFragment>().First().Map;
        }

        /// <summary>
        /// The current screen as text: the activity's title, each visible view or list row with
        /// its text and state, the map's markers, an open dialog, and what happened outside the
        /// screen since the last print (toasts, intents sent outside the app, pages given to a
        /// web view, the status bar's notifications, the push registration's state and tags).
        /// </summary>
        public static string Screen()
        {
            var output = new StringBuilder();
            var activity = Host.CurrentActivity;
            if (activity == null)
            {
                return "== (the app has closed) ==\n";
            }
            output.AppendLine("== " + activity.Title + " [" + activity.GetType().Name + "] ==");
            Print(activity.ContentView, output, "  ");
            foreach (var map in activity.FragmentManager.Fragments.OfType<Android.Gms.Maps.MapFragment>())
            {
                map.Map.Markers.ToList().ForEach(m => output.AppendLine("  pin: " + m.Title + " | " + m.Snippet + " (" + m.Position.Latitude + ", " + m.Position.Longitude + ")"));
            }
            foreach (var dialog in Host.Dialogs)
            {
                output.AppendLine("  -- dialog " + dialog.Title + " --");
                Print(dialog.ContentView, output, "    ");
                var alert = dialog as AlertDialog;
                if (alert != null)
                {
                    output.AppendLine("    " + string.Join(" ", alert.Buttons.Select(b => "<" + b.Text + ">")));
                }
            }
            Host.Toasts.Skip(_toastsShown).ToList().ForEach(t => output.AppendLine("  toast: " + t.Text));
            _toastsShown = Host.Toasts.Count;
            Host.ExternalIntents.Skip(_externalShown).ToList().ForEach(i => output.AppendLine("  sent outside the app: " + i));
            _externalShown = Host.ExternalIntents.Count;
            var status = string.Join("; ", Host.Notifications.Select(n => n.ContentTitle + ": " + n.ContentText));
            if (status.Length > 0 && status != _statusShown)
            {
                output.AppendLine("  status bar: " + status);
            }
            _statusShown = status;
            var push = Xamarin.UrbanAirship.Push.PushManager.Shared();
            var registration = (push.IsPushEnabled ? "on" : "off") + ", tags: " + string.Join(", ", push.Tags);
            if (_pushShown != null && registration != _pushShown)
            {
                output.AppendLine("  push registration: " + registration);
            }
            _pushShown = registration;
            return output.ToString();
        }

        private static void Print(View view, StringBuilder output, string indent)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var list = view as ListView;
            var web = view as WebView;
            if (list != null)
            {
                for (int i = 0; i < list.ChildCount; i++)
                {
                    var row = Views(list.GetChildAt(i)).Select(Describe).Where(d => d != null).ToList();
                    output.AppendLine(indent + "[" + i + "] " + string.Join(" | ", row));
                }
                return;
            }
            if (web != null)
            {
                int shown;
                _loadsShown.TryGetValue(web, out shown);
                output.AppendLine(indent + "web: " + web.Url);
                web.Loads.Skip(shown).ToList().ForEach(l => output.AppendLine(indent + "  page given: " + l));
                _loadsShown[web] = web.Loads.Count;
                return;
            }
            var description = Describe(view);
            if (description != null)
            {
                output.AppendLine(indent + description);
            }
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                Print(group.GetChildAt(i), output, indent);
            }
        }

        private static string Describe(View view)
        {
            var compound = view as CompoundButton;
            if (compound != null)
            {
                return (compound.Checked ? "[x] " : "[ ] ") + compound.Text + (compound.Enabled ? "" : " (disabled)");
            }
            var edit = view as EditText;
            if (edit != null)
            {
                return edit.Hint + ": \"" + edit.Text + "\"" + (edit.Enabled ? "" : " (disabled)");
            }
            var button = view as Button;
            if (button != null)
            {
                return string.IsNullOrEmpty(button.Text) ? null : "<" + button.Text + ">" + (button.Enabled ? "" : " (disabled)");
            }
            var text = view as TextView;
            return text != null && !string.IsNullOrWhiteSpace(text.Text) ? text.Text.Trim() : null;
        }
    }
}
