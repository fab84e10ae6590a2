// Stand-in for Android.Views.LayoutInflater: builds a view tree from the app's own layout files
// (Resources/layout/*.xml beside the app, see Android.App.Host.ResourceRoot). The layout id is
// turned into a file name through the name of its constant in the app's Resource.Layout, and
// "@+id/name" into the constant Resource.Id.name. Element names are the widget class names,
// plain (Button) or qualified (android.widget.Button). Attributes read: id, text (a literal or
// "@string/name" from Resources/values/strings.xml), hint, textOn, textOff, checked, visibility,
// enabled, layout_width and layout_height (a size in dp or px; other values take the parent's).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Webkit;
using Android.Widget;

namespace Android.Views
{
    public sealed class LayoutInflater : Java.Lang.Object
    {
        private static readonly Dictionary<string, Type> ViewTypes = new[]
        {
            typeof(View), typeof(LinearLayout), typeof(RelativeLayout), typeof(FrameLayout), typeof(ScrollView),
            typeof(TextView), typeof(EditText), typeof(Button), typeof(ImageView), typeof(CheckBox), typeof(RadioButton),
            typeof(RadioGroup), typeof(ToggleButton), typeof(ListView), typeof(WebView), typeof(DatePicker)
        }.ToDictionary(t => t.Name);

        private readonly Context _context;

        internal LayoutInflater(Context context)
        {
            _context = context;
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        /// <summary>
        /// Answers root when the new tree was attached to it, else the new tree's root view.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var file = Host.LayoutFile(_context, resource);
            var element = XDocument.Load(file).Root;
            var width = root != null ? root.Width : Host.Resources.DisplayMetrics.WidthPixels;
            var height = root != null ? root.Height : Host.Resources.DisplayMetrics.HeightPixels;
            var view = Build(element, width, height, file);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private View Build(XElement element, int parentWidth, int parentHeight, string file)
        {
            var name = element.Name.LocalName;
            Type type;
            if (!ViewTypes.TryGetValue(name.Substring(name.LastIndexOf('.') + 1), out type))
            {
                throw new InflateException(file + ": no view class for element <" + name + ">");
            }
            var view = (View)Activator.CreateInstance(type, _context);
            // In this stub a layout_width or layout_height of wrap_content or match_parent both
            // take the parent's size, whereas Android measures a wrap_content view from its
            // content at layout time.
            view.Width = Size(Attribute(element, "layout_width"), parentWidth);
            view.Height = Size(Attribute(element, "layout_height"), parentHeight);
            Apply(view, element);

            var children = element.Elements().ToList();
            if (children.Count > 0)
            {
                var group = view as ViewGroup;
                if (group == null || group is AdapterView)
                {
                    throw new InflateException(file + ": <" + name + "> cannot hold child views");
                }
                foreach (var child in children)
                {
                    group.AddView(Build(child, view.Width, view.Height, file));
                }
            }
            return view;
        }

        private void Apply(View view, XElement element)
        {
            var id = Attribute(element, "id");
            if (id != null)
            {
                view.IdName = id.Substring(id.IndexOf('/') + 1);
                view.Id = Host.ResolveId(_context, id);
            }
            var visibility = Attribute(element, "visibility");
            if (visibility != null)
            {
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            }
            var enabled = Attribute(element, "enabled");
            if (enabled != null)
            {
                view.Enabled = enabled == "true";
            }
            var textView = view as TextView;
            if (textView != null)
            {
                var text = Attribute(element, "text");
                if (text != null)
                {
                    textView.Text = Host.ResolveString(text);
                }
                var hint = Attribute(element, "hint");
                if (hint != null)
                {
                    textView.Hint = Host.ResolveString(hint);
                }
            }
            var compoundButton = view as CompoundButton;
            if (compoundButton != null)
            {
                compoundButton.Checked = Attribute(element, "checked") == "true";
            }
            var toggleButton = view as ToggleButton;
            if (toggleButton != null)
            {
                var textOn = Attribute(element, "textOn");
                var textOff = Attribute(element, "textOff");
                if (textOn != null)
                {
                    toggleButton.TextOn = Host.ResolveString(textOn);
                }
                if (textOff != null)
                {
                    toggleButton.TextOff = Host.ResolveString(textOff);
                }
                toggleButton.SyncText();
            }
        }

        private static string Attribute(XElement element, string localName)
        {
            var attribute = element.Attributes().FirstOrDefault(a => a.Name.LocalName == localName && !a.IsNamespaceDeclaration);
            return attribute == null ? null : attribute.Value;
        }

        private static int Size(string value, int parentSize)
        {
            if (value != null)
            {
                var density = Host.Resources.DisplayMetrics.Density;
                float number;
                foreach (var unit in new[] { "dip", "dp", "sp", "px" })
                {
                    if (value.EndsWith(unit) && float.TryParse(value.Substring(0, value.Length - unit.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    {
                        // This stub truncates the size and scales sp by density alone. Android
                        // rounds layout dimensions to the nearest pixel and also applies the
                        // user's font scale to sp. With a density of 1.5, "15dp" gives 22 here,
                        // where Android gives 23.
                        return (int)(unit == "px" ? number : number * density);
                    }
                }
            }
            return parentSize;
        }
    }
}
