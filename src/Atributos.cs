using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The attributes of the kite that the inventory puts together.
/// </summary>
public class Atributos : MonoBehaviour
{
	public int PesoPapel;

	public int GrossuraLinha;

	public int PesoArmacao;

	public int Aceleracao;

	public int PesoRabiola;

	public int ResistenciaLinhaAtributo;

	public Image TirarRabiola;
}
