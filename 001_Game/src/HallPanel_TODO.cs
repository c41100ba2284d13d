/*
 * Moves NameRoot to the end of its sibling list on Awake.
 */
using UnityEngine;

public class HallPanel_TODO : MonoBehaviour
{
    public GameObject NameRoot;

	void Awake ()
    {
        NameRoot.transform.SetAsLastSibling();
	}
}
