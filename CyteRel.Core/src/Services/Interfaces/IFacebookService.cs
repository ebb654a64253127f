/*
 * Exposes a single synchronous Facebook log-out call.
 */
namespace CyteRel.Core.Services.Interfaces
{
	public interface IFacebookService
	{
		void LogOut();
	}
}
