// Stand-in for DOTween (DG.Tweening): DOMove moves a transform over scaled time, then calls
// OnComplete.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// DOMove here moves linearly, one step per Engine.Frame, while DOTween's default ease is
    /// OutQuad; OnComplete fires once elapsed time reaches the duration.
    /// </summary>
    public delegate void TweenCallback();

    public class Tweener
    {
        internal Transform target;
        internal Vector3 from, to;
        internal float duration, elapsed;
        internal TweenCallback onComplete;
        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }
    }

    public static class ShortcutExtensions
    {
        static readonly List<Tweener> running = new List<Tweener>();
        static bool hooked;

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            if (!hooked) { hooked = true; Engine.Frame += Tick; }
            var t = new Tweener { target = target, from = target.position, to = endValue, duration = duration };
            running.Add(t);
            return t;
        }

        static void Tick()
        {
            foreach (var t in running.ToArray())
            {
                if (t.target == null) { running.Remove(t); continue; }
                t.elapsed += Time.deltaTime;
                t.target.position = Vector3.Lerp(t.from, t.to, t.duration <= 0 ? 1 : t.elapsed / t.duration);
                if (t.elapsed < t.duration) continue;
                running.Remove(t);
                t.onComplete?.Invoke();
            }
        }
    }
}
