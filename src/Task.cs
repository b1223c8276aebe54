/*
 * Wraps a TaskManager.TaskState coroutine so callers can start, stop, pause and resume it and be
 * told when it finishes. The constructor creates the state from the enumerator and subscribes
 * TaskFinished to the state's Finished event. TaskFinished then passes the manual flag on to this
 * object's own Finished subscribers. DoDelayed builds a started task that waits a number of
 * seconds and then runs an action. The properties and control methods forward straight to the
 * state.
 */
using System;
using System.Collections;
using UnityEngine;

public class Task
{
    // =========================================================================
    // Member data
    // =========================================================================
    private TaskManager.TaskState m_task;

    // =========================================================================

    // =========================================================================
    // Constructor
    // =========================================================================
    public Task(IEnumerator c, bool autoStart = true)
    {
        m_task = TaskManager.CreateTask(c);
        // The subscription is made even when autoStart is false, so a task started later still
        // reports Finished.
        m_task.Finished += TaskFinished;

        if (autoStart)
            Start();
    }
    // =========================================================================

    // =========================================================================
    // Events
    // =========================================================================
    public event FinishedHandler Finished;
    // =========================================================================

    // =========================================================================
    // Functions
    // =========================================================================
    public static void DoDelayed(float delay, Action delayedAction)
    {
        // The task is not kept, so nothing can stop it; it runs until the delay ends and the
        // action fires.
        new Task(DoDelayedInternal(delay, delayedAction));
    }

    private static IEnumerator DoDelayedInternal(float delay, Action delayedAction)
    {
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the action does not run.
        yield return new WaitForSeconds(delay);

        // A null action makes the task simply wait and finish.
        if (delayedAction != null)
            delayedAction();
    }

    public static void StopIfRunning(Task task)
    {
        // A null task or one that is no longer running is ignored, so callers need no checks of
        // their own.
        if (task != null && task.Running)
            task.Stop();
    }
    // =========================================================================

    // =========================================================================
    // Properties
    // =========================================================================
    public bool Running
    {
        get { return m_task.Running; }
    }

    public bool Paused
    {
        get { return m_task.Paused; }
    }
    // =========================================================================

    // =========================================================================
    // Methods
    // =========================================================================
    public void Start()
    {
        m_task.Start();
    }

    public void Stop()
    {
        m_task.Stop();
    }

    public void Pause()
    {
        m_task.Pause();
    }

    public void Unpause()
    {
        m_task.Unpause();
    }
    // =========================================================================

    // =========================================================================
    // Event dispatchers
    // =========================================================================
    private void TaskFinished(bool manual)
    {
        // Nothing is raised when no one has subscribed; otherwise the manual flag is passed
        // through unchanged.
        if (Finished != null)
            Finished(manual);
    }
    // =========================================================================
    // =========================================================================
    // Delegates
    // =========================================================================
    public delegate void FinishedHandler(bool manual);
    // =========================================================================
}
