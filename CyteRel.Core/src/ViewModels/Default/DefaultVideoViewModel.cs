/*
 * Carries a video URL from navigation into a bindable property. The caller builds a
 * DefaultVideoViewModelParameter, Prepare copies its VideoUrl, and the setter raises a change only
 * when the text differs ordinally. Automatic screen tracking is turned off.
 */
using System;
using MvvmCross.Navigation;

namespace CyteRel.Core.ViewModels.Default
{
	public class DefaultVideoViewModelParameter
	{
		public string VideoUrl { get; }

		public DefaultVideoViewModelParameter(string videoUrl)
		{
			VideoUrl = videoUrl;
		}
	}
	
	public class DefaultVideoViewModel : BaseViewModel<DefaultVideoViewModelParameter>
	{
		protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;
		
		private string _videoUrl;

		public string VideoUrl
		{
			get => _videoUrl;
			set
			{
				if (string.Equals(_videoUrl, value, StringComparison.Ordinal))
				{
					return;
				}

				_videoUrl = value;
				RaisePropertyChanged(nameof(VideoUrl));
			}
		}

		public DefaultVideoViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService) : base(navigationService, networkService, authenticationService)
		{
		}

		/// <summary>
		/// A parameter must be passed here, and its VideoUrl may be null.
		/// </summary>
		public override void Prepare(DefaultVideoViewModelParameter parameter)
		{
			VideoUrl = parameter.VideoUrl;
		}
	}
}
