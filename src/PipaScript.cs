using UnityEngine;

/// <summary>
/// The script on each kite's root.
/// </summary>
public class PipaScript : MonoBehaviour
{
}
