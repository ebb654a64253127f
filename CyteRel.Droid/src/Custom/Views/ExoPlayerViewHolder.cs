/*
 * A RecyclerView holder for a feed video post. It shows a thumbnail and a progress bar until a
 * looping ExoPlayer renders its first frame. Play builds the media source and the player as needed
 * on the UI thread, starts view tracking and follows the global mute state. Pause and
 * ReleaseMediaSource release the player, so the next Play builds a new one. After the first frame,
 * a 500 ms timer updates the elapsed time text and counts a view at three seconds.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Util;
using CyteRel.Core;
using CyteRel.Core.ViewModels.Tabs.Feed.Cells;
using CyteRel.Droid.Utils;
using CyteRel.Droid.Utils.EventHandlers;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Timer = System.Timers.Timer;

namespace CyteRel.Droid.Custom.Views;

public class ExoPlayerViewHolder : MvxRecyclerViewHolder
{
    private readonly ImageView _imageView;
    private readonly PlayerView _playerView;
    private readonly TextView _playTimeTextView;
    private readonly ProgressBar _progressBar;
    /// <summary>
    /// Created in Play, and released and set to null in Pause and ReleaseMediaSource, so a non-null
    /// value means this holder has a live player.
    /// </summary>
    private SimpleExoPlayer _simpleExoPlayer;
    private ProgressiveMediaSource.Factory _mediaSourceFactory;
    /// <summary>
    /// Play builds this only while it is null, so later Play calls reuse the same looping source
    /// for the cell's URL.
    /// </summary>
    private LoopingMediaSource _loopingMediaSource;
    private Timer _videoProgressTimer;
    /// <summary>
    /// Set by Play and cleared by Pause and ReleaseMediaSource. Pause checks it so that
    /// stop-tracking and thumbnail restore run only after a play started.
    /// </summary>
    private bool _isPlaying;

    private Activity Activity => ItemView.Context as Activity;
    private FeedVideoPostCell FeedVideoPostCell => DataContext as FeedVideoPostCell;

    public ExoPlayerViewHolder(View view, IMvxAndroidBindingContext context) : base(view, context) {
        _imageView = view.FindViewById<ImageView> (Resource.Id.postThumnail);
        _playerView = view.FindViewById<PlayerView> (Resource.Id.playerView);
        _playTimeTextView = view.FindViewById<TextView> (Resource.Id.txtPlayTime);
        _progressBar = view.FindViewById<ProgressBar> (Resource.Id.playerProgressBar);
    }

    public void CreateMediaSource ()
    {
        // Without a video URL nothing is built, and any earlier source is left in place.
        if( FeedVideoPostCell?.Post?.VideoInfo?.VideoURL == null )
        {
            return;
        }

        if( _mediaSourceFactory == null )
        {
            CreateMediaSourceFactory();
        }

        var uri = Android.Net.Uri.Parse( FeedVideoPostCell?.Post?.VideoInfo?.VideoURL );
        var mediaSource = _mediaSourceFactory.CreateMediaSource( uri );
        _loopingMediaSource = new LoopingMediaSource( mediaSource );

        // The factory is built once per holder and reused; the user agent string comes from the
        // context and the "CyteRel" name.
        void CreateMediaSourceFactory()
        {
            var dataSourceFactory = new DefaultHttpDataSourceFactory( Util.GetUserAgent( ItemView.Context, "CyteRel" ) );
            _mediaSourceFactory = new ProgressiveMediaSource.Factory(dataSourceFactory);
        }
    }

    public void Play()
    {
        Activity.RunOnUiThread(() =>
        {
            var currentPlayer = (_playerView.Player as SimpleExoPlayer);
            if ( currentPlayer != null ) 
            {
                // Play goes on only when the attached player is not playing, not set to play, not
                // ready, and this holder is not marked playing. In that case it re-arms
                // PlayWhenReady and then rebuilds below. In any other state it returns, so
                // repeated Play calls on an active player do nothing.
                if (currentPlayer.IsPlaying == false
                    && currentPlayer.PlayWhenReady == false
                    && currentPlayer.PlaybackState != Player.StateReady
                    && !_isPlaying)
                {
                    currentPlayer.PlayWhenReady = true;
                }
                else
                {
                    return;
                }
            }

            // Tracking starts here; Pause makes the matching TrackStopViewingPost call while
            // _isPlaying is still set.
            FeedVideoPostCell?.TrackStartViewingPost();
            _isPlaying = true;
            // The progress bar stays visible until ExoPlayer_RenderedFirstFrame hides it.
            _progressBar.Visibility = ViewStates.Visible;

            if (_loopingMediaSource == null)
            {
                CreateMediaSource();
            }

            if (_simpleExoPlayer == null)
            {
                _simpleExoPlayer = new SimpleExoPlayer.Builder(ItemView.Context).Build();
                
                // loop video
                _simpleExoPlayer.RepeatMode = SimpleExoPlayer.RepeatModeOne;
            }
                
            _playerView.Player = _simpleExoPlayer;
            
            if ( _simpleExoPlayer != null)
            {
                // Pause removes this mute subscription. The volume is set to the current mute
                // state at once, because only later changes arrive through the event.
                FeedVideoManager.Current.SoundMuted += OnSoundMuted;
                
                _simpleExoPlayer.Volume =  FeedVideoManager.Current.IsMuted ? 0 : 1 ;
                // The handler unsubscribes itself, so it runs once for this subscription.
                _simpleExoPlayer.RenderedFirstFrame += ExoPlayer_RenderedFirstFrame;
                _simpleExoPlayer.Prepare(_loopingMediaSource);
                _simpleExoPlayer.PlayWhenReady = true;
            }
        });
    }

    public void Pause()
    {
        Activity.RunOnUiThread(() =>
        {
            if( _simpleExoPlayer != null )
            {
                _simpleExoPlayer.PlayWhenReady = false;
                _simpleExoPlayer.Release();
                _simpleExoPlayer = null;
            }
            
            // Only a started play restores the thumbnail, stops tracking and stops the progress
            // timer. The timer is stopped but kept, unlike in ReleaseMediaSource.
            if (_isPlaying)
            {
                FeedVideoPostCell?.TrackStopViewingPost();
                _isPlaying = false;
                SetThumbnailVisible(true);
                ResetPlayTime();
                _videoProgressTimer?.Stop();
            }
            
            FeedVideoManager.Current.SoundMuted -= OnSoundMuted;
        });
    }

    /// <summary>
    /// The thumbnail is hidden only once real frames exist, and the info container is raised above
    /// the player. The progress timer starts only at this point.
    /// </summary>
    private void ExoPlayer_RenderedFirstFrame(object sender, EventArgs e)
    {
        _simpleExoPlayer.RenderedFirstFrame -= ExoPlayer_RenderedFirstFrame;

        BringVideoInfoToFront();
        SetThumbnailVisible(false);
        _progressBar.Visibility = ViewStates.Invisible;

        _videoProgressTimer = new Timer(500);
        _videoProgressTimer.Elapsed += OnSecondPassed;
        _videoProgressTimer.Start();
    }

    public void ReleaseMediaSource()
    {
        // _isPlaying is cleared immediately, before the posted work runs, so a later Pause skips
        // the stop-tracking and thumbnail steps.
        _isPlaying = false;
        Activity.RunOnUiThread(() =>
        {
            if( _simpleExoPlayer != null )
            {
                _simpleExoPlayer.PlayWhenReady = false;
                _simpleExoPlayer.Release();
                _simpleExoPlayer = null;
            }

            // The timer is unsubscribed and disposed here, whereas Pause only stops it.
            if( _videoProgressTimer != null )
            {
                _videoProgressTimer.Elapsed -= OnSecondPassed;
                _videoProgressTimer?.Dispose();
                _videoProgressTimer = null;
            }
        });
    }

    private void BringVideoInfoToFront()
    {
        var videoInfoContainerLay = ItemView.FindViewById<ConstraintLayout>( Resource.Id.postInfoContainerLay );
        videoInfoContainerLay?.BringToFront();
    }

    private void SetThumbnailVisible( bool visible )
    {
        if( _imageView == null )
        {
            return;
        }

        // Invisible rather than Gone keeps the thumbnail's layout space.
        Activity?.RunOnUiThread( () =>
        {
            _imageView.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible;
        } );
    }

    private void OnSecondPassed( object sender, System.Timers.ElapsedEventArgs e )
    {
        // System.Timers raises Elapsed on a pool thread, so the work is posted to the UI thread.
        // The null check catches a player released between the tick and the post.
        Activity?.RunOnUiThread(() =>
        {
            if( _simpleExoPlayer == null )
            {
                return;
            }

            UpdatePlayTime( _simpleExoPlayer.ContentPosition );
        });
    }

    private void UpdatePlayTime( long position )
    {
        // Positions of zero or less leave the text unchanged.
        if( position > 0 )
        {
            var playTime = TimeSpan.FromMilliseconds( (double) position );
            // The colon must be escaped in a TimeSpan custom format. For example, 75000 ms shows
            // as "01:15"; hours are not shown.
            _playTimeTextView.Text = playTime.ToString( "mm\\:ss" );

            // Truncation makes this true for any position from 3000 to 3999 ms, a window that 500
            // ms ticks usually reach twice, and it is reached again on each loop.
            if( (int) playTime.TotalSeconds == 3 ) // 3 seconds video play
            {
                FeedVideoPostCell.CountView( true );
            }
        }
    }

    private void ResetPlayTime()
    {
        Activity?.RunOnUiThread(() =>
        {
            UpdatePlayTime( 0 );
        });
    }

    private void OnSoundMuted( object sender, SoundMutedEventArgs e )
    {
        // Mute changes can arrive after Pause has released the player; in that case they are
        // ignored.
        if( _simpleExoPlayer == null )
        {
            return;
        }

        _simpleExoPlayer.Volume = e.Muted ? 0 : 1;
    }
}
