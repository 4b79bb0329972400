using UnityEngine;

/// <summary>
/// The game's Play Games achievements.
/// </summary>
public class GoogleScript : MonoBehaviour
{
	public const string achievement_2 = "YOUR_ACHIEVEMENT_2_ID";

	public const string achievement_Inventario = "YOUR_ACHIEVEMENT_INVENTARIO_ID";

	public const string achievement_Comprar_Papel = "YOUR_ACHIEVEMENT_COMPRAR_PAPEL_ID";

	public const string achievement_Comprar_Linha = "YOUR_ACHIEVEMENT_COMPRAR_LINHA_ID";

	public const string achievement_Comprar_Pipa = "YOUR_ACHIEVEMENT_COMPRAR_PIPA_ID";

	public const string achievement_Comprar_Rabiola = "YOUR_ACHIEVEMENT_COMPRAR_RABIOLA_ID";

	public const string achievement_Comprar_Carretel = "YOUR_ACHIEVEMENT_COMPRAR_CARRETEL_ID";

	/// <summary>
	/// Reports the achievement 100% done; it is kept only for a signed-in player.
	/// </summary>
	public static void UnlockAchievement(string id)
	{
		Social.ReportProgress(id, 100.0, (bool success) => {
			if (!success)
			{
				Debug.Log("Conquista não registrada: " + id);
			}
		});
	}
}
