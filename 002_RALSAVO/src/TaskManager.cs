/*
 * Runs Unity coroutines through wrappers that add pause, stop and a finished event. CreateTask
 * creates the hidden host GameObject on first use and returns a TaskState that has not started.
 * Start runs CallWrapper on that host, so CreateTask must have run before any Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

class TaskManager : MonoBehaviour
{
    public class TaskState
    {
        public delegate void FinishedHandler(bool manual);

        private IEnumerator coroutine;
        private bool running;
        private bool paused;
        private bool stopped;

        public TaskState(IEnumerator c)
        {
            coroutine = c;
        }
        public bool Running
        {
            get
            {
                return running;
            }
        }
        public bool Paused
        {
            get
            {
                return paused;
            }
        }
        public event FinishedHandler Finished;
        public void Pause()
        {
            paused = true;
        }
        public void Unpause()
        {
            paused = false;
        }
        public void Start()
        {
            running = true;
            singleton.StartCoroutine(CallWrapper());
        }
        public void Stop()
        {
            stopped = true;
            running = false;
        }
        private IEnumerator CallWrapper()
        {
            // Waits one frame first. After that, each frame either idles while paused or advances
            // the wrapped enumerator and yields its Current, so Unity honours any wait the
            // coroutine returns.
            yield return null;
            IEnumerator e = coroutine;
            while (running)
            {
                if (paused)
                {
                    yield return null;
                }
                else
                {
                    if (e != null && e.MoveNext())
                    {
                        yield return e.Current;
                    }
                    else
                    {
                        running = false;
                    }
                }
            }
            // Finished gets true after Stop and false when the coroutine ran out or was null. Stop
            // takes effect at the next resume without advancing the enumerator again.
            FinishedHandler handler = Finished;
            if (handler != null)
            {
                handler(stopped);
            }
        }
    }
    private static TaskManager singleton;
    public static TaskState CreateTask(IEnumerator coroutine)
    {
        if (singleton == null)
        {
            GameObject go = new GameObject("TaskManager");
            singleton = go.AddComponent<TaskManager>();
        }
        return new TaskState(coroutine);
    }
    public static void StopAllTask()
    {
        if (singleton != null)
        {
            // Halting the coroutines this way ends every wrapper early, so no Finished event is
            // raised.
            singleton.StopAllCoroutines();
        }
    }
}
