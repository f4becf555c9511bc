// Stand-in for UnityEngine.Coroutine and the yield instructions (Unity engine): a coroutine runs
// at once up to its first yield, then resumes after Update (yield null, WaitForSeconds,
// CustomYieldInstruction) or at the end of the frame (WaitForEndOfFrame); a yielded IEnumerator
// runs nested, a yielded Coroutine is waited for. It stops when its object goes inactive.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Root;
        internal readonly string m_MethodName;
        internal bool m_Done;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        readonly List<Coroutine> m_Waiters = new List<Coroutine>();
        Coroutine m_WaitingFor;
        int m_Frame;          // earliest frame to resume in
        float m_Until;        // earliest Time.time to resume at
        bool m_EndOfFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner; m_Root = routine; m_MethodName = methodName;
            m_Stack.Push(routine);
            Engine.Coroutines.Add(this);
        }

        internal bool ReadyToResume(bool endOfFrame) =>
            !m_Done && m_WaitingFor == null && m_EndOfFrame == endOfFrame && Time.frameCount >= m_Frame && Time.time >= m_Until;

        internal void Stop()
        {
            m_Done = true;
            m_Owner.m_Coroutines.Remove(this);
        }

        internal void Resume()
        {
            m_WaitingFor = null; m_Until = 0f; m_EndOfFrame = false;
            while (!m_Done)
            {
                if (m_Owner.IsDead) { Stop(); return; }
                var top = m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e, m_Owner); Stop(); return; }
                if (m_Done) return;
                if (!moved)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0) { Finish(); return; }
                    continue;
                }
                object y = top.Current;
                m_Frame = Time.frameCount + 1;
                switch (y)
                {
                    case IEnumerator nested: m_Stack.Push(nested); continue;
                    case Coroutine other:
                        if (other.m_Done) continue;
                        m_WaitingFor = other;
                        other.m_Waiters.Add(this);
                        return;
                    case WaitForSeconds w:
                        m_Until = Time.time + w.m_Seconds;
                        return;
                    case WaitForEndOfFrame _:
                        m_EndOfFrame = true;
                        if (Engine.EndOfFrameAhead) m_Frame = Time.frameCount;
                        return;
                    default: return; // null and anything else: next frame
                }
            }
        }

        void Finish()
        {
            Stop();
            foreach (var w in m_Waiters) if (!w.m_Done && w.m_WaitingFor == this) w.Resume();
            m_Waiters.Clear();
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

}
