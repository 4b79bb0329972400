using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps its state in statics and PlayerPrefs, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new game: no saved settings, signed out, online, the statics as at launch.
/// </summary>
public abstract class Jogo
{
	protected readonly StringWriter Saida = new StringWriter();

	protected Jogo()
	{
		PlayerPrefs.DeleteAll();
		Social.localUser.authenticated = false;
		Social.reported.Clear();
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		GameManager.counterForAds = 7;
		GameManager.counterForAdsStart = 3;
		GameManager.AudioOn = false;
		Console.SetOut(Saida);
	}

	protected static void Guardar(params (string chave, int valor)[] valores)
	{
		foreach ((string chave, int valor) in valores)
		{
			PlayerPrefs.SetInt(chave, valor);
		}
	}

	protected static List<string> Botoes(GameManager gm, string painel)
	{
		return Cena.Paineis(gm).Find(p => p.name == painel).Cast<Transform>()
			.Select(b => b.GetComponent<InventoryButton>().Y_Item_image.sprite.name).ToList();
	}

	// Presses the button of the panel that shows that item.
	protected static void Apertar(GameManager gm, string painel, string item)
	{
		int n = Botoes(gm, painel).IndexOf(item) + 1;
		Assert.True(n > 0, item + " is not in " + painel);
		Cena.Clicar(gm, painel, n);
	}

	protected static GameObject Raiz(GameManager gm, int pipa)
	{
		return gm._Corpos[pipa].transform.parent.parent.gameObject;
	}
}
