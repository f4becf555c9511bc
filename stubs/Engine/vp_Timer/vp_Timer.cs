// Stand-in for vp_Timer (VisionPunk's UFPS timer utility): callbacks run after a delay in
// scaled game time, ticked by the engine's frames (Engine.Step) after the coroutines.
using System;
using System.Collections.Generic;
using UnityEngine;

public class vp_Timer
{
    public delegate void Callback();

    sealed class Event { internal float Due; internal Callback Callback; }

    static readonly List<Event> sEvents = new List<Event>();

    static vp_Timer()
    {
        Engine.Ticks += Tick;
        Engine.Resets += sEvents.Clear;
    }

    public class Handle { }

    public static void In(float delay, Callback callback, Handle timerHandle = null)
    {
        if (callback == null) { Debug.LogError("vp_Timer.In: the callback is null."); return; }
        sEvents.Add(new Event { Due = Time.time + Mathf.Max(0f, delay), Callback = callback });
    }

    public static void CancelAll() => sEvents.Clear();
    public static void DestroyAll() => sEvents.Clear();

    static void Tick()
    {
        if (sEvents.Count == 0) return;
        float now = Time.time;
        foreach (var e in sEvents.ToArray())
            if (e.Due <= now && sEvents.Remove(e))
            {
                try { e.Callback(); }
                catch (Exception ex) { Debug.LogException(ex); }
            }
    }
}
