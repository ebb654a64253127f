/*
 * Extends the MvvmCross recycler adapter so each row gets an ExoPlayerViewHolder whose media
 * source exists only while the row is bound. The source is created after the base binding on bind
 * and released after the base handling when the row is recycled.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Object = Java.Lang.Object;

namespace CyteRel.Droid.Custom.Views
{
    public class ExoPlayerAdapter : MvxRecyclerAdapter
    {
        public ExoPlayerAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The base call binds the row's data context first, and the media source is created
            // only after that.
            base.OnBindViewHolder(holder, position);
            if(holder is ExoPlayerViewHolder eHolder)
            {
                eHolder.CreateMediaSource();
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each holder gets its own binding context, which shares the adapter's layout inflater
            // holder, so every row keeps its own bindings.
            MvxAndroidBindingContext bindingContext = new MvxAndroidBindingContext(parent.Context, this.BindingContext.LayoutInflaterHolder);
            return new ExoPlayerViewHolder(base.InflateViewForHolder(parent, viewType, bindingContext), bindingContext);
        }

        public override void OnViewRecycled(Object holder)
        {
            base.OnViewRecycled(holder);
            if (holder is ExoPlayerViewHolder eHolder)
            {
                eHolder.ReleaseMediaSource();
            }
        }
    }
}
