/*
 * Accepts a task and returns at once, neither awaiting nor observing it.
 */
using System.Threading.Tasks;

namespace CyteRel.Core
{
	public static class TaskExtensions
	{
		public static void Forget(this Task task)
		{
		}
	}
}
