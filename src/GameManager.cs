/*
 * Holds the player's saved progress and shop state for a kite-customization game and runs rewarded
 * ads. Awake reads currency, current selections and one purchase flag per catalog item from
 * PlayerPrefs, then positions the kite body and sets tail visibility and colors depending on the
 * loaded scene. ShowRewardedAd picks an ad zone by number, shows a Unity Ads placement when one is
 * ready and otherwise falls back to StartApp. The result callbacks credit the static Dinheiro or
 * Ouro balances and save them at once. Static fields are shared by every instance and across scene
 * loads.
 */
using System;
using System.Collections.Generic;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	public SpriteRenderer localDetalhe;
	/// <summary>
	/// Value counterForAds returns to whenever resetCounter runs.
	/// </summary>
	private const int CounterReset = 7;
	public static int counterForAdsStart = 3;

	/// <summary>
	/// Static, so the countdown survives scene changes; it starts at CounterReset (7).
	/// </summary>
	public static int counterForAds = CounterReset;

	public static int CounterForInsterstial = 2;

	/// <summary>
	/// Set only when the rewarded-zone request falls back to StartApp.
	/// </summary>
	private static bool addGold;

	public string S_Confirmacao;

	public Inventario inventoryAcess;

	[HideInInspector]
	public bool canLookCamera;

	public GameObject _Camera;

	/// <summary>
	/// Loaded in Awake from the "CurrentResolution" key; 0 on a fresh install, since
	/// PlayerPrefs.GetInt returns 0 for a missing key.
	/// </summary>
	private int CurrentResolution;

	public Sprite[] JoiaOuNao;

	public Image CheckResolution;

	public string PrimarioOuSecundario;

	public Texture[] MateriaisAtributosLinha;

	public GameObject ButtonRabiola;

	private int type;

	public AudioSource audioSource;

	public AudioClip[] Clipes;

	public GameObject Camera;

	public Vector3 PipaPosition;

	public Vector3 PipaCorrecao;

	/// <summary>
	/// Acts as a 0/1 switch for the kite's "Detalhe" child; SetDetalhe flips it and saves it under
	/// "ShowDetalhe".
	/// </summary>
	private int ShowDetalhe;

	public int CurrentLinha;

	public int CurrentAtributoLinha;

	public int CurrentPipa;

	public int CurrentRabiola;

	public int CurrentDetalhe;

	/// <summary>
	/// Holds the primary color at index 0 and the secondary at index 1, so the inspector array
	/// needs at least two slots or Awake throws.
	/// </summary>
	public int[] CurrentRabiola_Cores;

	public int CurrentCarretel;

	public Material PapelPadrao;

	public Material[] _Papel;

	public Material[] _PapelTimes;

	public Material[] _PapelColecaoRua;

	public Material[] _PapelColecaoHerois;

	public Material[] _PapelDefault;

	public Material[] _PapelRandom1;

	public Material[] _PapelCores;

	public Material[] _PapelRandom2;

	public Material[] _PapelMosaico;

	public Material[] _PapelNatal;

	public Material[] _PapelElemental;

	public List<BuyPipa> MakeButtonBuy;

	public List<BuyPipa> MakeButtonLinhas;

	public List<BuyPipa> MakeButtonLinhas_Atributos;

	public List<BuyPipa> MakeButtonPipas;

	public List<BuyPipa> MakeButtonRabiolas;

	public List<BuyPipa> MakeButtonRabiolas_Colors;

	public List<BuyPipa> MakeButtonCarreteis_4;

	public List<BuyPipa> MakeButtonCarreteis_6;

	public List<BuyPipa> MakeButtonCarreteis_Estilizados;

	public List<BuyPipa> MakeButtonCarreteis_Times;

	public List<BuyPipa> MakeButtonBuyTimes;

	public List<BuyPipa> MakeButtonBuyColecaoRua;

	public List<BuyPipa> MakeButtonBuyColecaoHerois;

	public List<BuyPipa> MakeButtonBuyColecaoRandom1;

	public List<BuyPipa> MakeButtonBuyColecaoRandom2;

	public List<BuyPipa> MakeButtonBuyColecaoCores;

	public List<BuyPipa> MakeButtonBuyMosaico;

	public List<BuyPipa> MakeButtonBuyNatal;

	public List<BuyPipa> MakeButtonBuyElemental;

	public List<BuyPipa> MakeButtonDetalhes;

	public List<BuyPipa> MakeButtonDetalhesTimes;

	public List<BuyPipa> MakeButtonDetalhesDocinhos;

	public List<BuyPipa> PipasDefault;

	public List<BuyPipa> LinhasDefault;

	public Renderer[] _Corpos;

	public int Index;

	public GameObject button;

	public GameObject buttonInventary;

	public Transform[] Parent_Carretel;

	public Transform Parent_Paises;

	public Transform Parent_Times;

	public Transform Parent_Rabiolas_Color;

	public Transform Parent_Rabiolas;

	public Transform Parent_ColecaoRua;

	public Transform parentPapelInventario;

	public Transform parentAtributoLinha;

	public Transform parentLinhasInventario;

	public Transform parentPipasInventario;

	public Transform parentRabiolaInventario;

	public Transform parentCarretelInventario;

	public Transform Parent_Linhas;

	public Transform Parent_Pipas;

	public Transform parentPapelInventarioColecaoRua;

	public Transform parentPapelInventarioColecaoHerois;

	public Transform parentPapelInventarioColecaoRandom1;

	public Transform parentPapelInventarioColecaoMosaico;

	public Transform parentPapelInventarioColecaoRandom2;

	public Transform parentPapelInventarioColecaoCores;

	public Transform parentPapelInventarioColecaoNatal;

	public Transform parentPapelInventarioColecaoElemental;

	public Transform parent_Detalhes;

	public Transform parent_Detalhes_Times;

	public Transform parent_Detalhes_Docinhos;

	/// <summary>
	/// Each purchase-flag array below is reallocated in Awake to the size of its matching
	/// MakeButton list. Each slot is then filled from PlayerPrefs under a prefix plus the index,
	/// for example "PapelPipa3" for slot 3. Renaming a prefix orphans existing saves.
	/// </summary>
	public int[] _PapelBuyList;

	public int[] _PapelBuyListTimes;

	public int[] _PapelBuyListColecaoRua;

	public int[] _PapelBuyListColecaoHerois;

	public int[] _PapelBuyListColecaoRandom1;

	/// <summary>
	/// Private, unlike its siblings, and saved under the key prefix "_PapelBuyListColecaoMosaico"
	/// rather than a "PapelPipa..." prefix.
	/// </summary>
	private int[] _PapelBuyListColecaoMosaico;

	public int[] _PapelBuyListColecaoRandom2;

	public int[] _DetalheBuyList_Default;

	public int[] _DetalheBuyList_Time;

	public int[] _DetalheBuyList_Docinhos;

	public int[] _PapelBuyListColecaoNatal;

	public int[] _PapelBuyListColecaoElemental;

	public int[] _PapelBuyListColecaoCores;

	public int[] _LinhaBuyList;

	public int[] _LinhaAtributosBuyList;

	public int[] _PipaBuyList;

	public int[] _RabiolaBuyList;

	public int[] _RabiolaBuyList_Colors;

	public int[] _CarretelBuyList;

	public int[] _CarretelBuyList_04;

	public int[] _CarretelBuyList_Estilizado;

	public int[] _CarretelBuyList_Times;

	public Text Informacoes;

	public int LoadCorpo;

	public int LoadLinha;

	public int IsDefault;

	public int IsDefaultLinha;

	public int IsDefaultCarretel;

	private bool Start3D;

	public Text DinheiroText;

	/// <summary>
	/// Static so the ad callbacks, which are static, can add to it without an instance.
	/// </summary>
	public static int Dinheiro;

	public Text OuroText;

	/// <summary>
	/// Static premium balance; HandleShowResult2 adds one per finished rewarded video and saves it.
	/// </summary>
	public static int Ouro;

	public GameObject PodeConfirmar;

	public GameObject ComprouParabens;

	public GameObject Conecte;

	public Text ItemDescription;

	public Vector3 Ajuste;

	private LineRenderer LineRenderAcess;

	public Transform Carretel;

	public Renderer CarretelMaterial;

	public Color[] CarretelColors;

	public Color[] CarretelColorsDefault;

	public Color[] RabiolaColors;

	public int Carretel_Color_Index;

	public GameObject[] Modelos_Carreteis;

	public GameObject[] Modelos_Carreteis_04;

	public GameObject[] Modelos_Carreteis_Estlizados;

	public GameObject[] Modelos_Carreteis_Times;

	public int Carretel_Modelo_Index;

	public GameObject nButton;

	public Image ImagemLocal;

	public Text PriceLocal;

	public Text PriceLocal_Ouro;

	public Text NameLocal;

	public Transform Paises;

	public Renderer[] PipaRenderer;

	public GameObject[] PipaRenderer_GameObject;

	public GameObject[] RabiolaRender;

	public Renderer LinhaRenderer;

	public int index;

	public List<GameObject> Categorias;

	public List<GameObject> Items;

	public GameObject[] Descrições;

	private bool StartGame;

	public GameObject[] Rabiola;

	public GameObject Locais;

	private bool ComecaJogar;

	public GameObject to;

	public SwipeDetector detectorAcess;

	public Text Atributo_1_Descricao;

	public Text Atributo_2_Descricao;

	public Text Atributo_1;

	public Text Atributo_2;

	public Image Colecao;

	public Image Raridade;

	public Text InventarioAtributo;

	public float PesoTotal;

	public int PesoPapel;

	public Atributos AtributoAcess;

	public Image AudioImage;

	public static bool AudioOn;

	public Text meuNome;

	public int PegouPresente;

	public Button PresenteButton;

	public int[] PipasComRabiolas;

	public int showRabiola;

	public Button ButtonReward;

	public Button ButtonReward1;

	public GoogleScript googleAcess;

	public void AudioIsOn()
	{
		AudioOn = !AudioOn;
		// Applies the new flag at once. A second call restores the earlier volume because the flag
		// is simply inverted.
		CheckAudio();
	}

	public void CheckAudio()
	{
		// Volume is 0 while AudioOn is true and 1 while it is false.
		AudioListener.volume = AudioOn ? 0f : 1f;
	}

	public void OpenFacebook()
	{
		Application.OpenURL("https://www.facebook.com/ExampleGamePage");
	}

	public void OpenURL(string arg)
	{
		Application.OpenURL(arg);
	}

	private void Awake()
	{
		// Ads are only initialized on platforms Unity Ads reports as supported; elsewhere
		// Advertisement.isReady checks in ShowRewardedAd will not find a ready zone.
		if (Advertisement.isSupported)
		{
			Advertisement.allowPrecache = true;
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}
		// Marks kite 0 as owned before the Pipa loop below reads it, so _PipaBuyList[0] is always
		// 1 even on a first run.
		PlayerPrefs.SetInt("Pipa" + 0, 1);
		CurrentResolution = PlayerPrefs.GetInt("CurrentResolution");
		PegouPresente = PlayerPrefs.GetInt("PegouPresente3");
		CurrentLinha = PlayerPrefs.GetInt("CurrentLinha");
		CurrentAtributoLinha = PlayerPrefs.GetInt("CurrentAtributoLinha");
		IsDefault = PlayerPrefs.GetInt("IsDefault");
		IsDefaultLinha = PlayerPrefs.GetInt("IsDefaultLinha");
		IsDefaultCarretel = PlayerPrefs.GetInt("IsDefaultCarretel");
		Dinheiro = PlayerPrefs.GetInt("Dinheiro");
		Ouro = PlayerPrefs.GetInt("Ouro");
		LoadCorpo = PlayerPrefs.GetInt("SaveCorpo");
		LoadLinha = PlayerPrefs.GetInt("SaveLinhaCorpo");
		// Each array must exist before its load loop runs. Its length comes from the inspector
		// list, so a missing list reference throws here, and adding buttons extends the array with
		// zero, unowned slots.
		_PapelBuyList = new int[MakeButtonBuy.Count];
		_PapelBuyListTimes = new int[MakeButtonBuyTimes.Count];
		_PapelBuyListColecaoRua = new int[MakeButtonBuyColecaoRua.Count];
		_PapelBuyListColecaoHerois = new int[MakeButtonBuyColecaoHerois.Count];
		_PapelBuyListColecaoRandom1 = new int[MakeButtonBuyColecaoRandom1.Count];
		_PapelBuyListColecaoRandom2 = new int[MakeButtonBuyColecaoRandom2.Count];
		_PapelBuyListColecaoCores = new int[MakeButtonBuyColecaoCores.Count];
		_PapelBuyListColecaoMosaico = new int[MakeButtonBuyMosaico.Count];
		_PapelBuyListColecaoNatal = new int[MakeButtonBuyNatal.Count];
		_DetalheBuyList_Default = new int[MakeButtonDetalhes.Count];
		_DetalheBuyList_Time = new int[MakeButtonDetalhesTimes.Count];
		_DetalheBuyList_Docinhos = new int[MakeButtonDetalhesDocinhos.Count];
		_PapelBuyListColecaoElemental = new int[MakeButtonBuyElemental.Count];
		_LinhaBuyList = new int[MakeButtonLinhas.Count];
		_LinhaAtributosBuyList = new int[MakeButtonLinhas_Atributos.Count];
		_PipaBuyList = new int[MakeButtonPipas.Count];
		_RabiolaBuyList = new int[MakeButtonRabiolas.Count];
		_RabiolaBuyList_Colors = new int[MakeButtonRabiolas_Colors.Count];
		// Sized from MakeButtonCarreteis_6, not from a list called plain Carreteis; the saved keys
		// are "Carretel" plus the index.
		_CarretelBuyList = new int[MakeButtonCarreteis_6.Count];
		_CarretelBuyList_04 = new int[MakeButtonCarreteis_4.Count];
		_CarretelBuyList_Times = new int[MakeButtonCarreteis_Times.Count];
		_CarretelBuyList_Estilizado = new int[MakeButtonCarreteis_Estilizados.Count];
		LineRenderAcess = GetComponent<LineRenderer>();
		showRabiola = PlayerPrefs.GetInt("showRabiola");
		ShowDetalhe = PlayerPrefs.GetInt("ShowDetalhe");
		CurrentPipa = PlayerPrefs.GetInt("CurrentPipa");
		// The selected tail is always reset to 0 on load rather than read from PlayerPrefs.
		CurrentRabiola = 0;
		CurrentCarretel = PlayerPrefs.GetInt("CurrentCarretel");
		inventoryAcess.pintarRabiola = PlayerPrefs.GetInt("pintarRabiola");
		// Both tail colors are read unconditionally. They are applied further down only when
		// pintarRabiola is 0 and the scene is not "Loja".
		CurrentRabiola_Cores[0] = PlayerPrefs.GetInt("CorPrimaria");
		CurrentRabiola_Cores[1] = PlayerPrefs.GetInt("CorSecundaria");
		for (int i = 0; i < _PapelBuyList.Length; i++)
		{
			_PapelBuyList[i] = PlayerPrefs.GetInt("PapelPipa" + i);
		}
		for (int i = 0; i < _PapelBuyListTimes.Length; i++)
		{
			_PapelBuyListTimes[i] = PlayerPrefs.GetInt("PapelPipaTimes" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoRua.Length; i++)
		{
			_PapelBuyListColecaoRua[i] = PlayerPrefs.GetInt("PapelPipaColecaoRua" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoHerois.Length; i++)
		{
			_PapelBuyListColecaoHerois[i] = PlayerPrefs.GetInt("PapelPipaColecaoHerois" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoRandom1.Length; i++)
		{
			_PapelBuyListColecaoRandom1[i] = PlayerPrefs.GetInt("PapelPipaColecaoRandom1" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoRandom2.Length; i++)
		{
			_PapelBuyListColecaoRandom2[i] = PlayerPrefs.GetInt("PapelPipaColecaoRandom2" + i);
		}
		for (int i = 0; i < _DetalheBuyList_Time.Length; i++)
		{
			_DetalheBuyList_Time[i] = PlayerPrefs.GetInt("_DetalheBuyList_Time" + i);
		}
		for (int i = 0; i < _DetalheBuyList_Docinhos.Length; i++)
		{
			_DetalheBuyList_Docinhos[i] = PlayerPrefs.GetInt("_DetalheBuyList_Docinhos" + i);
		}
		for (int i = 0; i < _DetalheBuyList_Default.Length; i++)
		{
			_DetalheBuyList_Default[i] = PlayerPrefs.GetInt("_DetalheBuyList_Default" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoCores.Length; i++)
		{
			_PapelBuyListColecaoCores[i] = PlayerPrefs.GetInt("PapelPipaColecaoCores" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoMosaico.Length; i++)
		{
			_PapelBuyListColecaoMosaico[i] = PlayerPrefs.GetInt("_PapelBuyListColecaoMosaico" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoNatal.Length; i++)
		{
			_PapelBuyListColecaoNatal[i] = PlayerPrefs.GetInt("PapelPipaColecaoNatal" + i);
		}
		for (int i = 0; i < _PapelBuyListColecaoElemental.Length; i++)
		{
			_PapelBuyListColecaoElemental[i] = PlayerPrefs.GetInt("PapelPipaColecaoElemental" + i);
		}
		for (int i = 0; i < _LinhaBuyList.Length; i++)
		{
			_LinhaBuyList[i] = PlayerPrefs.GetInt("Linha" + i);
		}
		for (int i = 0; i < _LinhaAtributosBuyList.Length; i++)
		{
			_LinhaAtributosBuyList[i] = PlayerPrefs.GetInt("Linha_Atributo" + i);
		}
		for (int i = 0; i < _PipaBuyList.Length; i++)
		{
			_PipaBuyList[i] = PlayerPrefs.GetInt("Pipa" + i);
		}
		for (int i = 0; i < _RabiolaBuyList.Length; i++)
		{
			_RabiolaBuyList[i] = PlayerPrefs.GetInt("Rabiola" + i);
		}
		for (int i = 0; i < _RabiolaBuyList_Colors.Length; i++)
		{
			_RabiolaBuyList_Colors[i] = PlayerPrefs.GetInt("Rabiola_Color" + i);
		}
		for (int i = 0; i < _CarretelBuyList.Length; i++)
		{
			_CarretelBuyList[i] = PlayerPrefs.GetInt("Carretel" + i);
		}
		for (int i = 0; i < _CarretelBuyList_04.Length; i++)
		{
			_CarretelBuyList_04[i] = PlayerPrefs.GetInt("Carretel_04" + i);
		}
		for (int i = 0; i < _CarretelBuyList_Estilizado.Length; i++)
		{
			_CarretelBuyList_Estilizado[i] = PlayerPrefs.GetInt("Carretel_Estilizado" + i);
		}
		for (int i = 0; i < _CarretelBuyList_Times.Length; i++)
		{
			_CarretelBuyList_Times[i] = PlayerPrefs.GetInt("Carretel_Time" + i);
		}
		// LoadInfo runs only in these four scenes, after every purchase array has been filled, so
		// it sees the saved flags.
		if (Application.loadedLevelName == "Build" || Application.loadedLevelName == "Inventario" || Application.loadedLevelName == "Festival" || Application.loadedLevelName == "Festival3D")
		{
			LoadInfo();
		}
		if (Application.loadedLevelName != "Loja" && Application.loadedLevelName != "Festival")
		{
			// Only kite bodies 0 and 2 get their grandparent moved; kite 0 goes to PipaPosition
			// and kite 2 to PipaPosition + PipaCorrecao. For example, with (0,1,0) and a
			// correction of (0,0.5,0), kite 2 lands at (0,1.5,0). Any other kite keeps its scene
			// position.
			if (CurrentPipa == 0)
			{
				_Corpos[CurrentPipa].transform.parent.parent.localPosition = PipaPosition;
			}
			else if (CurrentPipa == 2)
			{
				_Corpos[CurrentPipa].transform.parent.parent.localPosition = PipaPosition + PipaCorrecao;
			}
		}
		if (Application.loadedLevelName != "Loja")
		{
			// showRabiola 0 shows the current tail and 1 hides it; any other stored value leaves
			// the object as the scene set it. Requires inventoryAcess.Rabiola to have an element
			// at index 0, since CurrentRabiola is 0 here.
			if (showRabiola == 0)
			{
				inventoryAcess.Rabiola[CurrentRabiola].transform.gameObject.SetActive(true);
			}
			else if (showRabiola == 1)
			{
				inventoryAcess.Rabiola[CurrentRabiola].transform.gameObject.SetActive(false);
			}
			if (inventoryAcess.pintarRabiola == 0)
			{
				// The two labels select which of the two saved colors ChangeColor applies.
				ChangeColor("Primario", CurrentRabiola_Cores[0]);
				ChangeColor("Secundaria", CurrentRabiola_Cores[1]);
			}
		}
	}

	public static void resetCounter()
	{
		// Restores the shared ad countdown to 7.
		counterForAds = CounterReset;
	}

	public void CallReward(int id)
	{
		print("Teste");
		ShowRewardedAd(id);
	}

	/// <summary>
	/// Zone 0 shows "defaultZone" with HandleShowResult and pays coins. Zone 1 shows
	/// "rewardedVideoZone" with HandleShowResult2 and pays gold. Zone 2 shows "defaultZone" with
	/// HandleShowResult3, which grants nothing. Any other number does nothing.
	/// </summary>
	public static void ShowRewardedAd(int Zone)
	{
		if (Zone == 0)
		{
			string zoneId = "defaultZone";
			ShowOptions showOptions = new ShowOptions();
			// With pause set, Unity Ads pauses the game while the ad plays.
			showOptions.pause = true;
			showOptions.resultCallback = HandleShowResult;
			if (Advertisement.isReady(zoneId))
			{
				Advertisement.Show(zoneId, showOptions);
			}
			else if (!Advertisement.isReady(zoneId))
			{
				// The StartApp path loads, shows and then loads again to have the next ad ready.
				// Its completion never goes through HandleShowResult, so no coins are credited
				// here.
				StartAppWrapper.loadAd();
				StartAppWrapper.showAd();
				StartAppWrapper.loadAd();
			}
		}
		else if (Zone == 1)
		{
			string zoneId = "rewardedVideoZone";
			ShowOptions showOptions = new ShowOptions();
			showOptions.pause = true;
			showOptions.resultCallback = HandleShowResult2;
			if (Advertisement.isReady(zoneId))
			{
				Advertisement.Show(zoneId, showOptions);
			}
			else if (!Advertisement.isReady(zoneId))
			{
				// Same fallback but in rewarded-video mode. addGold is set right after showAd
				// returns, not when the video finishes.
				StartAppWrapper.loadAd(StartAppWrapper.AdMode.REWARDED_VIDEO);
				StartAppWrapper.showAd();
				addGold = true;
				StartAppWrapper.loadAd(StartAppWrapper.AdMode.REWARDED_VIDEO);
			}
		}
		else if (Zone == 2)
		{
			string zoneId = "defaultZone";
			ShowOptions showOptions = new ShowOptions();
			showOptions.pause = true;
			showOptions.resultCallback = HandleShowResult3;
			// Calls Show without checking isReady first, and has no StartApp fallback.
			Advertisement.Show(zoneId, showOptions);
		}
	}

	/// <summary>
	/// Callback for the rewarded zone. Only a finished ad changes state: one gold is added and
	/// saved at once. Skipped and failed results are just logged.
	/// </summary>
	public static void HandleShowResult2(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Ouro++;
			PlayerPrefs.SetInt("Ouro", Ouro);
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}

	/// <summary>
	/// Callback for zone 2; every result leaves both balances untouched.
	/// </summary>
	public static void HandleShowResult3(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}

	/// <summary>
	/// Callback for zone 0. A finished ad adds 60 to Dinheiro, for example 100 becomes 160, and
	/// saves it. Other results are only logged.
	/// </summary>
	public static void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Dinheiro += 60;
			PlayerPrefs.SetInt("Dinheiro", Dinheiro);
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}

	/// <summary>
	/// Writes ownership straight to PlayerPrefs using the same keys Awake reads. These are
	/// "Carretel_Estilizado1", "Rabiola7" and "Rabiola8". The in-memory arrays and the
	/// PegouPresente field are not updated, so the items appear owned only after the next Awake
	/// reload. The button is disabled so the gift cannot be claimed twice in this session.
	/// </summary>
	public void presente()
	{
		PlayerPrefs.SetInt("Carretel_Estilizado" + 1, 1);
		PlayerPrefs.SetInt("Rabiola" + 7, 1);
		PlayerPrefs.SetInt("Rabiola" + 8, 1);
		PlayerPrefs.SetInt("PegouPresente3", 1);
		PresenteButton.interactable = false;
	}

	public void SetDetalhe()
	{
		// Requires the current kite body's parent to have a child named "Detalhe", or FindChild
		// returns null and this throws. Each call flips between 0 and 1. A value other than 0 or 1
		// toggles nothing but is still saved.
		if (ShowDetalhe == 0)
		{
			_Corpos[CurrentPipa].transform.parent.FindChild("Detalhe").gameObject.SetActive(true);
			ShowDetalhe = 1;
		}
		else if (ShowDetalhe == 1)
		{
			_Corpos[CurrentPipa].transform.parent.FindChild("Detalhe").gameObject.SetActive(false);
			ShowDetalhe = 0;
		}
		// Saved after every call so the choice persists across scenes and restarts.
		PlayerPrefs.SetInt("ShowDetalhe", ShowDetalhe);
	}

	private void callThisMethodWhenAdOpened()
	{
		// Shows a long Android toast through the StartApp wrapper.
		Toast.showText("this text show when AdOpened", Toast.LENGTH_LONG);
	}
}
