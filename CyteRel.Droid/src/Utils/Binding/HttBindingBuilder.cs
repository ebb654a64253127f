/*
 * Registers the app's custom MvvmCross target bindings. Each call maps a view type and a custom
 * property name used in layouts to a factory that builds the binding for one view instance. The
 * base registrations are filled in first, and these are added after them.
 */
using Android.Widget;
using AndroidX.AppCompat.Widget;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding;
using Refractored.Controls;
using AndroidX.ConstraintLayout.Widget;
using CyteRel.Droid.Custom.Views;

namespace CyteRel.Droid.Utils.Binding
{
    public class HttBindingBuilder : MvxAndroidBindingBuilder
    {
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // The base call keeps the standard Android target bindings available. The custom ones
            // below are registered on top of them.
            base.FillTargetFactories(registry);

            // "ImageUri" is registered here for CircleImageView and again below for ImageView.
            // Each registration uses its own binding class, and the CircleImageView one adds a
            // placeholder and an error image.
            registry.RegisterCustomBindingFactory<CircleImageView>("ImageUri", circleImageView => new MvxCircleImageViewSrcTargetBinding(circleImageView));
            registry.RegisterCustomBindingFactory<ImageView>("IsFavorite", imageView => new MvxFavoriteTargetBinding(imageView));
            // This is registered for Android.Widget.Button, but MvxLikeTargetBinding acts only on
            // AppCompatButton targets. Any other Button is left unchanged.
            registry.RegisterCustomBindingFactory<Android.Widget.Button>("IsLiked", button => new MvxLikeTargetBinding(button));
            registry.RegisterCustomBindingFactory<ImageView>("ImageByteArray", imageView => new MvxImageViewByteArrayTargetBinding(imageView));
            registry.RegisterCustomBindingFactory<ImageView>("ImageUri", imageView => new MvxImageViewUriTargetBinding(imageView));
            registry.RegisterCustomBindingFactory<LinearLayout>("Pending", linearLayout => new MvxPendingTargetBinding(linearLayout));
            registry.RegisterCustomBindingFactory<ConstraintLayout>("AnswerStatusViewAlpha", layout => new MvxAnswerStatusViewTargetBinding(layout));
            registry.RegisterCustomBindingFactory<TextView>("PostAnswer", textView => new MvxPostAnswerTargetBinding(textView));
            registry.RegisterCustomBindingFactory<TextView>("ProfileDetailAnswerBackground", textView => new MvxProfileDetailAnswerBackgroundTargetBinding(textView));
            registry.RegisterCustomBindingFactory<ImageView>("RecordButton", imageView => new MvxRecordButtonTargetBinding(imageView));
            registry.RegisterCustomBindingFactory<VideoView>("VideoPath", videoView => new MvxVideoViewPathTargetBinding(videoView));
            // "VideoInfo" targets the custom VideoPlayerView instead of VideoView. It passes a
            // whole info object rather than a path or a URI string.
            registry.RegisterCustomBindingFactory<VideoPlayerView>("VideoInfo", videoPlayerView => new MvxVideoViewUrlTargetBinding(videoPlayerView));
            registry.RegisterCustomBindingFactory<VideoView>("VideoUri", videoView => new MvxVideoViewUriTargetBinding(videoView));
            // "CustomBackgroundTint" tints the TextView's existing background, whereas
            // "ProfileDetailAnswerBackground" replaces the background with a freshly loaded
            // drawable.
            registry.RegisterCustomBindingFactory<TextView>("CustomBackgroundTint", textView => new MvxAnswerStatusTextViewTargetBinding(textView));
        }
    }
}
