/*
 * Keeps a static reference to the live component and, while it is enabled, sends a native plugin
 * render event at the end of every frame.
 */
using UnityEngine;
using System.Collections;

namespace MMT
{
    /// <summary>
    /// Mobile movie manager.
    /// </summary>
    public class MobileMovieManager : MonoBehaviour
    {
        #region Methodss

        public static MobileMovieManager Instance;

        public MobileMovieManager()
        {
        }

        void Awake()
        {
            // The instance that wakes last is the one Instance points to.
            Instance = this;
        }

        void OnDestroy()
        {
            Instance = null;
        }

        /// <summary>
        /// Ons the enable.
        /// </summary>
        void OnEnable()
        {
            // Started by name so that the string-based StopCoroutine in OnDisable can stop it.
            StartCoroutine("DecodeCoroutine");
        }

        /// <summary>
        /// Ons the disable.
        /// </summary>
        void OnDisable()
        {
            StopCoroutine("DecodeCoroutine");
        }

        /// <summary>
        /// Decodes the coroutine.
        /// </summary>
        IEnumerator DecodeCoroutine()
        {
            while (true) {
                yield return new WaitForEndOfFrame();
                GL.IssuePluginEvent((System.IntPtr)0, 7);
            }
        }

        #endregion
    }
}
