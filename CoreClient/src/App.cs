using System.Collections.Generic;
using CoreClient.Services;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Resources;

namespace CoreClient
{
	public class App
		: MvxApplication
	{
		/// <summary>
		/// Static, so values outlive any one App instance; a plain Dictionary with no locking, and
		/// a null key throws.
		/// </summary>
		private static readonly Dictionary<string, object> GlobalData = new Dictionary<string, object>();
		public App()
		{
		}

		/// <summary>
		/// Sets the global data.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="o">O.</param>
		public static void AddToGlobalData(string key, object o)
		{
			// Overwrites an existing key instead of throwing, so repeated calls keep only the last
			// value.
			if (GlobalData.ContainsKey(key))
			{
				GlobalData[key] = o;
			}
			else
			{
				GlobalData.Add(key, o);
			}

		}

		/// <summary>
		/// Gets the global data.
		/// </summary>
		/// <returns>The global data.</returns>
		/// <param name="key">Key.</param>
		/// <typeparam name="T">The 1st type parameter.</typeparam>
		public static T GetFromGlobalData<T>(string key)
		{
			if (!GlobalData.ContainsKey(key))
			{
				// A missing key yields default(T), so callers cannot tell "absent" from a stored
				// null or zero.
				return default(T);
			}

			// Throws InvalidCastException when the stored value is not a T.
			return (T)GlobalData[key];
		}

		public async override void Initialize()
		{
			// base usage - just link all interfaces to types with '...Service' in their names
            CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();
		}
	}
}
