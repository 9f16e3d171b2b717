/*
 * Offers a constructor taking a class name and a static Print method, both with empty bodies.
 */
using System.Diagnostics;
using System.Reactive.Linq;

namespace utils
{
	public class InstanceCounter
	{
		public InstanceCounter(string className)
		{
		}

		/// <summary>
		/// Calls to Print are compiled in only where DEBUG is defined.
		/// </summary>
		[Conditional("DEBUG")]
		public static void Print()
		{
		}
	}
}
