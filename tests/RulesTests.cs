/*
 * Checks the rules under the jobs, mostly as theories over panels, items and payment kinds. These
 * cover the preview for each category, coin or gold payment, the balance boundary, the connection
 * check on promotional items, what a purchase saves, how shop and inventory split items by their
 * saved flag, the team achievement, the ad counter and the default line. Each case seeds
 * PlayerPrefs, loads a scene, presses a button or calls GameManager, then reads the scene, the
 * statics, PlayerPrefs or the captured console.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class RulesTests : Jogo
{
	/// <summary>
	/// Each row names a shop panel, an item on it, and a check that the preview put that item on
	/// the right model, material or sprite.
	/// </summary>
	public static TheoryData<string, string, Func<GameManager, bool>> Previas = new TheoryData<string, string, Func<GameManager, bool>> {
		{ "Parent_Linhas", "Linha1", gm => gm.CarretelMaterial.material.color.Equals(gm.CarretelColors[1]) },
		{ "Parent_Pipas", "Pipa2", gm => gm.PipaRenderer_GameObject[2].activeSelf && !gm.PipaRenderer[1].gameObject.activeSelf },
		{ "Parent_Rabiolas", "Rabiola2", gm => gm.inventoryAcess.Rabiola[2].activeSelf && !gm.inventoryAcess.Rabiola[0].activeSelf },
		{ "Parent_Carretel1", "Carreteis_41", gm => gm.Modelos_Carreteis_04[1].activeSelf && !gm.Modelos_Carreteis_04[0].activeSelf },
		{ "parentAtributoLinha", "LinhaAtributo1", gm => gm.CarretelMaterial.material.GetTexture("_MainTex") == gm.MateriaisAtributosLinha[1] },
		{ "parent_Detalhes_Times", "DetalheTime1", gm => gm.localDetalhe.sprite == gm.MakeButtonDetalhesTimes[1].ImageItem },
		{ "parentPapelInventarioColecaoNatal", "PapelNatal1", gm => gm.PipaRenderer[0].material == gm._PapelNatal[1] },
	};

	// The Id's category and collection digits pick the list, and the preview shows the item where it belongs.
	[Theory]
	[MemberData(nameof(Previas))]
	public void PreviewShowsEachCategorysItem(string painel, string item, Func<GameManager, bool> mostrado)
	{
		GameManager gm = Cena.Carregar("Loja");

		Apertar(gm, painel, item);

		// A preview fills in the name and does not open the purchase panel.
		Assert.Equal(item, gm.NameLocal.text);
		Assert.True(mostrado(gm));
		Assert.False(gm.ComprouParabens.activeSelf);
	}

	/// <summary>
	/// Papel0 costs one unit of either currency here: kind 0 takes 100 of 200 coins, kind 1 takes
	/// one of 5 gold, and the other balance stays as it was.
	/// </summary>
	[Theory]
	[InlineData(0, 100, 5)]
	[InlineData(1, 200, 4)]
	public void PurchasePaysInCoinsOrGold(int tipo, int moedas, int ouro)
	{
		Guardar(("Dinheiro", 200), ("Ouro", 5));
		GameManager gm = Cena.Carregar("Loja");
		Apertar(gm, "Paises", "Papel0");

		gm.iWantBuyPapel(tipo);

		Assert.Equal((moedas, ouro), (GameManager.Dinheiro, GameManager.Ouro));
	}

	/// <summary>
	/// Papel0 costs 100 coins, so a balance of exactly 100 buys it and leaves 0, while 99 buys
	/// nothing and saves no flag.
	/// </summary>
	[Theory]
	[InlineData(100, true)]
	[InlineData(99, false)]
	public void PriceEqualToTheBalanceBuysOneAboveBuysNothing(int saldo, bool comprou)
	{
		Guardar(("Dinheiro", saldo));
		GameManager gm = Cena.Carregar("Loja");
		Apertar(gm, "Paises", "Papel0");

		gm.iWantBuyPapel(0);

		Assert.Equal(comprou, gm.ComprouParabens.activeSelf);
		Assert.Equal(comprou ? 0 : saldo, GameManager.Dinheiro);
		Assert.Equal(comprou ? 1 : 0, PlayerPrefs.GetInt("PapelPipa0"));
	}

	/// <summary>
	/// Carrier data counts as online; offline, the Conecte panel opens and the 100 coins stay.
	/// </summary>
	[Theory]
	[InlineData(NetworkReachability.NotReachable, false)]
	[InlineData(NetworkReachability.ReachableViaCarrierDataNetwork, true)]
	public void PromotionalItemNeedsAConnection(NetworkReachability rede, bool comprou)
	{
		Guardar(("Dinheiro", 500));
		GameManager gm = Cena.Carregar("Loja");
		Application.internetReachability = rede;
		Apertar(gm, "Parent_ColecaoRua", "PapelColecaoRua0");

		gm.iWantBuyPapel(0);

		Assert.Equal(!comprou, gm.Conecte.activeSelf);
		Assert.Equal(comprou ? 400 : 500, GameManager.Dinheiro);
		Assert.Equal(comprou ? 1 : 0, PlayerPrefs.GetInt("PapelPipaColecaoRua0"));
	}

	[Fact]
	public void GoldReelOfTheFirstGroupNeedsAConnection()
	{
		Guardar(("Ouro", 1));
		GameManager gm = Cena.Carregar("Loja");
		// Reachability is changed after loading, so it is read at purchase time, not when the
		// scene starts.
		Application.internetReachability = NetworkReachability.NotReachable;
		Apertar(gm, "Parent_Carretel0", "Carreteis_60");

		// Kind 1 pays in gold; offline, the gold stays at 1 and Carretel0 is not saved.
		gm.iWantBuyPapel(1);

		Assert.True(gm.Conecte.activeSelf);
		Assert.Equal((1, 0), (GameManager.Ouro, PlayerPrefs.GetInt("Carretel0")));
	}

	// What a purchase saves is what Awake reads back: after a reload the item is no longer for sale.
	[Theory]
	[InlineData("Paises", 0)]
	[InlineData("Parent_Times", 0)]
	[InlineData("Parent_ColecaoRua", 1)]
	[InlineData("parentPapelInventarioColecaoHerois", 0)]
	[InlineData("parentPapelInventarioColecaoRandom1", 1)]
	[InlineData("parentPapelInventarioColecaoMosaico", 0)]
	[InlineData("parentPapelInventarioColecaoRandom2", 1)]
	[InlineData("parentPapelInventarioColecaoCores", 0)]
	[InlineData("parentPapelInventarioColecaoNatal", 1)]
	[InlineData("parentPapelInventarioColecaoElemental", 0)]
	[InlineData("parentPapelInventarioColecaoElemental", 1)]
	[InlineData("Parent_Linhas", 1)]
	[InlineData("Parent_Pipas", 0)]
	[InlineData("Parent_Rabiolas", 1)]
	[InlineData("Parent_Carretel0", 1)]
	[InlineData("Parent_Carretel1", 0)]
	[InlineData("Parent_Carretel2", 1)]
	[InlineData("Parent_Carretel3", 0)]
	[InlineData("parentAtributoLinha", 1)]
	[InlineData("parent_Detalhes", 0)]
	[InlineData("parent_Detalhes_Times", 1)]
	[InlineData("parent_Detalhes_Docinhos", 0)]
	public void EachCategorysPurchaseIsOwnedAfterAReload(string painel, int tipo)
	{
		// Large balances keep price out of the picture, so a failure points at what was saved.
		Guardar(("Dinheiro", 10000), ("Ouro", 100));
		GameManager gm = Cena.Carregar("Loja");
		int aVenda = Botoes(gm, painel).Count;
		// Buys the first listed item; after a reload the panel must have one button fewer.
		Cena.Clicar(gm, painel, 1);

		gm.iWantBuyPapel(tipo);

		Assert.True(gm.ComprouParabens.activeSelf);
		Assert.Equal(aVenda - 1, Botoes(Cena.Carregar("Loja"), painel).Count);
	}

	// The shop lists the items flagged 0 and the inventory those flagged 1.
	[Theory]
	[InlineData("PapelPipaColecaoNatal1", "parentPapelInventarioColecaoNatal", "parentPapelInventario", "PapelNatal1")]
	[InlineData("Linha_Atributo1", "parentAtributoLinha", "parentAtributoLinha", "LinhaAtributo1")]
	[InlineData("Carretel_Time1", "Parent_Carretel3", "Parent_Carretel0", "Carreteis_Times1")]
	[InlineData("_DetalheBuyList_Docinhos1", "parent_Detalhes_Docinhos", "parent_Detalhes", "DetalheDocinho1")]
	public void ShopListsUnownedAndInventoryOwned(string chave, string loja, string inventario, string item)
	{
		// Saved key names and sprite names differ, as PapelPipaColecaoNatal1 against PapelNatal1,
		// and a shop panel can also be the inventory panel, as parentAtributoLinha is.
		Guardar((chave, 1));

		Assert.DoesNotContain(item, Botoes(Cena.Carregar("Loja"), loja));
		Assert.Contains(item, Botoes(Cena.Carregar("Inventario"), inventario));
	}

	[Theory]
	[InlineData(1, "true")]
	[InlineData(0, "")]
	public void TeamAchievementOnceNoTeamPaperIsLeft(int segundoTime, string conquista)
	{
		// With both team papers owned, loading Loja saves "true" under Achive_Times; with the
		// second one unowned, the key stays unset and reads as the empty string.
		Guardar(("PapelPipaTimes0", 1), ("PapelPipaTimes1", segundoTime));

		Cena.Carregar("Loja");

		Assert.Equal(conquista, PlayerPrefs.GetString("Achive_Times"));
	}

	// Every load costs one tick, Build and Festival two; at zero a rewarded ad shows and the count restarts.
	[Theory]
	[InlineData(3, "Build", 1, false)]
	[InlineData(2, "Build", 7, true)]
	[InlineData(2, "Festival", 7, true)]
	[InlineData(2, "Festival3D", 1, false)]
	[InlineData(1, "Loja", 7, true)]
	public void AdCounter(int antes, string cena, int depois, bool anuncio)
	{
		// Traced: 3 at Build ends at 1 with no ad; 2 at Build or Festival reaches zero, shows the
		// ad and restarts at 7; Festival3D costs one, taking 2 to 1; Loja at 1 reaches zero.
		GameManager.counterForAds = antes;

		Cena.Carregar(cena);

		Assert.Equal(depois, GameManager.counterForAds);
		Assert.Equal(anuncio, Saida.ToString().Contains("[Unity Ads] shows an ad in defaultZone"));
	}

	[Fact]
	public void DefaultFromSixteenIsTheDefaultLine()
	{
		// Starts from CurrentLinha 0 with SaveLinhaCorpo 1; pressing LinhaDefault1 puts
		// CarretelColorsDefault[0], not index 1, on both the line and the reel, and the body keeps
		// _PapelDefault[3] from SaveCorpo 3 across a Festival load.
		Guardar(("SaveLinhaCorpo", 1), ("CurrentLinha", 0), ("IsDefault", 1), ("SaveCorpo", 3));
		GameManager gm = Cena.Carregar("Inventario");

		Apertar(gm, "parentLinhasInventario", "LinhaDefault1");

		foreach (GameManager cena in new[] { gm, Cena.Carregar("Festival") })
		{
			Assert.Equal(cena.CarretelColorsDefault[0], cena.GetComponent<LineRenderer>().startColor);
			Assert.Equal(cena.CarretelColorsDefault[0], cena.CarretelMaterial.material.color);
			Assert.All(cena._Corpos, c => Assert.Same(cena._PapelDefault[3], c.material));
		}
	}
}
