// Stand-in for the DOTween plugin (Demigiant): tweens and sequences, run by the engine's frames.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Plugins.Options
{
    // Only so that `using DG.Tweening.Plugins.Options;` (XStore) resolves; nothing reads it.
    public struct FloatOptions { }
}

namespace DG.Tweening
{
    using DG.Tweening.Core;

    public delegate void TweenCallback();

    // OutQuad is DOTween's default ease.
    public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, OutQuad, OutExpo, OutBounce, InOutBack }

    public enum LoopType { Restart, Yoyo }

    public enum RotateMode { Fast }

    public static class DOTween
    {
        static readonly List<Tween> sActive = new List<Tween>();
        static Runner sRunner;

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            float s = 0;
            return new Tweener(null, duration, () => s = getter(), k => setter(s + (endValue - s) * k));
        }

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            int s = 0;
            return new Tweener(null, duration, () => s = getter(), k => setter((int)Math.Round(s + (endValue - s) * (double)k)));
        }

        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return new Tweener(null, duration, null, k => setter(startValue + (endValue - startValue) * k));
        }

        public static Sequence Sequence() { return new Sequence(); }

        // Every new tween plays from the next frame on. The runner is a hidden object kept across
        // scene loads whose Update advances the tweens by Time.deltaTime.
        internal static void Add(Tween t)
        {
            sActive.Add(t);
            if (sRunner == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                sRunner = go.AddComponent<Runner>();
            }
        }

        internal static void Remove(Tween t) { sActive.Remove(t); }

        internal static void Step(float dt)
        {
            // A snapshot: callbacks may create or kill tweens.
            foreach (var t in sActive.ToArray())
                if (t.active && t.playing) t.Step(dt);
            sActive.RemoveAll(t => !t.active);
        }

        internal sealed class Runner : MonoBehaviour
        {
            void Update() { Step(Time.deltaTime); }
        }

        internal static float Evaluate(Ease ease, float t)
        {
            if (t <= 0) return 0;
            if (t >= 1) return 1;
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InOutSine: return (float)(1 - Math.Cos(t * Math.PI)) / 2;
                case Ease.OutExpo: return 1 - (float)Math.Pow(2, -10 * t);
                case Ease.OutBounce:
                    if (t < 1 / 2.75f) return 7.5625f * t * t;
                    if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                    t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
                case Ease.InOutBack:
                    const float s = 1.70158f * 1.525f;
                    t *= 2;
                    if (t < 1) return t * t * ((s + 1) * t - s) / 2;
                    t -= 2; return (t * t * ((s + 1) * t + s) + 2) / 2;
                default: return -t * (t - 2);
            }
        }
    }

    public abstract class Tween
    {
        internal bool active = true, playing = true, started, complete;
        internal float duration, elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal Sequence parent;
        internal UnityEngine.Object target;
        internal TweenCallback onComplete, onPause;

        internal Tween(float duration)
        {
            this.duration = Math.Max(0, duration);
            DOTween.Add(this);
        }

        // The whole length over all loops; a nested tween plays its loops once through.
        internal float FullDuration { get { return loops < 0 ? (parent != null ? duration : float.PositiveInfinity) : duration * loops; } }

        internal bool TargetGone { get { return !ReferenceEquals(target, null) && target == null; } }

        internal void Step(float dt)
        {
            // A tween whose target was destroyed stops silently; one whose setter or callback
            // throws is logged and killed, as DOTween's safe mode does.
            if (TargetGone) { active = false; return; }
            try { Goto(elapsed + dt); }
            catch (Exception e) { Debug.LogWarning("DOTween: a tween was killed by an error: " + e); active = false; }
        }

        internal void Goto(float time)
        {
            elapsed = time;
            if (!started) { started = true; Startup(); }
            int nloops = loops < 0 && parent != null ? 1 : loops;
            bool done = nloops >= 0 && time >= duration * nloops;
            int cycle;
            float k;
            if (done) { cycle = Math.Max(nloops, 1) - 1; k = 1; }
            else if (duration <= 0) { cycle = 0; k = 1; }
            else { cycle = (int)(time / duration); k = (time - cycle * duration) / duration; }
            if (loopType == LoopType.Yoyo && (cycle & 1) == 1) k = 1 - k;
            Apply(k);
            if (done && !complete)
            {
                complete = true;
                playing = false;
                if (onComplete != null) onComplete();
                if (parent == null) DoKill(false);
            }
        }

        internal virtual void Startup() { }

        internal abstract void Apply(float k);

        internal void DoKill(bool andComplete)
        {
            if (!active || parent != null) return;
            if (andComplete && !complete && loops >= 0)
            {
                Goto(FullDuration);
                if (!active) return;
            }
            active = false;
            playing = false;
        }
    }

    public class Tweener : Tween
    {
        readonly Action mStartup;
        readonly Action<float> mApply;

        // startup captures the start values when the tween first plays; apply sets the value for
        // an eased position from 0 (start) to 1 (end).
        internal Tweener(UnityEngine.Object target, float duration, Action startup, Action<float> apply) : base(duration)
        {
            this.target = target;
            mStartup = startup;
            mApply = apply;
        }

        internal override void Startup() { if (mStartup != null) mStartup(); }

        internal override void Apply(float k) { mApply(DOTween.Evaluate(ease, k)); }
    }

    public sealed class Sequence : Tween
    {
        sealed class Item
        {
            public float at;
            public Tween tween;
            public TweenCallback callback;
            public bool fired;
        }

        readonly List<Item> mItems = new List<Item>();

        internal Sequence() : base(0) { }

        public Sequence Append(Tween t) { return Insert(duration, t); }

        public Sequence Insert(float atPosition, Tween t)
        {
            if (t == null || t.parent != null || !t.active) return this;
            DOTween.Remove(t);
            t.parent = this;
            Add(new Item { at = atPosition, tween = t }, atPosition + t.FullDuration);
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback) { return InsertCallback(duration, callback); }

        public Sequence InsertCallback(float atPosition, TweenCallback callback)
        {
            Add(new Item { at = atPosition, callback = callback }, atPosition);
            return this;
        }

        void Add(Item item, float end)
        {
            // Kept in time order (stable), so a tween that follows another on the same value
            // starts from where the earlier one ended.
            int i = mItems.Count;
            while (i > 0 && mItems[i - 1].at > item.at) i--;
            mItems.Insert(i, item);
            duration = Math.Max(duration, end);
        }

        internal override void Apply(float k)
        {
            float time = k * duration;
            foreach (var it in mItems)
            {
                if (time < it.at) continue;
                if (it.callback != null)
                {
                    if (!it.fired) { it.fired = true; it.callback(); }
                }
                else if (!it.tween.complete && it.tween.active)
                {
                    if (it.tween.TargetGone) it.tween.complete = true;
                    else it.tween.Goto(Math.Min(time - it.at, it.tween.FullDuration));
                }
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        // Like DOTween's, these tolerate a null tween.
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null && !(t is Sequence)) t.ease = ease;
            return t;
        }

        // -1 loops forever: such a tween never completes until it is killed.
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t != null && !t.started) { t.loops = loops == 0 ? 1 : loops; t.loopType = loopType; }
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onComplete = action;
            return t;
        }

        public static T OnPause<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onPause = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t != null) t.DoKill(complete);
        }

        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null && t.active && !t.complete) t.playing = true;
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null && t.active && t.playing)
            {
                t.playing = false;
                if (t.onPause != null) t.onPause();
            }
            return t;
        }
    }
}
