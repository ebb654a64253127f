/*
 * Decodes bound image bytes into a Bitmap and shows it in an ImageView. Values that are not a byte
 * array, and targets that are not an ImageView, are ignored.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace CyteRel.Droid.Utils.Binding
{
    public class MvxImageViewByteArrayTargetBinding : MvxAndroidTargetBinding
    {
        public MvxImageViewByteArrayTargetBinding(object target) : base(target)
        {
        }

        public override Type TargetType => typeof(byte[]);

        protected override void SetValueImpl(object target, object value)
        {
            if(value is byte[] imageByteArray)
            {
                if(target is ImageView imageView)
                {
                    // The whole array is decoded from offset 0. DecodeByteArray returns null when
                    // the bytes are not an image format Android can decode.
                    var bitmap = BitmapFactory.DecodeByteArray(imageByteArray, 0, imageByteArray.Length);
                    imageView.SetImageBitmap(Bitmap.CreateBitmap(bitmap));
                }
            }
        }
    }
}
