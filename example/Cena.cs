// Does Unity's part for the game's scenes: builds in code the objects that a scene holds, as
// GameManager's inspector would hold them, then calls Awake and Start as Unity does when it loads
// the scene. Scene files are not written; the art is blank placeholders that have only a name.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Carregar makes the GameManager object and fills each public instance field of a handled type by
/// reflection. It then sets the catalogues, kites, tails and button prefabs one field at a time,
/// and only after that calls Awake and Start, so both find every reference already in place.
/// Paineis, Clicar and Chamar act on the GameManager that Carregar returns. The names given to
/// objects here are the ones Programa looks up, so renaming a child changes what it finds.
/// </summary>
public static class Cena
{
	public static readonly string[] Nomes = { "Build", "Loja", "Inventario", "FazerPipa", "Festival", "Festival3D" };

	const BindingFlags Publicos = BindingFlags.Instance | BindingFlags.Public;

	public static GameManager Carregar(string nome)
	{
		if (Array.IndexOf(Nomes, nome) < 0)
		{
			throw new ArgumentException("no scene " + nome + "; the scenes are " + string.Join(", ", Nomes));
		}
		Application.loadedLevelName = nome;
		GameObject objeto = new GameObject("GameManager", typeof(LineRenderer));
		GameManager gm = objeto.AddComponent<GameManager>();
		gm.audioSource = objeto.AddComponent<AudioSource>();
		// As Unity deserializes a scene: each text, image, button, panel and object of the inspector
		// is there under its field's name, and no array or list is null.
		foreach (FieldInfo campo in typeof(GameManager).GetFields(Publicos))
		{
			Type tipo = campo.FieldType;
			// The field's name becomes the new object's name, and GetComponent hands back the
			// component made with it: DinheiroText becomes the Text of an object "DinheiroText",
			// whose text starts as "".
			if (tipo == typeof(Text) || tipo == typeof(Image) || tipo == typeof(Button))
			{
				campo.SetValue(gm, new GameObject(campo.Name, typeof(RectTransform), tipo).GetComponent(tipo));
			}
			else if (tipo == typeof(Transform))
			{
				// Each Transform field becomes an empty RectTransform with no children; Paineis
				// later gathers all of them as panels, Carretel included.
				campo.SetValue(gm, new GameObject(campo.Name, typeof(RectTransform)).transform);
			}
			else if (tipo == typeof(GameObject))
			{
				// GameObject fields start inactive, so Mostrar reports ComprouParabens and Conecte
				// as hidden until the game's code calls SetActive(true).
				GameObject o = new GameObject(campo.Name);
				o.SetActive(false);
				campo.SetValue(gm, o);
			}
			else if (tipo.IsArray)
			{
				// An array field gets zero elements of its own element type, so a loop over it
				// runs no times; the arrays that need content are replaced further down.
				campo.SetValue(gm, Array.CreateInstance(tipo.GetElementType(), 0));
			}
			else if (tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(List<>))
			{
				campo.SetValue(gm, Activator.CreateInstance(tipo));
			}
		}
		gm.PresenteButton.interactable = false;
		gm.Clipes = new[] { new AudioClip { name = "Clique" } };
		gm.JoiaOuNao = new[] { new Sprite { name = "Joia" }, new Sprite { name = "NaoJoia" } };
		gm.CurrentRabiola_Cores = new int[2];

		// The catalogues: an item's button calls BuyPapel with its Id (index, '-', collection,
		// category), and the materials and models they index, named after their items.
		string[] papeis = { "MakeButtonBuy:_Papel", "MakeButtonBuyTimes:_PapelTimes", "MakeButtonBuyColecaoRua:_PapelColecaoRua",
			"MakeButtonBuyColecaoHerois:_PapelColecaoHerois", "MakeButtonBuyColecaoRandom1:_PapelRandom1", "MakeButtonBuyMosaico:_PapelMosaico",
			"MakeButtonBuyColecaoRandom2:_PapelRandom2", "MakeButtonBuyColecaoCores:_PapelCores", "MakeButtonBuyNatal:_PapelNatal",
			"MakeButtonBuyElemental:_PapelElemental" };
		// Each entry pairs a catalogue field with its material field, and Substring(1) drops the
		// material field's leading underscore to name the items. The entry's position, 0 to 9, is
		// the collection digit of the Id and the category is 1: for entry 3 the items are
		// "PapelColecaoHerois0" and "PapelColecaoHerois1", and pressing item 1 calls
		// BuyPapel("01-31").
		for (int c = 0; c < papeis.Length; c++)
		{
			string[] campos = papeis[c].Split(':');
			Definir(gm, campos[0], Catalogo(campos[1].Substring(1), 2, Compra(gm, c + "1")));
			Definir(gm, campos[1], Array.ConvertAll(Nomear(campos[1].Substring(1), 2), n => new Material { name = n }));
		}
		// The other catalogues keep the Id form with their own collection and category: lines
		// "02", kites "03", tails "04", line attributes "06", tail colours "07", decorations "08",
		// "18" and "28". Item 0 of the tails calls BuyPapel("00-04").
		gm.MakeButtonLinhas = Catalogo("Linha", 2, Compra(gm, "02"));
		gm.MakeButtonPipas = Catalogo("Pipa", 3, Compra(gm, "03"));
		// The third kite's event is replaced whole, so its "02-03" listener is gone and a press
		// calls BuyPapel with "02x03", whose separator is not '-'.
		gm.MakeButtonPipas[2].b_event = Evento(() => gm.BuyPapel("02x03"));
		gm.MakeButtonRabiolas = Catalogo("Rabiola", 9, Compra(gm, "04"));
		gm.MakeButtonLinhas_Atributos = Catalogo("LinhaAtributo", 2, Compra(gm, "06"));
		gm.MakeButtonRabiolas_Colors = Catalogo("CorRabiola", 2, Compra(gm, "07"));
		gm.MakeButtonDetalhes = Catalogo("Detalhe", 2, Compra(gm, "08"));
		gm.MakeButtonDetalhesTimes = Catalogo("DetalheTime", 2, Compra(gm, "18"));
		gm.MakeButtonDetalhesDocinhos = Catalogo("DetalheDocinho", 2, Compra(gm, "28"));
		// The default papers call Default with 0 to 15 and the two default lines with 16 and 17,
		// so both share one range of Default indexes.
		gm.PipasDefault = Catalogo("PapelDefault", 16, i => () => gm.Default(i));
		gm.LinhasDefault = Catalogo("LinhaDefault", 2, i => () => gm.Default(16 + i));
		gm.MakeButtonBuyColecaoRua[0].IsPromocao = true;
		gm._PapelDefault = Array.ConvertAll(Nomear("PapelDefault", 16), n => new Material { name = n });
		gm.PapelPadrao = new Material { name = "PapelPadrao" };
		gm.MateriaisAtributosLinha = Array.ConvertAll(Nomear("LinhaAtributo", 2), n => new Texture { name = n });
		gm.CarretelColors = new[] { new Color(1f, 0f, 0f), new Color(0f, 1f, 0f) };
		gm.CarretelColorsDefault = new[] { new Color(1f, 1f, 1f) };
		gm.RabiolaColors = new[] { new Color(1f, 1f, 0f), new Color(0f, 0f, 1f) };
		string[] carreteis = { "MakeButtonCarreteis_6:Modelos_Carreteis", "MakeButtonCarreteis_4:Modelos_Carreteis_04",
			"MakeButtonCarreteis_Estilizados:Modelos_Carreteis_Estlizados", "MakeButtonCarreteis_Times:Modelos_Carreteis_Times" };
		// Reels use category 5 with the entry's position as collection: MakeButtonCarreteis_Times,
		// position 3, is named "Carreteis_Times", and its item 1 calls BuyPapel("01-35"). For
		// MakeButtonCarreteis_6 the items are "Carreteis_60" and "Carreteis_61".
		for (int c = 0; c < carreteis.Length; c++)
		{
			string[] campos = carreteis[c].Split(':');
			string modelo = campos[0].Substring("MakeButton".Length);
			Definir(gm, campos[0], Catalogo(modelo, 2, Compra(gm, c + "5")));
			Definir(gm, campos[1], Array.ConvertAll(Nomear(modelo, 2), n => Objeto(n, false)));
		}
		gm.CarretelMaterial = Objeto("MaterialCarretel").AddComponent<Renderer>();
		gm.CarretelMaterial.material = new Material { name = "MaterialCarretel" };
		// Carretel was made a panel at the origin by the loop above; this moves it 5 down in y,
		// and Paineis still lists it.
		gm.Carretel.localPosition = new Vector3(0f, -5f, 0f);

		// The kites: root (PipaScript) > frame ("Detalhe", "LinhaLocal", "GameObject" with a
		// Rigidbody, the other frame model) > body with its "CorpoAlternativo".
		gm._Corpos = new Renderer[gm.MakeButtonPipas.Count];
		// One kite for each kite catalogue entry, three here, with each body's Renderer in _Corpos
		// and its other model in PipaRenderer_GameObject at the same index.
		gm.PipaRenderer_GameObject = new GameObject[gm._Corpos.Length];
		for (int i = 0; i < gm._Corpos.Length; i++)
		{
			GameObject raiz = Objeto("Pipa" + i);
			raiz.AddComponent<PipaScript>();
			raiz.transform.localPosition = new Vector3(3f * i, 0f, 0f);
			GameObject armacao = Filho(raiz, "Armacao" + i);
			gm._Corpos[i] = Filho(armacao, "Corpo" + i).AddComponent<Renderer>();
			gm._Corpos[i].material = gm.PapelPadrao;
			Filho(gm._Corpos[i].gameObject, "CorpoAlternativo").AddComponent<Renderer>();
			gm.PipaRenderer_GameObject[i] = Filho(armacao, "CorpoX" + i, false);
			gm.PipaRenderer_GameObject[i].AddComponent<Renderer>();
			Filho(armacao, "Detalhe", false);
			Filho(armacao, "LinhaLocal").transform.localPosition = new Vector3(0f, 1f, 0f);
			// Mostrar prints the parent of a tail's hinge body, which for this object is its frame
			// "Armacao" i.
			GameObject ancora = Filho(armacao, "GameObject");
			ancora.AddComponent<Rigidbody>();
			ancora.transform.localPosition = new Vector3(0f, -1f, 0f);
		}
		gm.PipaRenderer = gm._Corpos;
		gm.localDetalhe = Objeto("DetalheLocal").AddComponent<SpriteRenderer>();

		// The tails, each "Rabiola" with its segments; the first is hinged to the kite.
		gm.inventoryAcess = Objeto("Inventario").AddComponent<Inventario>();
		gm.inventoryAcess.Rabiola = new GameObject[gm.MakeButtonRabiolas.Count];
		for (int i = 0; i < gm.inventoryAcess.Rabiola.Length; i++)
		{
			gm.inventoryAcess.Rabiola[i] = Objeto("Rabiola" + i);
			GameObject corda = Filho(gm.inventoryAcess.Rabiola[i], "Rabiola");
			for (int s = 1; s <= 4; s++)
			{
				GameObject segmento = Filho(corda, "Rabiola" + s);
				segmento.AddComponent<Renderer>().material = new Material { name = "Segmento" + s };
				if (s == 1)
				{
					segmento.AddComponent<HingeJoint>();
				}
			}
		}

		// The prefabs that the panels' buttons are made from.
		gm.buttonInventary = Botao("BotaoItem");
		gm.inventoryAcess.BotaoRabiola = Botao("BotaoRabiola");
		gm.inventoryAcess.BotaoRabiola.GetComponent<InventoryButton>().Y_Rabiola = Filho(gm.inventoryAcess.BotaoRabiola, "TirarRabiola").AddComponent<Image>();
		// This prefab has no InventoryButton, which is how Clicar and Rotulo tell it apart and use
		// its ButtonRabiola instead.
		gm.ButtonRabiola = new GameObject("BotaoCorRabiola", typeof(RectTransform));
		ButtonRabiola corRabiola = gm.ButtonRabiola.AddComponent<ButtonRabiola>();
		corRabiola.ButtonImage = Filho(gm.ButtonRabiola, "Cor").AddComponent<Image>();
		corRabiola.bEvent = gm.ButtonRabiola.AddComponent<Button>();
		gm.Parent_Carretel = Array.ConvertAll(Nomear("Parent_Carretel", 4), n => new GameObject(n, typeof(RectTransform)).transform);

		gm.AtributoAcess = Objeto("Atributos").AddComponent<Atributos>();
		gm.AtributoAcess.TirarRabiola = Objeto("TirarRabiola").AddComponent<Image>();
		gm.detectorAcess = Objeto("SwipeDetector").AddComponent<SwipeDetector>();
		gm.detectorAcess.PipasAcess = new PipaScript[1];
		gm.googleAcess = Objeto("GoogleScript").AddComponent<GoogleScript>();

		// Awake runs before Start; both go through Chamar, so GameManager must declare both or
		// Carregar throws an ArgumentException.
		Chamar(gm, "Awake");
		Chamar(gm, "Start");
		return gm;
	}

