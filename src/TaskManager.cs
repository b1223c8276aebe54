/*
 * Runs an IEnumerator as a Unity coroutine on one TaskManager object, so that code outside
 * MonoBehaviours can run coroutines and pause or stop them. CreateTask makes that object on first
 * use and returns a TaskState, whose Start needs the object to exist. The wrapper loop ends when
 * Stop is called or the coroutine runs out, and then raises Finished.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs the coroutines of Task objects, which are not MonoBehaviours, on a hidden object of its
/// own, with pause and stop.
/// </summary>
public class TaskManager : MonoBehaviour
{
    private static TaskManager singleton;

    public class TaskState
    {
        private readonly IEnumerator coroutine;
        private bool running;
        private bool paused;
        private bool stopped;

        /// <summary>
        /// Raised when the coroutine ends; true when Stop ended it.
        /// </summary>
        public event Action<bool> Finished;

        public TaskState(IEnumerator coroutine)
        {
            this.coroutine = coroutine;
        }

        public bool Running
        {
            get { return running; }
        }

        public bool Paused
        {
            get { return paused; }
        }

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
            // The coroutine runs on the shared object, so it lives only as long as that object
            // does.
            singleton.StartCoroutine(CallWrapper());
        }

        public void Stop()
        {
            stopped = true;
            running = false;
        }

        private IEnumerator CallWrapper()
        {
            // Stop takes effect only at this test, after the current yield resumes.
            while (running)
            {
                // While paused it waits a frame without stepping the inner coroutine. Otherwise it
                // steps once and hands the yielded value on, so waits such as WaitForSeconds still
                // work.
                if (paused)
                {
                    yield return null;
                }
                else if (coroutine.MoveNext())
                {
                    yield return coroutine.Current;
                }
                else
                {
                    running = false;
                }
            }
            if (Finished != null)
            {
                // A natural end passes false; only Stop sets true.
                Finished(stopped);
            }
        }
    }

    public static TaskState CreateTask(IEnumerator coroutine)
    {
        if (singleton == null)
        {
            // Later calls reuse this object.
            singleton = new GameObject("TaskManager").AddComponent<TaskManager>();
        }
        return new TaskState(coroutine);
    }
}
