/*
 * MonoBehaviour whose Start and Update methods are both empty, so it adds no behavior.
 */
using UnityEngine;

public class SimpleFriendBox : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
