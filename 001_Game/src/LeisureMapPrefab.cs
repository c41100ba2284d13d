/*
 * Map background plus the offset and scale used for coordinate conversion.
 */
using UnityEngine;

public class LeisureMapPrefab : MonoBehaviour
{
    public GameObject bg;
    public Vector3 offset;
    public Vector3 scale;
}
