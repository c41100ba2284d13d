using UnityEngine;
using sdolib;

/// <summary>
/// Empty behaviour; it only carries the MonoBehaviourBase base for a prefab.
/// </summary>
public class LongNote : MonoBehaviourBase
{
	// Use this for initialization
	void Start () {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
