using System;
using System.Collections.Generic;

/// <summary>
/// The game's event bus. Windows and managers listen for an event type, and Raise hands each event
/// to the listeners of its type, synchronously and in the order they were added.
/// </summary>
public class Events
{
    public static Events instance = new Events();

    private readonly Dictionary<Type, List<Action<object>>> listeners = new Dictionary<Type, List<Action<object>>>();

    public void AddListener<T>(Action<T> listener)
    {
        List<Action<object>> list;
        if (!listeners.TryGetValue(typeof(T), out list))
        {
            list = new List<Action<object>>();
            listeners[typeof(T)] = list;
        }
        list.Add(e => listener((T)e));
    }

    public void Raise(object e)
    {
        List<Action<object>> list;
        if (listeners.TryGetValue(e.GetType(), out list))
        {
            // A copy is walked, so a listener may add listeners or raise events while it runs;
            // listeners added meanwhile hear only later events.
            foreach (Action<object> listener in list.ToArray())
            {
                listener(e);
            }
        }
    }
}
