using MvvmCross.Converters;
using System;
using System.Globalization;

namespace CyteRel.Core
{
	/// <summary>
	/// Negates a bool in both directions, so a binding can show something exactly when a view-model
	/// flag is false.
	/// </summary>
	public class InverseBoolConverter : MvxValueConverter<bool, bool>
	{
		protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture) => !value;
		protected override bool ConvertBack(bool value, Type targetType, object parameter, CultureInfo culture) => !value;
	}
}
