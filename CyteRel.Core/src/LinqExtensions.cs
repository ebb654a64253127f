using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace CyteRel.Core
{
	public static class LinqExtensions
	{
		/// <summary>
		/// Copies the sequence into a new MvxObservableCollection with one AddRange call. The
		/// source is fully enumerated and not tracked afterwards.
		/// </summary>
		public static MvxObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> value)
		{
			var observableCollection = new MvxObservableCollection<T>();
			observableCollection.AddRange(value.ToList());
			return observableCollection;
		}
	}
}