	/// <summary>
	/// The panels that hold the buttons which Start builds, the reel panels included.
	/// </summary>
	public static List<Transform> Paineis(GameManager gm)
	{
		// Parent_Carretel comes first, then each public field whose declared type is exactly
		// Transform; a field typed RectTransform is not picked up. Clicar takes the first panel
		// with a matching name.
		List<Transform> paineis = new List<Transform>(gm.Parent_Carretel);
		foreach (FieldInfo campo in typeof(GameManager).GetFields(Publicos))
		{
			if (campo.FieldType == typeof(Transform))
			{
				paineis.Add((Transform)campo.GetValue(gm));
			}
		}
		return paineis;
	}

	/// <summary>
	/// Presses the nth button (from 1) under the panel of that name, as a tap would.
	/// </summary>
	public static void Clicar(GameManager gm, string painel, int n)
	{
		Transform achado = Paineis(gm).Find(p => p.name == painel) ?? throw new ArgumentException("no panel " + painel);
		// n counts the children in the order the panel enumerates them, from 1: Clicar(gm,
		// "Parent_Carretel0", 2) presses the second child.
		List<Transform> botoes = new List<Transform>();
		foreach (Transform b in achado)
		{
			botoes.Add(b);
		}
		if (n < 1 || n > botoes.Count)
		{
			throw new ArgumentException(painel + " has " + botoes.Count + " buttons");
		}
		Transform botao = botoes[n - 1];
		// An item button fires Y_ButtonEvent; any other child must carry a ButtonRabiola, or the
		// call throws. interactable is not consulted, so a disabled button still fires.
		InventoryButton item = botao.GetComponent<InventoryButton>();
		(item != null ? item.Y_ButtonEvent : botao.GetComponent<ButtonRabiola>().bEvent).onClick.Invoke();
	}

