// Stand-in for the device's display: the top activity, its options menu and the dialogs over it, as lines of text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.UI;
using Google.Android.Material.Tabs;

namespace AndroidDevice
{
    /// <summary>
    /// Prints a screen: "activity Name", then one line per view shown, indented under the views it is in:
    /// `id-name Type "text"` (an edit text's text, or its hint; a password as dots), image views their drawable
    /// (@drawable/name, a colour, a uri or a bitmap's size), video views their source, check boxes checked or not, a
    /// disabled view "disabled", a text in another colour than black "color #AARRGGBB". Views without an id print only when they have text. A fragment's view comes under
    /// "fragment Name", a view pager shows its current page only, a tab layout its tabs ("tab N "title" selected",
    /// or the tab's own view under "tab N"), a list its rows shown ("[n]" with the row's views under it). Then the
    /// options menu ("menu id "title""), then each dialog ("dialog Name" with its views). Invisible and gone views
    /// print nothing, nor do their children.
    /// </summary>
    internal static class ScreenPrinter
    {
        internal static IReadOnlyList<string> Print(Activity activity, IReadOnlyList<Dialog> dialogs)
        {
            var lines = new List<string>();
            if (activity == null)
            {
                lines.Add("(no activity: the home screen)");
                return lines;
            }
            // Only the activity's support fragment manager is read, so a fragment added through a
            // child fragment manager gets no "fragment" line.
            var fragments = (activity as FragmentActivity)?.SupportFragmentManager.Fragments ?? new List<Fragment>();
            lines.Add("activity " + activity.GetType().Name);
            if (activity.ContentView != null)
            {
                PrintView(activity.ContentView, 1, fragments, lines);
            }
            var menu = activity.OptionsMenu;
            for (var i = 0; menu != null && i < menu.Size(); i++)
            {
                var item = menu.GetItem(i);
                if (item.IsVisible)
                {
                    var icon = (item as MenuItem)?.IconResourceId ?? 0;
                    lines.Add("menu " + IdName(item.ItemId) + " " + Quote(item.TitleFormatted ?? string.Empty) + (icon != 0 ? " @drawable/" + ResourceName(icon) : string.Empty));
                }
            }
            foreach (var dialog in dialogs)
            {
                // A dialog is matched to the DialogFragment whose Dialog it is; a dialog shown
                // without one prints under its own type name.
                var owner = fragments.OfType<DialogFragment>().FirstOrDefault(f => f.Dialog == dialog);
                lines.Add("dialog " + (owner?.GetType().Name ?? dialog.GetType().Name));
                if (dialog.ContentView != null)
                {
                    PrintView(dialog.ContentView, 1, fragments, lines);
                }
            }
            return lines;
        }

        /// <summary>
        /// The views shown from the root down, in the order the screen prints them.
        /// </summary>
        internal static IEnumerable<View> Shown(View root)
        {
            if (root == null || root.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return root;
            foreach (var child in ShownChildren(root))
            {
                foreach (var view in Shown(child))
                {
                    yield return view;
                }
            }
        }

        internal static string Quote(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
        }

        private static IEnumerable<View> ShownChildren(View view)
        {
            switch (view)
            {
                case ViewPager pager:
                    return pager.CurrentPageView != null ? new[] { pager.CurrentPageView } : Array.Empty<View>();
                case TabLayout tabs:
                    return Enumerable.Range(0, tabs.TabCount).Select(i => tabs.GetTabAt(i).CustomView).Where(v => v != null);
                case ViewGroup group:
                    return Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt);
                default:
                    return Array.Empty<View>();
            }
        }

        private static void PrintView(View view, int depth, IList<Fragment> fragments, List<string> lines)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var fragment = fragments.FirstOrDefault(f => f.View == view && !(f is DialogFragment));
            if (fragment != null)
            {
                lines.Add(Indent(depth) + "fragment " + fragment.GetType().Name);
                depth++;
            }
            var line = Describe(view);
            if (line != null)
            {
                lines.Add(Indent(depth) + line);
                depth++;
            }
            switch (view)
            {
                case TabLayout tabs:
                    for (var i = 0; i < tabs.TabCount; i++)
                    {
                        var tab = tabs.GetTabAt(i);
                        lines.Add(Indent(depth) + "tab " + i + (tab.CustomView == null ? " " + Quote(tab.Text ?? string.Empty) : string.Empty) + (tab.IsSelected ? " selected" : string.Empty));
                        if (tab.CustomView != null)
                        {
                            PrintView(tab.CustomView, depth + 1, fragments, lines);
                        }
                    }
                    return;
                case RecyclerView list:
                    for (var i = 0; i < list.ChildCount; i++)
                    {
                        var row = list.GetChildAt(i);
                        // The number is the row's adapter position, not its index among the list's
                        // children, so a list scrolled down can start at [5] rather than [0].
                        lines.Add(Indent(depth) + "[" + list.GetChildAdapterPosition(row) + "]");
                        PrintView(row, depth + 1, fragments, lines);
                    }
                    return;
            }
            foreach (var child in ShownChildren(view))
            {
                PrintView(child, depth, fragments, lines);
            }
        }

