using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One entry of a shop or inventory catalogue, filled in the inspector. b_event is what its button
/// calls, normally GameManager.BuyPapel with the entry's Id.
/// </summary>
[System.Serializable]
public class BuyPipa
{
	public string Name;

	public string Cost;

	public int Price;

	public int PriceOuro;

	public int ID;

	public bool IsPromocao;

	public bool RabiolaObrigatoria;

	public Sprite Background;

	public Sprite ImageItem;

	public Sprite ColecaoItem;

	public Sprite Raridade;

	public Sprite TirarRabiola;

	public Button.ButtonClickedEvent b_event;

	public int Peso;

	public int Espessura;

	public int ResistenciaLinha;

	public int GrossuraLinha;

	public int Peso_Armacao;

	public int Aceleracao;

	public int PesoRabiola;

	public int ResistenciaRabiola;

	public int CarretelDescarregar;

	public int CarretelVelocidade;

	public int Corte;
}
