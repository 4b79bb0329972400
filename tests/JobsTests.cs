/*
 * Drives the game end to end: each test seeds PlayerPrefs through Guardar, loads a scene with
 * Cena.Carregar to get its GameManager, and presses panel buttons by sprite name through Apertar
 * or calls GameManager methods directly. It then checks the scene objects, the statics and what
 * was saved. Several tests load a second scene afterwards to prove that a choice carries over
 * through what was saved. Console output is captured in Saida, so ad and browser calls are checked
 * by the lines they print.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of the game, through the scenes as example/ builds them.
/// </summary>
public class JobsTests : Jogo
{
	[Fact]
	public void LoadTheSavedGameIntoAScene()
	{
		// The saved keys are checked below as follows: Dinheiro and Ouro against the statics,
		// PapelPipa1 against the buy list, and IsDefault 2 with SaveCorpo 1 against the body
		// material. CurrentLinha and CurrentAtributoLinha are checked against the line,
		// IsDefaultCarretel with CurrentCarretel 0 against the reel model, and CurrentPipa against
		// where each kite is placed.
		Guardar(("Dinheiro", 500), ("Ouro", 3), ("PapelPipa1", 1), ("IsDefault", 2), ("SaveCorpo", 1), ("SaveLinhaCorpo", 1),
			("CurrentLinha", 1), ("CurrentAtributoLinha", 1), ("IsDefaultCarretel", 1), ("CurrentCarretel", 0), ("CurrentPipa", 1));

		GameManager gm = Cena.Carregar("Build");

		Assert.Equal((500, 3), (GameManager.Dinheiro, GameManager.Ouro));
		// Index 0 reads as 0 because nothing saved PapelPipa0, while PapelPipa1 = 1 comes back at
		// index 1.
		Assert.Equal(new[] { 0, 1 }, gm._PapelBuyList);
		Assert.All(gm._Corpos, c => Assert.Same(gm._PapelTimes[1], c.material));
		Assert.Equal(gm.CarretelColors[1], gm.GetComponent<LineRenderer>().startColor);
		Assert.Same(gm.MateriaisAtributosLinha[1], gm.CarretelMaterial.material.GetTexture("_MainTex"));
		Assert.True(gm.Modelos_Carreteis_04[0].activeSelf);
		// The saved kite's root sits at PipaPosition and the other one at z = -30.
		Assert.Equal(gm.PipaPosition, Raiz(gm, 1).transform.localPosition);
		Assert.Equal(new Vector3(0f, 0f, -30f), Raiz(gm, 0).transform.localPosition);
	}

	[Fact]
	public void HomeScreen()
	{
		// Stored as a string, unlike the int keys that Guardar writes.
		PlayerPrefs.SetString("PlayerName", "Ana");

		GameManager gm = Cena.Carregar("Build");

		Assert.Equal("Ana", gm.meuNome.text);
		// On a fresh save the resolution image shows the first JoiaOuNao sprite, the gift can
		// still be claimed and Build shows no banner.
		Assert.Same(gm.JoiaOuNao[0], gm.CheckResolution.sprite);
		Assert.True(gm.PresenteButton.interactable);
		Assert.False(AdmobMIRETRA.bannerShown);
	}

	[Fact]
	public void ShopListsWhatIsForSale()
	{
		// PapelPipa0 is owned, so Paises lists only Papel1; the signed-in user lets the scene
		// report achievement_2.
		Guardar(("Dinheiro", 700), ("Ouro", 2), ("PapelPipa0", 1));
		Social.localUser.authenticated = true;

		GameManager gm = Cena.Carregar("Loja");

		Assert.Equal(new[] { "Papel1" }, Botoes(gm, "Paises"));
		Assert.Equal(new[] { "Pipa1", "Pipa2" }, Botoes(gm, "Parent_Pipas"));
		// Nine tail buttons appear when none is owned.
		Assert.Equal(9, Botoes(gm, "Parent_Rabiolas").Count);
		Assert.Equal(new[] { "Carreteis_Times0", "Carreteis_Times1" }, Botoes(gm, "Parent_Carretel3"));
		Assert.Equal(("700", "2"), (gm.DinheiroText.text, gm.OuroText.text));
		Assert.True(Social.reported.ContainsKey(GoogleScript.achievement_2));
	}

	[Fact]
	public void PreviewAnItemInTheShop()
	{
		Guardar(("Dinheiro", 500));
		GameManager gm = Cena.Carregar("Loja");

		// Apertar only previews: the checks below show the name, both prices and the attribute
		// labels filled in, and the paper drawn on every kite renderer, with no coins spent and no
		// ownership saved.
		Apertar(gm, "Paises", "Papel1");

		Assert.Equal(new[] { "Papel1", "3000", "30", "Peso do papel: ", "11", "Espessura: ", "21" },
			new[] { gm.NameLocal.text, gm.PriceLocal.text, gm.PriceLocal_Ouro.text, gm.Atributo_1_Descricao.text, gm.Atributo_1.text, gm.Atributo_2_Descricao.text, gm.Atributo_2.text });
		Assert.All(gm.PipaRenderer, r => Assert.Same(gm._Papel[1], r.material));
		Assert.Equal(500, GameManager.Dinheiro);
		Assert.Equal(0, gm._PapelBuyList[1]);
	}

	[Fact]
	public void BuyThePreviewedItem()
	{
		Guardar(("Dinheiro", 150));
		Social.localUser.authenticated = true;
		GameManager gm = Cena.Carregar("Loja");
		Apertar(gm, "Paises", "Papel0");

		// iWantBuyPapel takes only the payment kind, so it buys whatever Apertar previewed; kind 0
		// pays Papel0's 100 coins (150 - 100 = 50), and both the balance and the ownership flag
		// are saved.
		gm.iWantBuyPapel(0);

		Assert.Equal(50, GameManager.Dinheiro);
		Assert.Equal((1, 50), (PlayerPrefs.GetInt("PapelPipa0"), PlayerPrefs.GetInt("Dinheiro")));
		Assert.True(gm.ComprouParabens.activeSelf);
		Assert.Equal("Você comprou: Papel0", gm.ItemDescription.text);
		Assert.True(Social.reported.ContainsKey(GoogleScript.achievement_Comprar_Papel));
	}

	[Fact]
	public void InventoryListsWhatIsOwned()
	{
		// In the listings, owned papers come before the default papers, owned lines come after the
		// two default lines, and Pipa0 is listed even though no Pipa key was saved.
		Guardar(("PapelPipa1", 1), ("Linha0", 1), ("Rabiola3", 1));
		Social.localUser.authenticated = true;

		GameManager gm = Cena.Carregar("Inventario");

		Assert.Equal(new[] { "Papel1" }.Concat(gm.PipasDefault.Select(p => p.Name)), Botoes(gm, "parentPapelInventario"));
		Assert.Equal(new[] { "LinhaDefault0", "LinhaDefault1", "Linha0" }, Botoes(gm, "parentLinhasInventario"));
		Assert.Equal(new[] { "Rabiola3" }, Botoes(gm, "parentRabiolaInventario"));
		Assert.Equal(new[] { "Pipa0" }, Botoes(gm, "parentPipasInventario"));
		Assert.True(Social.reported.ContainsKey(GoogleScript.achievement_Inventario));
	}

	[Fact]
	public void EquipAnOwnedItemAndKeepItForTheNextScene()
	{
		// One owned item per category, each equipped by the Apertar calls below.
		Guardar(("PapelPipaColecaoHerois1", 1), ("Linha1", 1), ("Pipa1", 1), ("Carretel_Time1", 1), ("Linha_Atributo1", 1),
			("Rabiola2", 1), ("_DetalheBuyList_Default1", 1));
		GameManager gm = Cena.Carregar("Inventario");

		Apertar(gm, "parentPapelInventario", "PapelColecaoHerois1");
		Apertar(gm, "parentLinhasInventario", "Linha1");
		Apertar(gm, "parentPipasInventario", "Pipa1");
		Apertar(gm, "Parent_Carretel0", "Carreteis_Times1");
		Apertar(gm, "parentAtributoLinha", "LinhaAtributo1");
		Apertar(gm, "parentRabiolaInventario", "Rabiola2");
		Apertar(gm, "parent_Detalhes", "Detalhe1");

		Assert.True(Raiz(gm, 1).activeSelf && !Raiz(gm, 0).activeSelf);
		Assert.True(gm.inventoryAcess.Rabiola[2].activeSelf && !gm.inventoryAcess.Rabiola[0].activeSelf);
		Assert.Same(gm.MakeButtonDetalhes[1].ImageItem, gm.localDetalhe.sprite);
		// The same checks run on this scene and on a freshly loaded Festival, which shows that the
		// choices carry over to the next scene.
		foreach (GameManager cena in new[] { gm, Cena.Carregar("Festival") })
		{
			Assert.All(cena._Corpos, c => Assert.Same(cena._PapelColecaoHerois[1], c.material));
			Assert.Equal(cena.CarretelColors[1], cena.GetComponent<LineRenderer>().startColor);
			Assert.Same(cena.MateriaisAtributosLinha[1], cena.CarretelMaterial.material.GetTexture("_MainTex"));
			Assert.True(cena.Modelos_Carreteis_Times[1].activeSelf);
			Assert.Equal(1, cena.CurrentPipa);
		}
	}

	[Fact]
	public void EquipADefaultPaper()
	{
		// Nothing is saved, yet the default papers are listed and can be equipped.
		GameManager gm = Cena.Carregar("Inventario");

		Apertar(gm, "parentPapelInventario", "PapelDefault5");

		foreach (GameManager cena in new[] { gm, Cena.Carregar("Festival3D") })
		{
			Assert.All(cena._Corpos, c => Assert.Same(cena._PapelDefault[5], c.material));
		}
	}

	[Fact]
	public void PickTheTailColourSlot()
	{
		Guardar(("Rabiola_Color0", 1), ("Rabiola_Color1", 1));
		GameManager gm = Cena.Carregar("Inventario");

		// PrimarioOuSecundarioVoid picks which slot the next colour button fills: Primario takes
		// the second button and Secundaria the first.
		gm.PrimarioOuSecundarioVoid("Primario");
		Cena.Clicar(gm, "Parent_Rabiolas_Color", 2);
		gm.PrimarioOuSecundarioVoid("Secundaria");
		Cena.Clicar(gm, "Parent_Rabiolas_Color", 1);

		foreach (GameManager cena in new[] { gm, Cena.Carregar("Festival") })
		{
			Transform[] segmentos = cena.inventoryAcess.Rabiola[0].transform.FindChild("Rabiola").Cast<Transform>().ToArray();
			// The four tail segments alternate between the two picked colours, starting with
			// RabiolaColors[1].
			Assert.Equal(new[] { cena.RabiolaColors[1], cena.RabiolaColors[0], cena.RabiolaColors[1], cena.RabiolaColors[0] },
				segmentos.Select(s => s.GetComponent<Renderer>().material.color));
		}
	}

	[Fact]
	public void ShowOrHideTheDecoration()
	{
		GameManager gm = Cena.Carregar("Inventario");
		GameObject detalhe = gm._Corpos[0].transform.parent.FindChild("Detalhe").gameObject;

		// SetDetalhe toggles: from a fresh save the first call shows the decoration and saves 1,
		// and the second hides it and saves 0.
		gm.SetDetalhe();
		Assert.True(detalhe.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("ShowDetalhe"));

		gm.SetDetalhe();
		Assert.False(detalhe.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("ShowDetalhe"));
	}

	[Fact]
	public void ClaimTheGift()
	{
		GameManager gm = Cena.Carregar("Build");

		// The gift is granted once: the button stays disabled after a reload, and the inventory
		// gains two tails and one reel.
		gm.presente();

		Assert.False(gm.PresenteButton.interactable);
		Assert.False(Cena.Carregar("Build").PresenteButton.interactable);
		GameManager inventario = Cena.Carregar("Inventario");
		Assert.Equal(new[] { "Rabiola7", "Rabiola8" }, Botoes(inventario, "parentRabiolaInventario"));
		Assert.Equal(new[] { "Carreteis_Estilizados1" }, Botoes(inventario, "Parent_Carretel0"));
	}

	/// <summary>
	/// Zone 0 adds 60 coins (140 to 200), zone 1 adds one gold (4 to 5) and zone 2 changes neither;
	/// each result is also saved.
	/// </summary>
	[Theory]
	[InlineData(0, 200, 4)]
	[InlineData(1, 140, 5)]
	[InlineData(2, 140, 4)]
	public void WatchARewardedAd(int zona, int moedas, int ouro)
	{
		Guardar(("Dinheiro", 140), ("Ouro", 4));
		GameManager gm = Cena.Carregar("Build");

		gm.CallReward(zona);

		Assert.Equal((moedas, ouro), (GameManager.Dinheiro, GameManager.Ouro));
		Assert.Equal((moedas, ouro), (PlayerPrefs.GetInt("Dinheiro"), PlayerPrefs.GetInt("Ouro")));
	}

	[Fact]
	public void AdsOnSceneLoads()
	{
		// Loading Loja prints the interstitial line to the captured console and shows the banner;
		// loading Build hides it again.
		Cena.Carregar("Loja");
		Assert.Contains("[AdMob] shows an interstitial", Saida.ToString());
		Assert.True(AdmobMIRETRA.bannerShown);

		Cena.Carregar("Build");
		Assert.False(AdmobMIRETRA.bannerShown);
	}

	[Fact]
	public void FlyInTheFestival()
	{
		Guardar(("CurrentPipa", 1));

		GameManager gm = Cena.Carregar("Festival3D");

		// armacao is the frame above the current kite's body; the line end, the tail position and
		// the tail's first hinge all attach to its children.
		Transform armacao = gm._Corpos[1].transform.parent;
		Assert.Equal("PipaAtual", Raiz(gm, 1).name);
		// Of the three kites, only index 1, the saved CurrentPipa, stays active.
		Assert.Equal(new[] { false, true, false }, gm._Corpos.Select((c, i) => Raiz(gm, i).activeSelf));
		LineRenderer linha = gm.GetComponent<LineRenderer>();
		Assert.Equal((gm.Carretel.position, armacao.FindChild("LinhaLocal").position), (linha.GetPosition(0), linha.GetPosition(1)));
		Transform rabiola = gm.inventoryAcess.Rabiola[0].transform;
		Assert.Equal(armacao.FindChild("GameObject").position, rabiola.position);
		Assert.Same(armacao.FindChild("GameObject").GetComponent<Rigidbody>(), rabiola.FindChild("Rabiola").FindChild("Rabiola1").GetComponent<HingeJoint>().connectedBody);
		Assert.Same(Raiz(gm, 1).GetComponent<PipaScript>(), gm.detectorAcess.PipasAcess[0]);
	}

	[Fact]
	public void KiteMakingScreen()
	{
		Guardar(("Dinheiro", 300), ("Ouro", 2), ("PapelPipa0", 1), ("Linha1", 1));

		// FazerPipa filters like the shop: the owned PapelPipa0 and Linha1 drop out, both team
		// papers are listed, and the balances show as text.
		GameManager gm = Cena.Carregar("FazerPipa");

		Assert.Equal(new[] { "Papel1" }, Botoes(gm, "Paises"));
		Assert.Equal(new[] { "PapelTimes0", "PapelTimes1" }, Botoes(gm, "Parent_Times"));
		Assert.Equal(new[] { "Linha0" }, Botoes(gm, "Parent_Linhas"));
		Assert.Equal(("300", "2"), (gm.DinheiroText.text, gm.OuroText.text));
	}

	[Fact]
	public void SoundOnOrOff()
	{
		GameManager gm = Cena.Carregar("Build");
		// Build starts at full volume; AudioIsOn flips it to 0, a later Festival load keeps it at
		// 0, and a second call restores 1.
		Assert.Equal(1f, AudioListener.volume);

		gm.AudioIsOn();
		Assert.Equal(0f, AudioListener.volume);
		Cena.Carregar("Festival");
		Assert.Equal(0f, AudioListener.volume);

		gm.AudioIsOn();
		Assert.Equal(1f, AudioListener.volume);
	}

	[Fact]
	public void OpenTheGamesPageOrAnAddress()
	{
		GameManager gm = Cena.Carregar("Build");

		// Both calls print a browser line to the captured console.
		gm.OpenFacebook();
		gm.OpenURL("https://example.com/pipas");

		Assert.Contains("[browser] opens https://www.facebook.com/", Saida.ToString());
		Assert.Contains("[browser] opens https://example.com/pipas", Saida.ToString());
	}

	[Fact]
	public void ResetTheProgress()
	{
		Guardar(("Dinheiro", 5), ("PapelPipa1", 1), ("PapelPipaTimes0", 1), ("Linha0", 1), ("Pipa1", 1));
		GameManager gm = Cena.Carregar("Build");

		// Reset is called by name through Cena.Chamar; it sets the coins to 2500 and zeroes each
		// owned-item key, and Loja then shows 2500.
		Cena.Chamar(gm, "Reset");

		Assert.Equal(new[] { 2500, 0, 0, 0, 0 }, new[] { "Dinheiro", "PapelPipa1", "PapelPipaTimes0", "Linha0", "Pipa1" }.Select(PlayerPrefs.GetInt));
		Assert.Equal("2500", Cena.Carregar("Loja").DinheiroText.text);
	}
}
