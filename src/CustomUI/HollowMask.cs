using UnityEngine;
using UnityEngine.UI;

namespace CustomUI
{
    /// <summary>
    /// A dimming mask over the whole screen with a hole over its target, so only the control a
    /// guide step points at shows through; the hole follows the target when the mask is drawn.
    /// </summary>
    public class HollowMask : MaskableGraphic
    {
        private RectTransform target;

        public void SetTarget(RectTransform target)
        {
            this.target = target;
        }
    }
}
