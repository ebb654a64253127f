// Stand-in for MvvmCross 7 (MvvmCross.ViewModels): ObservableCollection with range operations that raise one change each.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;

namespace MvvmCross.ViewModels
{
    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection()
        {
        }

        public MvxObservableCollection(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// Appends the items and raises a single Add change that lists them all.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            var added = items.ToList();
            if (added.Count == 0)
                return;
            var startIndex = Count;
            foreach (var item in added)
                Items.Add(item);
            RaiseCountAndIndexerChanged();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, startIndex));
        }

        /// <summary>
        /// Replaces the whole content and raises a single Reset change.
        /// </summary>
        public void ReplaceWith(IEnumerable<T> items)
        {
            CheckReentrancy();
            var replacement = items.ToList();
            Items.Clear();
            foreach (var item in replacement)
                Items.Add(item);
            RaiseCountAndIndexerChanged();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void RaiseCountAndIndexerChanged()
        {
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        }
    }
}
