// Stand-in for MvvmCross 7 (MvvmCross.Platforms.Android.Binding): the Android binding builder and its standard
// view targets, Android target bindings (set on the UI thread), the Android binding context and BindingInflate,
// which inflates through the device's layout inflater and binds each element's MvxBind attribute.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Plugin.Color.Platforms.Android;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android
{
    /// <summary>
    /// Runs view work on the device's UI thread: at once when already there (or when there is no UI thread), else
    /// posted to it.
    /// </summary>
    public static class MvxAndroidMainThread
    {
        public static bool IsOnMainThread
        {
            get
            {
                var ui = Application.SynchronizationContext;
                return ui == null || SynchronizationContext.Current == ui;
            }
        }

        public static void Run(Action action)
        {
            if (IsOnMainThread)
            {
                action();
            }
            else
            {
                Application.SynchronizationContext.Post(_ => action(), null);
            }
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    /// <summary>
    /// The standard view targets, and the value converters of the view assemblies and the app's assembly.
    /// </summary>
    public class MvxAndroidBindingBuilder : MvxBindingBuilder
    {
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            // Only these eight property names get custom Android targets in this stub, while
            // MvvmCross's Android builder registers many more, such as LongClick and Hidden.
            registry.RegisterCustomBindingFactory<TextView>("Text", view => new MvxTextViewTextTargetBinding(view));
            registry.RegisterCustomBindingFactory<TextView>("Hint", view => new MvxViewTargetBinding<TextView>(view, typeof(string), (v, value) => v.Hint = value?.ToString()));
            registry.RegisterCustomBindingFactory<TextView>("TextColor", view => new MvxViewTargetBinding<TextView>(view, typeof(System.Drawing.Color), (v, value) => v.SetTextColor(((System.Drawing.Color)value).ToNativeColor())));
            registry.RegisterCustomBindingFactory<View>("Visibility", view => new MvxViewTargetBinding<View>(view, typeof(ViewStates), (v, value) => v.Visibility = value is bool visible ? (visible ? ViewStates.Visible : ViewStates.Gone) : (ViewStates)value));
            registry.RegisterCustomBindingFactory<View>("Visible", view => new MvxViewTargetBinding<View>(view, typeof(bool), (v, value) => v.Visibility = (bool)value ? ViewStates.Visible : ViewStates.Gone));
            registry.RegisterCustomBindingFactory<View>("Enabled", view => new MvxViewTargetBinding<View>(view, typeof(bool), (v, value) => v.Enabled = (bool)value));
            registry.RegisterCustomBindingFactory<CompoundButton>("Checked", view => new MvxCompoundButtonCheckedTargetBinding(view));
            registry.RegisterCustomBindingFactory<View>("Click", view => new MvxViewClickBinding(view));
        }

        protected override void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            base.FillValueConverters(registry);
            var assemblies = new List<System.Reflection.Assembly>();
            if (Mvx.IoCProvider.TryResolve<IMvxAndroidViewAssemblies>(out var views))
            {
                assemblies.AddRange(views.Assemblies);
            }
            if (Mvx.IoCProvider.TryResolve<IMvxApplication>(out var app))
            {
                assemblies.Add(app.GetType().Assembly);
            }
            (registry as MvxValueConverterRegistry)?.Fill(assemblies);
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
    /// <summary>
    /// A binding to one property of an Android view: setting a value hands it and the view to SetValueImpl, on the
    /// UI thread.
    /// </summary>
    public abstract class MvxAndroidTargetBinding : MvvmCross.Binding.Bindings.Target.MvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target)
            : base(target)
        {
        }

        public override void SetValue(object value)
        {
            MvxAndroidMainThread.Run(() =>
            {
                var target = Target;
                if (target != null)
                {
                    SetValueImpl(target, value);
                }
            });
        }

        protected abstract void SetValueImpl(object target, object value);
    }

    /// <summary>
    /// A one-way view property; a null value sets nothing.
    /// </summary>
    public class MvxViewTargetBinding<TView> : MvxAndroidTargetBinding
        where TView : View
    {
        private readonly Type _targetType;
        private readonly Action<TView, object> _set;

        public MvxViewTargetBinding(TView view, Type targetType, Action<TView, object> set)
            : base(view)
        {
            _targetType = targetType;
            _set = set;
        }

        public override Type TargetType => _targetType;

        protected override void SetValueImpl(object target, object value)
        {
            if (value != null)
            {
                _set((TView)target, value);
            }
        }
    }

    /// <summary>
    /// The text of a TextView; an EditText also hands what is typed back (TwoWay by default).
    /// </summary>
    public class MvxTextViewTextTargetBinding : MvxAndroidTargetBinding
    {
        private readonly TextView _view;
        private bool _subscribed;

        public MvxTextViewTextTargetBinding(TextView view)
            : base(view)
        {
            _view = view;
        }

        public override Type TargetType => typeof(string);

        public override MvxBindingMode DefaultMode => _view is EditText ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        public override void SubscribeToEvents()
        {
            if (!_subscribed)
            {
                _subscribed = true;
                _view.TextChanged += OnTextChanged;
            }
        }

        protected override void SetValueImpl(object target, object value)
        {
            var text = value?.ToString() ?? string.Empty;
            if (_view.Text != text)
            {
                _view.Text = text;
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed)
            {
                _subscribed = false;
                _view.TextChanged -= OnTextChanged;
            }
            base.Dispose(isDisposing);
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            FireValueChanged(_view.Text);
        }
    }

    public class MvxCompoundButtonCheckedTargetBinding : MvxAndroidTargetBinding
    {
        private readonly CompoundButton _view;
        private bool _subscribed;

        public MvxCompoundButtonCheckedTargetBinding(CompoundButton view)
            : base(view)
        {
            _view = view;
        }

        public override Type TargetType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SubscribeToEvents()
        {
            if (!_subscribed)
            {
                _subscribed = true;
                _view.CheckedChange += OnCheckedChange;
            }
        }

        protected override void SetValueImpl(object target, object value)
        {
            _view.Checked = value is bool isChecked && isChecked;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed)
            {
                _subscribed = false;
                _view.CheckedChange -= OnCheckedChange;
            }
            base.Dispose(isDisposing);
        }

        private void OnCheckedChange(object sender, EventArgs e)
        {
            FireValueChanged(_view.Checked);
        }
    }

    /// <summary>
    /// A click runs the command when it can execute; the view is enabled while the command can execute.
    /// </summary>
    public class MvxViewClickBinding : MvxAndroidTargetBinding
    {
        private readonly View _view;
        private ICommand _command;

        public MvxViewClickBinding(View view)
            : base(view)
        {
            _view = view;
            view.Click += OnClick;
        }

        public override Type TargetType => typeof(ICommand);

        protected override void SetValueImpl(object target, object value)
        {
            if (_command != null)
            {
                _command.CanExecuteChanged -= OnCanExecuteChanged;
            }
            // Here a value that is not a command only drops the old one and leaves Enabled as it
            // was, while MvvmCross's click binding disables the view when it has no command.
            _command = value as ICommand;
            if (_command != null)
            {
                _command.CanExecuteChanged += OnCanExecuteChanged;
                OnCanExecuteChanged(null, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_command != null)
            {
                _command.CanExecuteChanged -= OnCanExecuteChanged;
                _command = null;
            }
            _view.Click -= OnClick;
            base.Dispose(isDisposing);
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            MvxAndroidMainThread.Run(() =>
            {
                var command = _command;
                if (command != null)
                {
                    _view.Enabled = command.CanExecute(null);
                }
            });
        }

        private void OnClick(object sender, EventArgs e)
        {
            var command = _command;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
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
    /// Inflates layouts for a view whose data context it holds; each element's MvxBind attribute is bound to it.
    /// </summary>
    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        [ThreadStatic]
        private static Stack<IMvxAndroidBindingContext> _inflating;

        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
            : base(source)
        {
            DroidContext = droidContext;
            LayoutInflaterHolder = layoutInflaterHolder;
        }

        public Context DroidContext { get; }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        /// <summary>
        /// The context whose layout is being inflated on this thread (lists made by the layout take it for their
        /// rows), or null.
        /// </summary>
        public static IMvxAndroidBindingContext Current => _inflating != null && _inflating.Count > 0 ? _inflating.Peek() : null;

        /// <summary>
        /// Inflates with a clone of the holder's inflater whose factory reads the MvxBind attributes; the bindings
        /// are made once the whole layout stands, so a binding finds the children of its view.
        /// </summary>
        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var inflater = LayoutInflaterHolder?.LayoutInflater ?? LayoutInflater.From(DroidContext);
            inflater = inflater.CloneInContext(DroidContext ?? inflater.Context);
            var factory = new MvxBindingLayoutInflaterFactory(inflater);
            inflater.Factory2 = factory;
            (_inflating ?? (_inflating = new Stack<IMvxAndroidBindingContext>())).Push(this);
            View view;
            try
            {
                view = inflater.Inflate(resourceId, viewGroup, attachToRoot);
            }
            finally
            {
                _inflating.Pop();
            }
            foreach (var (target, bindingText) in factory.Bound)
            {
                MvxBinder.Bind(this, target, bindingText);
            }
            return view;
        }
    }

    /// <summary>
    /// Makes the views that carry an MvxBind attribute (through the inflater's CreateView) and remembers their
    /// binding texts; other elements are left to the inflater.
    /// </summary>
    public class MvxBindingLayoutInflaterFactory : Java.Lang.Object, LayoutInflater.IFactory2
    {
        public const string ResAutoNamespace = "http://schemas.android.com/apk/res-auto";

        private readonly LayoutInflater _inflater;

        public MvxBindingLayoutInflaterFactory(LayoutInflater inflater)
        {
            _inflater = inflater;
        }

        public List<(View View, string BindingText)> Bound { get; } = new List<(View, string)>();

        public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
        {
            return OnCreateView(name, context, attrs);
        }

        public View OnCreateView(string name, Context context, IAttributeSet attrs)
        {
            // Only MvxBind is read here. MvvmCross's binding inflater also reads the MvxLang
            // attribute for text from language sources.
            var bindingText = attrs?.GetAttributeValue(ResAutoNamespace, "MvxBind");
            if (string.IsNullOrWhiteSpace(bindingText))
            {
                return null;
            }
            var view = _inflater.CreateView(name, null, attrs);
            if (view != null)
            {
                Bound.Add((view, bindingText));
            }
            return view;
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
