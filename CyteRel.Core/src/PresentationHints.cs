using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace CyteRel.Core
{
	/// <summary>
	/// Builds MvxBundle presentation hints that each hold a single key/value pair, and reads them
	/// back from an MvxViewModelRequest. The three modal modes share one PresentationMode key, so a
	/// request holds at most one of them. ClearBackStack uses a separate key.
	/// </summary>
	public static class PresentationHints
	{
		private const string KeyClearBackStack = "ClearBackStack";
		private const string ValueClearBackStack = "True";

		/// <summary>
		/// Each property getter builds a new bundle on every access.
		/// </summary>
		public static MvxBundle ClearBackStack => BundleForKeyValue(KeyClearBackStack, ValueClearBackStack);

		private const string KeyPresentationMode = "PresentationMode";

		private const string ValuePresentedModally = "PresentModally";
		private const string ValuePresentInModal = "PresentInModal";
		private const string ValueReplaceModal = "ReplaceModal";

		public static MvxBundle PresentModally => BundleForKeyValue(KeyPresentationMode, ValuePresentedModally);
		public static MvxBundle PresentInModal => BundleForKeyValue(KeyPresentationMode, ValuePresentInModal);
		public static MvxBundle ReplaceModal => BundleForKeyValue(KeyPresentationMode, ValueReplaceModal);

		/// <summary>
		/// Values are compared with ==, which for strings is ordinal and case-sensitive.
		/// </summary>
		public static bool IsPresentedModally(this MvxViewModelRequest viewModelRequest) => viewModelRequest.ContainsPresentationValue(KeyPresentationMode, ValuePresentedModally);
		public static bool IsPresentedInModal(this MvxViewModelRequest viewModelRequest) => viewModelRequest.ContainsPresentationValue(KeyPresentationMode, ValuePresentInModal);
		public static bool IsReplaceModal(this MvxViewModelRequest viewModelRequest) => viewModelRequest.ContainsPresentationValue(KeyPresentationMode, ValueReplaceModal);

		/// <summary>
		/// The key is checked first, so a missing key reads as false instead of making the
		/// dictionary indexer throw.
		/// </summary>
		private static bool ContainsPresentationValue(this MvxViewModelRequest request, string key, string value)
			=> request.ContainsPresentationKey(key) && request.PresentationValues[key] == value;

		private static bool ContainsPresentationKey(this MvxViewModelRequest request, string key)
		{
			// A null request or null PresentationValues counts as a missing key rather than an
			// error.
			if (request == null || request.PresentationValues == null)
				return false;

			return request.PresentationValues.ContainsKey(key);
		}

		private static MvxBundle BundleForKeyValue(string key, string value)
			=> new MvxBundle(new Dictionary<string, string>
			{
				{ key, value },
			});
	}
}
