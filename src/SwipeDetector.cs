using UnityEngine;

/// <summary>
/// Reads the player's swipes in the festival for the kites it is given.
/// </summary>
public class SwipeDetector : MonoBehaviour
{
	public PipaScript[] PipasAcess;
}
