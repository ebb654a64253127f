// Stand-in for ExoPlayer 2.11 (Com.Google.Android.Exoplayer2 and its UI, Source, Upstream and Util parts): a player
// with the state ExoPlayer reports; the device shows no frames, so the first frame counts as rendered once a
// prepared player is told to play, and the position is the time it has played.
using System;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2
{
    public static class Player
    {
        public const int StateIdle = 1;
        public const int StateReady = 3;
        public const int RepeatModeOff = 0;
        public const int RepeatModeOne = 1;
        public const int RepeatModeAll = 2;
    }

    [Register("com/google/android/exoplayer2/Player")]
    public interface IPlayer : IJavaObject
    {
        bool IsPlaying { get; }

        bool PlayWhenReady { get; set; }

        int PlaybackState { get; }
    }

    [Register("com/google/android/exoplayer2/SimpleExoPlayer", DoNotGenerateAcw = true)]
    public class SimpleExoPlayer : Java.Lang.Object, IPlayer
    {
        public const int RepeatModeOff = Player.RepeatModeOff;
        public const int RepeatModeOne = Player.RepeatModeOne;
        public const int RepeatModeAll = Player.RepeatModeAll;

        private readonly Stopwatch _played = new Stopwatch();
        private bool _playWhenReady;
        private bool _firstFrameRendered;

        private SimpleExoPlayer()
        {
        }

        public event EventHandler RenderedFirstFrame;

        public IMediaSource MediaSource { get; private set; }

        public int PlaybackState { get; private set; } = Player.StateIdle;

        public int RepeatMode { get; set; }

        public float Volume { get; set; } = 1f;

        public bool IsPlaying => _playWhenReady && PlaybackState == Player.StateReady;

        /// <summary>
        /// The stopwatch is never reset, so the position carries over across Prepare and Release
        /// and passes any media length; ExoPlayer's prepare resets it to zero by default.
        /// </summary>
        public long ContentPosition => _played.ElapsedMilliseconds;

        public bool PlayWhenReady
        {
            get => _playWhenReady;
            set
            {
                _playWhenReady = value;
                Update();
            }
        }

        public void Prepare(IMediaSource mediaSource)
        {
            MediaSource = mediaSource;
            // Ready at once; ExoPlayer goes from idle through buffering (state 2) and reaches
            // ready only after loading.
            PlaybackState = mediaSource == null ? Player.StateIdle : Player.StateReady;
            Update();
        }

        public void Release()
        {
            _playWhenReady = false;
            PlaybackState = Player.StateIdle;
            MediaSource = null;
            Update();
        }

        private void Update()
        {
            if (!IsPlaying)
            {
                _played.Stop();
                return;
            }
            _played.Start();
            if (!_firstFrameRendered)
            {
                // Never cleared, so the event fires once per player; ExoPlayer reports a first
                // frame again for a newly prepared source.
                _firstFrameRendered = true;
                RenderedFirstFrame?.Invoke(this, EventArgs.Empty);
            }
        }

        public class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
            }

            public SimpleExoPlayer Build()
            {
                return new SimpleExoPlayer();
            }
        }
    }
}

namespace Com.Google.Android.Exoplayer2.UI
{
    [Register("com/google/android/exoplayer2/ui/PlayerView", DoNotGenerateAcw = true)]
    public class PlayerView : global::Android.Widget.FrameLayout
    {
        public PlayerView(Context context)
            : base(context)
        {
        }

        public PlayerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public IPlayer Player { get; set; }
    }
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
    [Register("com/google/android/exoplayer2/upstream/DataSource$Factory")]
    public interface IDataSourceFactory : IJavaObject
    {
    }

    [Register("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", DoNotGenerateAcw = true)]
    public sealed class DefaultHttpDataSourceFactory : Java.Lang.Object, IDataSourceFactory
    {
        public DefaultHttpDataSourceFactory(string userAgent)
        {
            UserAgent = userAgent;
        }

        public string UserAgent { get; }
    }
}

namespace Com.Google.Android.Exoplayer2.Source
{
    [Register("com/google/android/exoplayer2/source/MediaSource")]
    public interface IMediaSource : IJavaObject
    {
    }

    [Register("com/google/android/exoplayer2/source/ProgressiveMediaSource", DoNotGenerateAcw = true)]
    public sealed class ProgressiveMediaSource : Java.Lang.Object, IMediaSource
    {
        private ProgressiveMediaSource(global::Android.Net.Uri uri)
        {
            Uri = uri;
        }

        public global::Android.Net.Uri Uri { get; }

        public sealed class Factory : Java.Lang.Object
        {
            public Factory(Upstream.IDataSourceFactory dataSourceFactory)
            {
                DataSourceFactory = dataSourceFactory;
            }

            public Upstream.IDataSourceFactory DataSourceFactory { get; }

            public ProgressiveMediaSource CreateMediaSource(global::Android.Net.Uri uri)
            {
                return new ProgressiveMediaSource(uri);
            }
        }
    }

    [Register("com/google/android/exoplayer2/source/LoopingMediaSource", DoNotGenerateAcw = true)]
    public sealed class LoopingMediaSource : Java.Lang.Object, IMediaSource
    {
        public LoopingMediaSource(IMediaSource childSource)
        {
            ChildSource = childSource;
        }

        public IMediaSource ChildSource { get; }
    }
}

namespace Com.Google.Android.Exoplayer2.Util
{
    [Register("com/google/android/exoplayer2/util/Util", DoNotGenerateAcw = true)]
    public sealed class Util : Java.Lang.Object
    {
        public static string GetUserAgent(Context context, string applicationName)
        {
            // ExoPlayer's version gives the name, a slash and the app's version name, then the
            // Android release and the ExoPlayer library version.
            return applicationName + " (Android device stand-in)";
        }
    }
}
