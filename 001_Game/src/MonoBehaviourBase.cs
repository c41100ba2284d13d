using UnityEngine;

/// <summary>
/// Base of the note-track behaviours of the rhythm modes.
/// </summary>
public class MonoBehaviourBase : MonoBehaviour
{
}
