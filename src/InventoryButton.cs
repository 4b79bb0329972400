using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The item button prefab of the shop and inventory panels.
/// </summary>
public class InventoryButton : MonoBehaviour
{
	public Image Y_Item_image;

	public Image Y_Colecao;

	public Image Y_Raridade;

	public Image Y_Rabiola;

	public Button Y_ButtonEvent;
}
