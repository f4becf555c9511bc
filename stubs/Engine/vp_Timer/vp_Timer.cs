// Stand-in for vp_Timer (VisionPunk's UFPS timer utility): callbacks run after a delay in
// scaled game time, ticked by the engine's frames (Engine.Step) after the coroutines.
using System;
using System.Collections.Generic;
using UnityEngine;

public class vp_Timer
{
    public delegate void Callback();

    internal sealed class Event
    {
        internal float Due;
        internal Callback Callback;
        internal Handle Handle;
    }

    /// Refers to a running timer: Active while it waits, Cancel() drops it.
    public class Handle
    {
        internal Event m_Event;
        public bool Active => m_Event != null && sEvents.Contains(m_Event);
        public float TimeLeft => Active ? Mathf.Max(0f, m_Event.Due - Time.time) : 0f;
        public void Cancel() { if (m_Event != null) sEvents.Remove(m_Event); m_Event = null; }
        public void Execute() { var e = m_Event; Cancel(); if (e != null) Run(e); }
    }

    static readonly List<Event> sEvents = new List<Event>();

    static vp_Timer()
    {
        Engine.Ticks += Tick;
        Engine.Resets += sEvents.Clear;
    }

    /// Runs callback once, delay seconds from now; a handle already in use is moved to this timer.
    public static void In(float delay, Callback callback, Handle timerHandle = null)
    {
        if (callback == null) { Debug.LogError("vp_Timer.In: the callback is null."); return; }
        timerHandle?.Cancel();
        var e = new Event { Due = Time.time + Mathf.Max(0f, delay), Callback = callback, Handle = timerHandle };
        if (timerHandle != null) timerHandle.m_Event = e;
        sEvents.Add(e);
    }

    public static void CancelAll() => sEvents.Clear();
    public static void DestroyAll() => sEvents.Clear();

    static void Tick()
    {
        if (sEvents.Count == 0) return;
        float now = Time.time;
        foreach (var e in sEvents.ToArray())
            if (e.Due <= now && sEvents.Remove(e)) Run(e);
    }

    static void Run(Event e)
    {
        if (e.Handle != null && e.Handle.m_Event == e) e.Handle.m_Event = null;
        try { e.Callback(); }
        catch (Exception ex) { Debug.LogException(ex); }
    }
}
