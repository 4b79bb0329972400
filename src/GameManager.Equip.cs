/*
 * Builds the inventory's buy buttons, applies what the player picks (default paper, line colour,
 * tail, tail colours, decoration) to the kite in the scene, and stores the result in PlayerPrefs.
 * The button builders read parallel arrays of item data and flags. Default reads the shared
 * fields, changes them and saves them through SalvarInventario. ChangeColor acts on the tail
 * chosen by CurrentRabiola.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Xml.Schema;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	void MakeBuyButtonPipas()
	{
		// i moves in step with the foreach, so _PipaBuyList needs at least as many entries as
		// MakeButtonPipas. Only items whose flag at the same position is 0 get a button.
		int i = 0;
		foreach(BuyPipa _bt in MakeButtonPipas)
		{

			if(_PipaBuyList[i] == 0)
			{

				GameObject _td = Instantiate(buttonInventary) as GameObject;

				InventoryButton Inv = _td.GetComponent<InventoryButton>();

				Inv.Y_Item_image.sprite = _bt.Background;
				Inv.Y_Colecao.sprite = _bt.ColecaoItem;
				Inv.Y_Raridade.sprite = _bt.Raridade;
				Inv.Y_ButtonEvent.onClick = _bt.b_event ; 


				// SetParent keeps the world position by default, so the local position and scale
				// are reset after it to put the button at the parent's origin at unit size.
				_td.transform.SetParent(Parent_Pipas);
				_td.GetComponent<RectTransform>().localPosition = new Vector3(0f,0f,0f);

				_td.transform.localScale = new Vector3(1f,1f,1f);
				_td.transform.localRotation = new Quaternion(0f,0f,0f,0f);
				
				
				
			}
			i++;
		}
	}

	void MakeBuyButton()
	{
		// Works like MakeBuyButtonPipas, but uses MakeButtonBuy and the flags in _PapelBuyList,
		// and puts the buttons under Paises.
		int i = 0;
		foreach(BuyPipa _bt in MakeButtonBuy)
		{

			if(_PapelBuyList[i] == 0)
			{

				GameObject _td = Instantiate(buttonInventary) as GameObject;

				InventoryButton Inv = _td.GetComponent<InventoryButton>();

				Inv.Y_Item_image.sprite = _bt.Background;
				Inv.Y_Colecao.sprite = _bt.ColecaoItem;
				Inv.Y_Raridade.sprite = _bt.Raridade;
				Inv.Y_ButtonEvent.onClick = _bt.b_event ; 


				_td.transform.SetParent(Paises);
				_td.GetComponent<RectTransform>().localPosition = new Vector3(0f,0f,0f);

				_td.transform.localScale = new Vector3(1f,1f,1f);
				_td.transform.localRotation = new Quaternion(0f,0f,0f,0f);
				
				
				
			}
			i++;
		}
	}


	public void Default(int IdDefault)
	{
		audioSource.PlayOneShot(Clipes[0]);
		// The click sound plays in every scene, but the changes and the save happen only in the
		// "Inventario" scene.
		if(Application.loadedLevelName == "Inventario")
		{
		// Ids 0 to 15 pick a default paper. Each body renderer and any child named
		// CorpoAlternativo get _PapelDefault[IdDefault], and the weight comes from PipasDefault at
		// the same index.
		if(IdDefault >=0 && IdDefault < 16)
		{

			for (int i = 0; i < _Corpos.Length; i++)
			{
				_Corpos[i].material = _PapelDefault[IdDefault];
				foreach(Transform _tt in _Corpos[i].transform)
				{
					if(_tt.name == "CorpoAlternativo")
					{
						_tt.GetComponent<Renderer>().material = _PapelDefault[IdDefault];
					}
				}
				IsDefault = 1;
				LoadCorpo = IdDefault;
				AtributoAcess.PesoPapel = PipasDefault[IdDefault].Peso;
			}

		}
		else
			if(IdDefault > 2)
		{

					// This branch runs only for ids outside 0 to 15 that are above 2, so 16 or
					// more. It sets both the reel material and the line renderer to the first
					// default reel colour.
					LoadLinha = 0;
				CarretelMaterial.material.color = CarretelColorsDefault[0];
		LineRenderAcess.SetColors(CarretelColorsDefault[0], CarretelColorsDefault[0]);
				
			}
		// The save runs after either branch. A negative id changes nothing but still saves the
		// current state.
		SalvarInventario();
}

	}



	public void BuyLinha(string Id)
	{
		if(Application.loadedLevelName == "FazerPipa")
		{
		}

	}



	public void iWantBuyPapel(int _type)
	{
		string _confirmacaoComplete = S_Confirmacao+"III";
		// type is stored in the shared field before BuyPapel runs, and "III" is added to
		// S_Confirmacao before it is passed on.
		type = _type;
		BuyPapel(_confirmacaoComplete);


	}

	public bool HasConnection()
	{
		// Any reachability other than NotReachable, whether Wi-Fi or carrier data, counts as a
		// connection.
		return Application.internetReachability != NetworkReachability.NotReachable;
	}

	/// <summary>
	/// Shows the tail of that index among the inventory's tails and hides the others.
	/// </summary>
	public void ChangeRabiola(int rabiola)
	{
		for (int i = 0; i < inventoryAcess.Rabiola.Length; i++)
		{
			// An index outside the array hides every tail.
			inventoryAcess.Rabiola[i].SetActive(i == rabiola);
		}
	}

	/// <summary>
	/// "Primario" paints the odd segments of the current tail (Rabiola1, Rabiola3, ...) with
	/// RabiolaColors[cor], and "Secundaria" the even ones. Any other value changes nothing.
	/// </summary>
	public void ChangeColor(string parte, int cor)
	{
		foreach (Transform segmento in inventoryAcess.Rabiola[CurrentRabiola].transform.FindChild("Rabiola"))
		{
			// Segment names must be "Rabiola" followed by digits, otherwise int.Parse throws. For
			// example, "Rabiola4" gives 4, which is even, so only "Secundaria" repaints it.
			int numero = int.Parse(segmento.name.Substring("Rabiola".Length));
			if ((parte == "Primario" && numero % 2 == 1) || (parte == "Secundaria" && numero % 2 == 0))
			{
				segmento.GetComponent<Renderer>().material.color = RabiolaColors[cor];
			}
		}
	}

	/// <summary>
	/// Shows decoration detalhe of MakeButtonDetalhes (array 0), MakeButtonDetalhesTimes (1) or
	/// MakeButtonDetalhesDocinhos (2) on the kite.
	/// </summary>
	public void ChangeDetalhe(int array, int detalhe)
	{
		// Any other array value leaves the sprite unchanged.
		if (array == 0)
		{
			localDetalhe.sprite = MakeButtonDetalhes[detalhe].ImageItem;
		}
		else if (array == 1)
		{
			localDetalhe.sprite = MakeButtonDetalhesTimes[detalhe].ImageItem;
		}
		else if (array == 2)
		{
			localDetalhe.sprite = MakeButtonDetalhesDocinhos[detalhe].ImageItem;
		}
	}

	/// <summary>
	/// Saves what the inventory has equipped, under the keys that Awake reads back.
	/// </summary>
	void SalvarInventario()
	{
		PlayerPrefs.SetInt("SaveCorpo", LoadCorpo);
		PlayerPrefs.SetInt("IsDefault", IsDefault);
		PlayerPrefs.SetInt("SaveLinhaCorpo", LoadLinha);
		PlayerPrefs.SetInt("CurrentLinha", CurrentLinha);
		PlayerPrefs.SetInt("CurrentAtributoLinha", CurrentAtributoLinha);
		PlayerPrefs.SetInt("CurrentPipa", CurrentPipa);
		PlayerPrefs.SetInt("CurrentCarretel", CurrentCarretel);
		PlayerPrefs.SetInt("IsDefaultCarretel", IsDefaultCarretel);
		PlayerPrefs.SetInt("showRabiola", showRabiola);
		PlayerPrefs.SetInt("pintarRabiola", inventoryAcess.pintarRabiola);
		PlayerPrefs.SetInt("CorPrimaria", CurrentRabiola_Cores[0]);
		PlayerPrefs.SetInt("CorSecundaria", CurrentRabiola_Cores[1]);
	}
}
