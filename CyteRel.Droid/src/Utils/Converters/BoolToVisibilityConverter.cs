/*
 * Maps a bool to an Android view state for bindings, where the parameter picks the mapping: "True"
 * or no matching parameter gives true→Visible, false→Gone.
 */
using System;
using System.Globalization;
using Android.Runtime;
using Android.Views;
using MvvmCross.Converters;
using MvvmCross.Plugin.Color;

namespace CyteRel.Droid.Utils.Converters
{
    [Preserve(AllMembers = true)]
    public class BoolToVisibilityConverter : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // The string "False" reverses the mapping, so true→Gone and false→Visible; any other
            // string falls through to the plain mapping below.
            if(parameter is string invert)
            {
                if (invert == "False" && value)
                    return ViewStates.Gone;
                if (invert == "False" && !value)
                    return ViewStates.Visible;

                if (invert == "True" && !value)
                    return ViewStates.Gone;
                if (invert == "True" && value)
                    return ViewStates.Visible;
            }

            return value ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
