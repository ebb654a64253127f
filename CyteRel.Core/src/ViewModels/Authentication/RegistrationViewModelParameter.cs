/*
 * Two small types used by registration: an empty payload for the file-selected interaction, and a
 * read-only flag that selects completing mode.
 */
using CyteRel.Core.Models;

namespace CyteRel.Core.ViewModels.Authentication
{
	public class SelectedFileInteraction
	{
		public SelectedFileInteraction()
		{
		}
	}
	
	public class RegistrationViewModelParameter
	{
		public bool IsCompletingRegistration { get; }

		public RegistrationViewModelParameter(bool isCompletingRegistration = false)
		{
			IsCompletingRegistration = isCompletingRegistration;
		}
	}
}
