/*
 * Turns a bound string into an Android Uri through Uri.Parse, for view properties that take a Uri
 * instead of text.
 */
using System;
using System.Globalization;
using Android.Net;
using Android.Runtime;
using MvvmCross.Converters;
using Uri = Android.Net.Uri;

namespace CyteRel.Droid.Utils.Converters
{
    [Preserve(AllMembers = true)]
    public class StringToUriConverter : MvxValueConverter<string, Uri>
    {
        protected override Uri Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return Uri.Parse(value);
        }
    }
}
