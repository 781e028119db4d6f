using UnityEngine;
using UnityEngine.UI;

namespace CustomUI
{
    /// <summary>
    /// The dimming mask of a guide step: a graphic that keeps the control the step points at
    /// (SetTarget), the one it leaves uncovered.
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
