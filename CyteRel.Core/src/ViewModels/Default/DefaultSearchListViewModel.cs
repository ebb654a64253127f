/*
 * Shows a searchable list of artists or locations and returns either the chosen item or a newly
 * typed one to the caller when it closes. Prepare takes the title, the type word, the result type
 * and a pending task of models from the parameter. Initialize awaits that task, turns each model
 * of the result type into a cell, and keeps the full list in _originalItems. Typing into
 * TxtSearchQuery replaces Items with a filtered copy and rewrites LblAdd. Selecting a cell maps it
 * back to its model by position, while CommandAddItem builds a new model from the query, sends it
 * for approval and returns it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Segment.Model;

namespace CyteRel.Core.ViewModels.Default
{
	public class DefaultSearchListViewModel : BaseViewModel<DefaultSearchListParameter, IBaseModel>
	{
		private Task<List<IBaseModel>> _taskGetItems;
		private List<IBaseModel> _models;
		
		/// <summary>
		/// The result type picks artist or location mode; any other type produces no cells.
		/// </summary>
		private Type _returnType;

		private bool IsArtistSearch => _returnType.Equals(typeof(HTTSimpleArtist));

		private bool IsLocationSearch => _returnType.Equals(typeof(HTTSimpleLocation));
		
		/// <summary>
		/// After Initialize this is the same collection object first held by Items, so a blank
		/// filter can restore it directly.
		/// </summary>
		private MvxObservableCollection<IDefaultSearchCell> _originalItems;

		private string _lblTitle;

		protected override EAnalyticsScreen AnalyticsScreen => EAnalyticsScreen.DO_NOT_TRACK_AUTOMATICALLY;

		public override string Title
		{
			get => _lblTitle;
			set
			{
				if (string.Equals(_lblTitle, value, StringComparison.Ordinal))
				{
					return;
				}

				_lblTitle = value;
				RaisePropertyChanged(nameof(Title));
			}
		}

		public Color SearchBarBackgroundColor => Colors.SearchBarBackgroundColor;
		public Color SearchBarTintColor => Colors.SearchBarTintColor;
		
		private string _lblAdd;
		public string LblAdd {
			get => _lblAdd;
			set
			{
				if (string.Equals(_lblAdd, value, StringComparison.Ordinal))
				{
					return;
				}

				_lblAdd = value;
				RaisePropertyChanged(nameof(LblAdd));
			}
		}
		
		private string _lblType;
		public string LblType {
			get => _lblType;
			set
			{
				if (string.Equals(_lblType, value, StringComparison.Ordinal))
				{
					return;
				}

				_lblType = value;
				RaisePropertyChanged(nameof(LblEmptySearch));
				RaisePropertyChanged(nameof(LblSearchBarPlaceholder));
				RaisePropertyChanged(nameof(LblUseTextSuffix));
				RaisePropertyChanged(nameof(LblType));
			}
		}

		/// <summary>
		/// Example: LblType "artist" gives "Start typing to search or add a new artist..." and the
		/// placeholder "Search artists".
		/// </summary>
		public string LblEmptySearch => "Start typing to search or add a new " + LblType + "...";
		public string LblSearchBarPlaceholder => "Search " + LblType + "s";
		public string LblUseTextPrefix => "Add \"";

		public string LblUseTextSuffix => "\" as a new " + LblType;

		private string _txtSearchQuery;
		
		public string TxtSearchQuery {
			get => _txtSearchQuery;
			set
			{
				if (string.Equals(_txtSearchQuery, value, StringComparison.Ordinal))
				{
					return;
				}

				_txtSearchQuery = value;
				RaisePropertyChanged(nameof(TxtSearchQuery));
				FilterList(value);
				// Example: the query Foo with type artist gives LblAdd as Add "Foo" as a new
				// artist; an empty query falls back to LblEmptySearch.
				LblAdd = string.IsNullOrEmpty(value) ? LblEmptySearch : LblUseTextPrefix + value + LblUseTextSuffix;
			}
		}
		
		private MvxObservableCollection<IDefaultSearchCell> _items = new MvxObservableCollection<IDefaultSearchCell>();
		public MvxObservableCollection<IDefaultSearchCell> Items {
			get => _items;
			set
			{
				if (Equals(_items, value))
					return;

				_items = value;
				RaisePropertyChanged(nameof(Items));
			}
		}
		
		public DefaultSearchListViewModel(IMvxNavigationService navigationService, INetworkService networkService, IAuthenticationService authenticationService) : base(navigationService, networkService, authenticationService)
		{
			// LblType is still null here, so this text has no type word; LblAdd is computed again
			// only when TxtSearchQuery changes.
			LblAdd = LblEmptySearch;
		}

		public override void Prepare(DefaultSearchListParameter parameter)
		{
			base.Prepare();

			// The parameter must not be null, because all four values are read from it.
			Title = parameter.LblTitle;
			LblType = parameter.LblType;
			_returnType = parameter.ReturnType;
			_taskGetItems = parameter.TaskGetItems;
		}

		public override async Task Initialize()
		{
			IsLoading = true;
			
			// IsLoading stays true until the models task completes.
			_models = await _taskGetItems;

			if (IsArtistSearch)
			{
				// OfType drops models of any other type; the selection lookup relies on this list
				// lining up one to one, in order, with _models.
				var artists = _models.OfType<HTTSimpleArtist>().ToList();
				Items.AddRange(artists.Select(x => new DefaultPictureTitleCell(null, x.Name)));
			}
			else if (IsLocationSearch)
			{
				var locations = _models.OfType<HTTSimpleLocation>().ToList();
				Items.AddRange(locations.Select(x => new DefaultPictureTitleCell(null, x.Name)));
			}
			
			_originalItems = Items;

			IsLoading = false;
			await base.Initialize();
		}

		public override void ViewAppeared()
		{
			base.ViewAppeared();

			if (IsArtistSearch)
			{
				AnalyticsHelper.TrackScreen(EAnalyticsScreen.Post_Info_Search_Artists);
			}
			else if (IsLocationSearch)
			{
				AnalyticsHelper.TrackScreen(EAnalyticsScreen.Post_Info_Search_Locations);
			}
		}
		

		private void FilterList(string filter)
		{
			if (string.IsNullOrWhiteSpace(filter))
			{
				Items = _originalItems;
				return;
			}
			
			// Contains compares ordinally, so case matters: the filter "Ber" keeps "Berlin" but
			// not "berlin". A whitespace-only query counts as blank, and each filter builds a new
			// collection, leaving _originalItems intact.
			Items = _originalItems.Where(x => x.LblFilter.Contains(filter)).ToObservableCollection();
		}

		private MvxCommand<IDefaultSearchCell> _commandItemSelected;
		
		public MvxCommand<IDefaultSearchCell> CommandItemSelected
		{
			get
			{
				return _commandItemSelected ?? (_commandItemSelected = new MvxCommand<IDefaultSearchCell>(item =>
				{
					// The cell's index in the full list is used as the model's index. Filtered
					// Items hold the same cell objects, so IndexOf still finds them.
					var selectedItem = _models.ElementAt(_originalItems.IndexOf(item));
					
					if (IsArtistSearch)
					{
						var artist = (HTTSimpleArtist) selectedItem;
						var traits = new Traits
						{
							{AnalyticsTags.DocId, artist.DocId},
							{AnalyticsTags.ArtistName, artist.Name},
						};
						AnalyticsHelper.TrackEvent(EAnalyticsEvent.Choose_Existing_Artist, traits);
					}
					else if (IsLocationSearch)
					{
						var location = (HTTSimpleLocation) selectedItem;
						var traits = new Traits
						{
							{AnalyticsTags.DocId, location.DocId},
							{AnalyticsTags.ArtistName, location.Name},
						};
						AnalyticsHelper.TrackEvent(EAnalyticsEvent.Choose_Existing_Location, traits);
					}

					// The picked model is returned to the caller as the close result.
					_navigation.Close(this, selectedItem);
				}));
			}
		}
		
		private MvxAsyncCommand _commandAddItem;
		
		public MvxAsyncCommand CommandAddItem
		{
			get
			{
				return _commandAddItem ??
				       (_commandAddItem = new MvxAsyncCommand(AddItem));
			}
		}

		private async Task AddItem()
		{
			Traits traits = new Traits
			{
				{AnalyticsTags.ArtistName, TxtSearchQuery},
			};
			
			// If the return type is neither artist nor location, the item stays a plain BaseModel.
			var item = new BaseModel();
				
			if (IsArtistSearch)
			{
				item = new HTTSimpleArtist
				{
					Name = TxtSearchQuery
				};
				AnalyticsHelper.TrackEvent(EAnalyticsEvent.Add_New_Artist, traits);
				// The approval request is not awaited, so the screen closes without waiting for
				// it.
				_network.AddArtistToApproveList((HTTSimpleArtist) item).Forget();
			}
			else if (IsLocationSearch)
			{
				item = new HTTSimpleLocation
				{
					Name = TxtSearchQuery
				};
				AnalyticsHelper.TrackEvent(EAnalyticsEvent.Add_New_Location, traits);
				_network.AddLocationToApproveList((HTTSimpleLocation) item).Forget();
			}
				
			// The new item is returned to the caller just as a selected one would be.
			await _navigation.Close(this, item);
		}
	}
}
