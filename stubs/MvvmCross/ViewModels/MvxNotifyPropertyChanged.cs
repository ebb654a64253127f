// Stand-in for MvvmCross 7 (MvvmCross.ViewModels): INotifyPropertyChanged base; raises synchronously on the calling thread.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            return RaisePropertyChanged(PropertyNameOf(property));
        }

        public Task RaisePropertyChanged(string whichProperty)
        {
            return RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));
        }

        public virtual Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            // Raised at once on the calling thread, whereas MvvmCross by default dispatches it to
            // the UI thread.
            PropertyChanged?.Invoke(this, changedArgs);
            return Task.CompletedTask;
        }

        /// <summary>
        /// An empty property name tells listeners that every property may have changed.
        /// </summary>
        public Task RaiseAllPropertiesChanged()
        {
            return RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));
        }

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        private static string PropertyNameOf<T>(Expression<Func<T>> property)
        {
            var body = property?.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            if (body is MemberExpression member)
                return member.Member.Name;
            throw new ArgumentException("The expression must name a property, as in () => Property.", nameof(property));
        }
    }
}
