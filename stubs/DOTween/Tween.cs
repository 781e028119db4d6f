// Stand-in for DG.Tweening.Tween / Tweener (DOTween): a running tween, driven frame by frame by a
// hidden "[DOTween]" object's coroutine in simulated time, with DOTween's default OutQuad ease.
using System;
using System.Collections;
using UnityEngine;

namespace DG.Tweening
{
    public class Tween
    {
        internal Tween()
        {
        }
    }

    public sealed class Tweener : Tween
    {
        private readonly Func<float> getter;
        private readonly Action<float> setter;
        private readonly float endValue;
        private readonly float duration;
        private readonly bool snapping;
        private readonly Func<bool> targetAlive;

        internal Tweener(Func<float> getter, Action<float> setter, float endValue, float duration, bool snapping, Func<bool> targetAlive)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.snapping = snapping;
            this.targetAlive = targetAlive;
            DOTweenComponent.Driver().StartCoroutine(Run());
        }

        // As DOTween: the start value is taken at the tween's first update (the next frame).
        private IEnumerator Run()
        {
            yield return null;
            if (!targetAlive())
            {
                yield break;
            }
            float startValue = getter();
            float elapsed = 0f;
            while (true)
            {
                elapsed += Time.deltaTime;
                float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
                float value = startValue + (endValue - startValue) * (t * (2f - t));
                setter(snapping ? (float)Math.Round(value) : value);
                if (t >= 1f)
                {
                    yield break;
                }
                yield return null;
                if (!targetAlive())
                {
                    yield break;
                }
            }
        }
    }

    internal sealed class DOTweenComponent : MonoBehaviour
    {
        private static DOTweenComponent driver;

        internal static DOTweenComponent Driver()
        {
            if (driver == null)
            {
                // This stub never calls DontDestroyOnLoad, so a scene load destroys the driver and
                // stops its tweens; DOTween keeps its [DOTween] object across scene loads.
                driver = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            }
            return driver;
        }
    }
}
