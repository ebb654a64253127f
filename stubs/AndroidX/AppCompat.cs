// Stand-in for AndroidX.AppCompat (AndroidX.AppCompat.App, AndroidX.AppCompat.Widget): the AppCompat activity,
// dialog fragment and the AppCompat versions of the framework widgets.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Keeps DialogFragment's plain Dialog; AndroidX's AppCompatDialogFragment overrides
    /// OnCreateDialog to make an AppCompatDialog.
    /// </summary>
    [Register("androidx/appcompat/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
    public class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment()
        {
        }

        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/AppCompatButton", DoNotGenerateAcw = true)]
    public class AppCompatButton : Android.Widget.Button
    {
        public AppCompatButton(Context context)
            : base(context)
        {
        }

        public AppCompatButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("androidx/appcompat/widget/AppCompatTextView", DoNotGenerateAcw = true)]
    public class AppCompatTextView : Android.Widget.TextView
    {
        public AppCompatTextView(Context context)
            : base(context)
        {
        }

        public AppCompatTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
