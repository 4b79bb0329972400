// Stand-in for Unity Ads (UnityEngine.Advertisements), an ad service that is not rebuilt: once
// initialized an ad is "shown" as a console line and its result is Finished; before that, Failed.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool iniciado;

		public static bool isSupported { get { return true; } }

		public static bool allowPrecache;

		public static void Initialize(string appId, bool testMode)
		{
			iniciado = true;
		}

		public static bool isReady(string zoneId)
		{
			return iniciado;
		}

		public static void Show(string zoneId, ShowOptions options)
		{
			if (iniciado)
			{
				Console.WriteLine("[Unity Ads] shows an ad in " + zoneId);
			}
			options.resultCallback?.Invoke(iniciado ? ShowResult.Finished : ShowResult.Failed);
		}
	}
}
