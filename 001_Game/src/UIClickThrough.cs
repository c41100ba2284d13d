using UnityEngine;

/// <summary>
/// Marks a UI collider that a click in the 3D room passes through (the room still takes the click).
/// </summary>
public class UIClickThrough : MonoBehaviour
{
}
