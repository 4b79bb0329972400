// Stand-in for the StartApp ad SDK, an ad service that is not rebuilt: an ad loaded after init is
// "shown" as a console line, once; Toast writes its text to the console.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum AdMode
		{
			AUTOMATIC,
			REWARDED_VIDEO
		}

		static bool iniciado;
		static bool carregado;

		public static void init()
		{
			iniciado = true;
		}

		public static void loadAd()
		{
			loadAd(AdMode.AUTOMATIC);
		}

		public static void loadAd(AdMode mode)
		{
			carregado = iniciado;
		}

		public static void showAd()
		{
			if (carregado)
			{
				Console.WriteLine("[StartApp] shows an ad");
				carregado = false;
			}
		}
	}

	public static class Toast
	{
		public const int LENGTH_LONG = 1;

		public static void showText(string text, int duration)
		{
			Console.WriteLine("[toast] " + text);
		}
	}
}
