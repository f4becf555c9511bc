// Stand-in for DOTween's shortcut extensions (DOLocalMove, DOScale, DOFade, ...): the ones the game calls.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z)) : v;
        }

        static float Snap(float v, bool snapping) { return snapping ? (float)Math.Round(v) : v; }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 s = default(Vector3);
            return new Tweener(target, duration, () => s = target.localPosition,
                k => target.localPosition = Snap(Vector3.LerpUnclamped(s, endValue, k), snapping));
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 s = default(Vector3);
            return new Tweener(target, duration, () => s = target.position,
                k => target.position = Snap(Vector3.LerpUnclamped(s, endValue, k), snapping));
        }

        // The single-axis moves leave the other two axes to whatever else sets them.
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return LocalAxis(target, 0, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return LocalAxis(target, 1, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveZ(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return LocalAxis(target, 2, endValue, duration, snapping);
        }

        static Tweener LocalAxis(Transform target, int axis, float endValue, float duration, bool snapping)
        {
            float s = 0;
            return new Tweener(target, duration, () => s = target.localPosition[axis], k =>
            {
                var p = target.localPosition;
                p[axis] = Snap(s + (endValue - s) * k, snapping);
                target.localPosition = p;
            });
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 s = default(Vector3);
            return new Tweener(target, duration, () => s = target.localScale, k => target.localScale = Vector3.LerpUnclamped(s, endValue, k));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        static float Turn(float from, float to) { return ((to - from) % 360 + 540) % 360 - 180; }

        // Fast: each Euler angle turns the short way round to its end value.
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Vector3 s = default(Vector3), d = default(Vector3);
            return new Tweener(target, duration, () =>
            {
                s = target.eulerAngles;
                d = new Vector3(Turn(s.x, endValue.x), Turn(s.y, endValue.y), Turn(s.z, endValue.z));
            }, k => target.eulerAngles = s + d * k);
        }

        // A headless shake: a damped wave along strength, vibrato half-waves long (randomness is
        // not used), back at the start position at the end.
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false)
        {
            Vector3 s = default(Vector3);
            return new Tweener(target, duration, () => s = target.localPosition,
                k => target.localPosition = Snap(s + strength * ((1 - k) * (float)Math.Sin(k * vibrato * Math.PI)), snapping));
        }

        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1, int vibrato = 10, float randomness = 90, bool snapping = false)
        {
            return target.DOShakePosition(duration, new Vector3(strength, strength, strength), vibrato, randomness, snapping);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            float s = 0;
            return new Tweener(target, duration, () => s = target.color.a, k =>
            {
                var c = target.color;
                c.a = s + (endValue - s) * k;
                target.color = c;
            });
        }

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            endValue = Math.Min(1, Math.Max(0, endValue));
            float s = 0;
            return new Tweener(target, duration, () => s = target.fillAmount, k => target.fillAmount = s + (endValue - s) * k);
        }
    }
}
