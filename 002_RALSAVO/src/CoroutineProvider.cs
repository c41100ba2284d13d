/*
 * An empty singleton MonoBehaviour that declares no members of its own.
 */
using UnityEngine;

public class CoroutineProvider : SingletonMonoBehaviour<CoroutineProvider>
{

}
