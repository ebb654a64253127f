// Stand-in for MvvmCross 7 (MvvmCross.Platforms.Android.Binding): the Android binding builder, Android target
// bindings, the Android binding context and BindingInflate.
using System;
using Android.Content;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding
{
    public class MvxAndroidBindingBuilder : MvxBindingBuilder
    {
    }
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
    /// <summary>
    /// A binding to one property of an Android view: setting a value hands it and the view to SetValueImpl.
    /// </summary>
    public abstract class MvxAndroidTargetBinding : MvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target)
            : base(target)
        {
        }

        public override void SetValue(object value)
        {
            var target = Target;
            if (target == null)
            {
                return;
            }
            SetValueImpl(target, value);
        }

        protected abstract void SetValueImpl(object target, object value);
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    /// <summary>
    /// Inflates layouts for a view whose data context it holds; the layouts' MvxBind attributes are bound to it
    /// (filled in with the device's layout inflater).
    /// </summary>
    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
            : base(source)
        {
            DroidContext = droidContext;
            LayoutInflaterHolder = layoutInflaterHolder;
        }

        public Context DroidContext { get; }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var inflater = LayoutInflaterHolder?.LayoutInflater ?? LayoutInflater.From(DroidContext);
            return inflater.Inflate(resourceId, viewGroup, attachToRoot);
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return owner.BindingInflate(resourceId, viewGroup, viewGroup != null);
        }

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var context = owner.BindingContext as IMvxAndroidBindingContext
                ?? throw new InvalidOperationException(owner.GetType().Name + " has no Android binding context");
            return context.BindingInflate(resourceId, viewGroup, attachToRoot);
        }
    }
}