	/// <summary>
	/// Calls one of GameManager's methods by name, as a button of the scene or the engine would.
	/// </summary>
	public static void Chamar(GameManager gm, string metodo, params object[] argumentos)
	{
		MethodInfo m = typeof(GameManager).GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			?? throw new ArgumentException("GameManager has no method " + metodo);
		ParameterInfo[] parametros = m.GetParameters();
		// Each argument is converted in place to its parameter's type, so the text "3" reaches an
		// int parameter as 3 and a non-number throws FormatException; a count that does not match
		// the parameters makes Invoke throw.
		for (int i = 0; i < parametros.Length && i < argumentos.Length; i++)
		{
			argumentos[i] = Convert.ChangeType(argumentos[i], parametros[i].ParameterType);
		}
		// DoNotWrapExceptions lets an exception thrown inside the method reach the caller as
		// itself, not inside a TargetInvocationException.
		m.Invoke(gm, BindingFlags.DoNotWrapExceptions, null, argumentos, null);
	}

	static Func<int, UnityAction> Compra(GameManager gm, string colecaoCategoria)
	{
		return i => () => gm.BuyPapel(i.ToString("00") + "-" + colecaoCategoria);
	}

	// Item 0 is cheap and the others dear, in coins and in gold.
	static List<BuyPipa> Catalogo(string nome, int quantos, Func<int, UnityAction> clique)
	{
		List<BuyPipa> lista = new List<BuyPipa>();
		Sprite colecao = new Sprite { name = "Colecao" };
		Sprite raridade = new Sprite { name = "Raridade" };
		for (int i = 0; i < quantos; i++)
		{
			Sprite imagem = new Sprite { name = nome + i };
			// Gold is the coin price divided by 100: item 0 costs 100 coins or 1 gold, every other
			// item 3000 coins or 30 gold.
			int preco = i == 0 ? 100 : 3000;
			// Each attribute is its base, 10 up to 110, plus the index, so item 1 has Peso 11 and
			// Corte 111; ID is not set and stays 0.
			lista.Add(new BuyPipa {
				Name = nome + i, Price = preco, Cost = preco.ToString(), PriceOuro = preco / 100,
				Background = imagem, ImageItem = imagem, ColecaoItem = colecao, Raridade = raridade,
				TirarRabiola = new Sprite { name = "TirarRabiola" + i }, b_event = Evento(clique(i)),
				Peso = 10 + i, Espessura = 20 + i, ResistenciaLinha = 30 + i, GrossuraLinha = 40 + i, Peso_Armacao = 50 + i,
				Aceleracao = 60 + i, PesoRabiola = 70 + i, ResistenciaRabiola = 80 + i, CarretelDescarregar = 90 + i,
				CarretelVelocidade = 100 + i, Corte = 110 + i
			});
		}
		return lista;
	}

