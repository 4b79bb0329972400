using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The button prefab of an owned tail colour.
/// </summary>
public class ButtonRabiola : MonoBehaviour
{
	public Image ButtonImage;

	public Button bEvent;
}
