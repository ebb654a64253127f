using MvvmCross.Converters;
using System;
using System.Globalization;

namespace CyteRel.Core
{
	/// <summary>
	/// Maps a bool to a float for bindings: true gives 1 and false gives 0.5. Converting back
	/// treats only exactly 1 as true, so 0.9 reads as false.
	/// </summary>
	public class BoolToEnabledStateConverter : MvxValueConverter<bool, float>
	{
		protected override bool ConvertBack(float value, Type targetType, object parameter, CultureInfo culture) => value.Equals(1f);

		protected override float Convert(bool value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!value)
				return 0.5f;

			return 1f;
		}
	}
}
