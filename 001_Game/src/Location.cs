using UnityEngine;

/// <summary>
/// One place on a scene object (seat, vehicle): the dummy the rider is pinned to and the rider in it.
/// </summary>
[System.Serializable]
public class Location
{
    public Transform Dummy;
    public Transform inner;
}
