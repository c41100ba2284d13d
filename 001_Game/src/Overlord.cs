using UnityEngine;

/// <summary>
/// Holds a transform reference for other components to read; it does nothing itself.
/// </summary>
public class Overlord : MonoBehaviour {
	
	/// <summary>
	/// The host.
	/// </summary>
	public Transform Host;
	
}
