// Runs the game's scenes from commands on standard input, one a line, and after each prints what the
// screen would show. The commands are in the README.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Main keeps one GameManager across lines: a scene command replaces it and other commands act on
/// it, and after each command Mostrar prints the state, listing the panels only right after a scene
/// loads. A command that throws is printed and counted, and reading goes on. Executar handles
/// scene, sign-in and network commands itself, hands click to Cena.Clicar, and treats any other
/// word as a GameManager method name for Cena.Chamar.
/// </summary>
public static class Programa
{
	public static int Main()
	{
		GameManager gm = null;
		int falhas = 0;
		string linha;
		while ((linha = Console.ReadLine()) != null)
		{
			// Splits at the first space into at most two parts: "click Parent_Carretel0 2" gives
			// "click" and "Parent_Carretel0 2". Blank and '#' lines are skipped without echo.
			string[] partes = linha.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (partes.Length == 0 || partes[0].StartsWith("#"))
			{
				continue;
			}
			Console.WriteLine("> " + linha.Trim());
			try
			{
				gm = Executar(gm, partes[0], partes.Length > 1 ? partes[1] : null);
				Mostrar(gm, partes[0] == "scene");
			}
			catch (Exception e)
			{
				falhas++;
				Console.WriteLine("[exception] " + e);
			}
		}
		// The exit code is 1 if any command threw.
		return falhas == 0 ? 0 : 1;
	}

	static GameManager Executar(GameManager gm, string comando, string argumento)
	{
		switch (comando)
		{
		case "scene":
			return Cena.Carregar(argumento);
		case "signin":
			Social.localUser.authenticated = true;
			Console.WriteLine("[Play Games] signed in");
			return gm;
		case "offline":
		case "online":
			Application.internetReachability = comando == "online" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			return gm;
		}
		// scene, signin, online and offline work before any scene; every other command needs one.
		if (gm == null)
		{
			throw new InvalidOperationException("load a scene first: scene NAME");
		}
		if (comando == "click")
		{
			// The argument is a panel name and a position from 1; a missing number or a missing
			// argument throws.
			string[] painel = argumento.Split(' ');
			Cena.Clicar(gm, painel[0], int.Parse(painel[1]));
		}
		else
		{
			// The rest of the line goes as one string argument, which Chamar converts: "BuyPapel
			// 01-31" calls BuyPapel("01-31").
			Cena.Chamar(gm, comando, argumento == null ? new object[0] : new object[] { argumento });
		}
		return gm;
	}

	// What the screen shows; the panels' buttons change only when a scene starts.
	static void Mostrar(GameManager gm, bool paineis)
	{
		if (gm == null)
		{
			return;
		}
		Console.WriteLine($"  coins {GameManager.Dinheiro} (text \"{gm.DinheiroText.text}\"), gold {GameManager.Ouro} (text \"{gm.OuroText.text}\"), volume {AudioListener.volume}, banner {(AdmobMIRETRA.bannerShown ? "shown" : "hidden")}");
		Console.WriteLine($"  detail: \"{gm.NameLocal.text}\", price \"{gm.PriceLocal.text}\", gold price \"{gm.PriceLocal_Ouro.text}\", \"{gm.Atributo_1_Descricao.text}{gm.Atributo_1.text}\", \"{gm.Atributo_2_Descricao.text}{gm.Atributo_2.text}\"");
		Console.WriteLine($"  ComprouParabens {Visivel(gm.ComprouParabens)} \"{gm.ItemDescription.text}\", Conecte {Visivel(gm.Conecte)}");
		// A body's grandparent is its kite root, per Cena's tree: body, frame, root.
		IEnumerable<string> pipas = gm._Corpos.Select((c, i) => $"{c.transform.parent.parent.name} {Visivel(c.transform.parent.parent.gameObject)} at {c.transform.parent.parent.localPosition}"
			+ $" (body {Visivel(c.gameObject)}, other model {Visivel(gm.PipaRenderer_GameObject[i])}) paper {c.material?.name}");
		Console.WriteLine("  kites: " + string.Join("; ", pipas) + "; swipe detector: " + gm.detectorAcess.PipasAcess[0]?.name);
		LineRenderer linha = gm.GetComponent<LineRenderer>();
		Material carretel = gm.CarretelMaterial.material;
		Console.WriteLine($"  line {linha.startColor} from {linha.GetPosition(0)} to {linha.GetPosition(1)}; reel colour {carretel.color}, texture {carretel.GetTexture("_MainTex")?.name}");
		IEnumerable<GameObject> modelos = gm.Modelos_Carreteis.Concat(gm.Modelos_Carreteis_04).Concat(gm.Modelos_Carreteis_Estlizados).Concat(gm.Modelos_Carreteis_Times);
		Console.WriteLine("  reel model shown: " + string.Join(", ", modelos.Where(m => m.activeSelf).Select(m => m.name)));
		foreach (GameObject rabiola in gm.inventoryAcess.Rabiola.Where(r => r.activeSelf))
		{
			IEnumerable<string> cores = rabiola.transform.FindChild("Rabiola").Cast<Transform>().Select(s => s.GetComponent<Renderer>().material.color.ToString());
			Rigidbody ancora = rabiola.transform.FindChild("Rabiola").FindChild("Rabiola1").GetComponent<HingeJoint>().connectedBody;
			Console.WriteLine($"  tail {rabiola.name} shown at {rabiola.transform.position}, hinged to {ancora?.transform.parent.name}: {string.Join(" ", cores)}");
		}
		// CurrentPipa must index _Corpos, 0 to 2 in Cena's scenes; another value throws and counts
		// as a failed command.
		Console.WriteLine($"  decoration {gm.localDetalhe.sprite?.name}, {Visivel(gm._Corpos[gm.CurrentPipa].transform.parent.FindChild("Detalhe").gameObject)}");
		Console.WriteLine($"  home: name \"{gm.meuNome.text}\", resolution check {gm.CheckResolution.sprite?.name}, gift {(gm.PresenteButton.interactable ? "enabled" : "disabled")}");
		// Panels without children are left out.
		foreach (Transform painel in paineis ? Cena.Paineis(gm) : new List<Transform>())
		{
			IEnumerable<string> botoes = painel.Cast<Transform>().Select((b, i) => $"{i + 1} {Rotulo(b)}");
			if (botoes.Any())
			{
				Console.WriteLine($"  panel {painel.name}: {string.Join(", ", botoes)}");
			}
		}
	}

	static string Visivel(GameObject o)
	{
		return o.activeSelf ? "shown" : "hidden";
	}

	// A button by its item sprite's name, or by its colour where it shows a colour.
	static string Rotulo(Transform botao)
	{
		InventoryButton item = botao.GetComponent<InventoryButton>();
		Image imagem = item != null ? item.Y_Item_image : botao.GetComponent<ButtonRabiola>().ButtonImage;
		// An image with no sprite is labelled by its colour, as a tail colour button shows.
		return imagem.sprite?.name ?? imagem.color.ToString();
	}
}
