// Stand-in for Unity's ad service, which can't be had here: no network and no real ads. Show prints
// that an ad was shown and reports it finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		// True here; a test's own call may set it false.
		public static bool isSupported = true;
		internal static bool initialized;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady()
		{
			return initialized && isSupported;
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("Ad shown: " + (placementId ?? "default placement"));
			options.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
