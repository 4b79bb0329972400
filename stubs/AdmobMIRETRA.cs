// Stand-in for the AdMob plugin (AdmobMIRETRA), an ad service that is not rebuilt: the banner and
// the interstitial are "shown" as console lines.
using System;

public static class AdmobMIRETRA
{
	public static bool bannerShown { get; private set; }

	public static void _showBanner()
	{
		bannerShown = true;
		Console.WriteLine("[AdMob] banner shown");
	}

	public static void _hideBanner()
	{
		bannerShown = false;
		Console.WriteLine("[AdMob] banner hidden");
	}
}

public static class AdmobMIRETRA_Interstitial
{
	static bool carregado;

	// Requests an interstitial; the stand-in has it at once.
	public static void _get()
	{
		carregado = true;
	}

	public static bool _isAdLoaded()
	{
		return carregado;
	}

	public static void _showInterstitialImmediately()
	{
		if (carregado)
		{
			Console.WriteLine("[AdMob] shows an interstitial");
			carregado = false;
		}
	}
}

// Stand-in for the screenshot asset's namespace, which the game names in a using; nothing in it is called.
namespace CaptureAndSave
{
	class Nada
	{
	}
}
