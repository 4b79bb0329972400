using UnityEngine;

/// <summary>
/// The inventory's tails and what is chosen among them.
/// </summary>
public class Inventario : MonoBehaviour
{
	public int pintarRabiola;

	public int CurrentSprite;

	public int CurrentArray;

	public int CurrentDetalhe;

	// One tail for each tail of the catalogue.
	public GameObject[] Rabiola;

	public GameObject BotaoRabiola;
}