	static Button.ButtonClickedEvent Evento(UnityAction clique)
	{
		Button.ButtonClickedEvent evento = new Button.ButtonClickedEvent();
		evento.AddListener(clique);
		return evento;
	}

	static string[] Nomear(string nome, int quantos)
	{
		string[] nomes = new string[quantos];
		for (int i = 0; i < quantos; i++)
		{
			nomes[i] = nome + i;
		}
		return nomes;
	}

	static void Definir(GameManager gm, string campo, object valor)
	{
		// GetField returns null for a name that is not a public instance field, and the call then
		// throws.
		typeof(GameManager).GetField(campo, Publicos).SetValue(gm, valor);
	}

	static GameObject Objeto(string nome, bool ativo = true)
	{
		GameObject o = new GameObject(nome);
		o.SetActive(ativo);
		return o;
	}

	static GameObject Filho(GameObject pai, string nome, bool ativo = true)
	{
		GameObject o = Objeto(nome, ativo);
		// SetParent keeps the world position, so the child stays at the world origin and takes its
		// parent's negated position as local: under Pipa1 at (3,0,0), Armacao1 gets local
		// (-3,0,0), and LinhaLocal's (0,1,0) is relative to that frame.
		o.transform.SetParent(pai.transform);
		return o;
	}

	static GameObject Botao(string nome)
	{
		GameObject botao = new GameObject(nome, typeof(RectTransform));
		InventoryButton item = botao.AddComponent<InventoryButton>();
		item.Y_Item_image = Filho(botao, "Item").AddComponent<Image>();
		item.Y_Colecao = Filho(botao, "Colecao").AddComponent<Image>();
		item.Y_Raridade = Filho(botao, "Raridade").AddComponent<Image>();
		item.Y_ButtonEvent = botao.AddComponent<Button>();
		return botao;
	}
}
