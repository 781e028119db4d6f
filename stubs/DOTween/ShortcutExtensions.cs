// Stand-in for DG.Tweening.ShortcutExtensions (DOTween): Transform.DOMoveX, a tween of the world
// position's x to endValue over duration seconds.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(
                () => target.position.x,
                x =>
                {
                    Vector3 p = target.position;
                    p.x = x;
                    target.position = p;
                },
                endValue, duration, snapping, () => target != null);
        }
    }
}