        /// <summary>
        /// The view's line, or null for a view with neither id nor text.
        /// </summary>
        private static string Describe(View view)
        {
            var text = Details(view);
            var hasText = view is TextView textView && !string.IsNullOrEmpty(textView.Text);
            if (view.Id == View.NoId && !hasText)
            {
                return null;
            }
            var line = (view.Id != View.NoId ? IdName(view.Id) + " " : string.Empty) + view.GetType().Name + text;
            if (!view.Enabled)
            {
                line += " disabled";
            }
            if (view.Alpha < 1f)
            {
                line += " alpha " + view.Alpha.ToString("0.##", CultureInfo.InvariantCulture);
            }
            if (view is TextView coloured && coloured.CurrentTextColor != Android.Graphics.Color.Black)
            {
                line += " color #" + coloured.CurrentTextColor.ToString("X8");
            }
            return line;
        }

        private static string Details(View view)
        {
            switch (view)
            {
                case CompoundButton check:
                    return " " + Quote(check.Text) + (check.Checked ? " checked" : " unchecked");
                case EditText field:
                    var password = (field.InputType & (InputTypes)0xff0) is var variation
                        && (variation == InputTypes.TextVariationPassword || variation == InputTypes.TextVariationWebPassword
                            || ((field.InputType & InputTypes.ClassNumber) == InputTypes.ClassNumber && (field.InputType & InputTypes.NumberVariationPassword) != 0));
                    var shown = password ? new string('•', field.Text.Length) : field.Text;
                    return " " + Quote(shown) + (string.IsNullOrEmpty(field.Text) && !string.IsNullOrEmpty(field.Hint) ? " hint " + Quote(field.Hint) : string.Empty);
                case TextView label:
                    return " " + Quote(label.Text);
                case ImageView image:
                    return Image(image);
                case VideoView video:
                    return video.VideoUri != null ? " video " + video.VideoUri + (video.IsPlaying ? " playing" : string.Empty) : string.Empty;
                case PlayerView player:
                    var source = (player.Player as SimpleExoPlayer)?.MediaSource;
                    while (source is LoopingMediaSource looping)
                    {
                        source = looping.ChildSource;
                    }
                    return source is ProgressiveMediaSource progressive
                        ? " video " + progressive.Uri + (player.Player.IsPlaying ? " playing" : string.Empty)
                        : string.Empty;
                case RecyclerView list:
                    return " " + (list.GetAdapter()?.ItemCount ?? 0) + " items";
                case ViewPager pager:
                    return pager.Adapter != null ? " page " + pager.CurrentItem + " of " + pager.Adapter.Count : string.Empty;
                default:
                    return string.Empty;
            }
        }

        private static string Image(ImageView image)
        {
            string shown;
            if (image.Bitmap != null)
            {
                shown = " bitmap " + image.Bitmap.Width + "x" + image.Bitmap.Height;
            }
            else if (image.ImageUri != null)
            {
                shown = " " + image.ImageUri;
            }
            else
            {
                shown = Drawable(image.Drawable);
            }
            // A colour filter set on the view takes precedence over the drawable's own tint; with
            // neither, no tint is printed.
            var tint = image.ColorFilter?.ToArgb() ?? image.Drawable?.Tint;
            return shown + (tint != null ? " tint #" + tint.Value.ToString("X8") : string.Empty);
        }

        private static string Drawable(Drawable drawable)
        {
            switch (drawable)
            {
                case null:
                    return string.Empty;
                case ColorDrawable color:
                    return " " + color.Color;
                default:
                    return drawable.ResourceId != 0 ? " @drawable/" + ResourceName(drawable.ResourceId) : " drawable";
            }
        }

        private static string IdName(int id)
        {
            return ResourceName(id);
        }

        private static string ResourceName(int id)
        {
            try
            {
                return Resources.App.GetResourceEntryName(id);
            }
            catch (Resources.NotFoundException)
            {
                // An id that the app's resources do not know prints as hex instead of a name; for
                // example, id 255 prints as 0xff.
                return "0x" + id.ToString("x");
            }
        }

        private static string Indent(int depth)
        {
            return new string(' ', depth * 2);
        }
    }
}
