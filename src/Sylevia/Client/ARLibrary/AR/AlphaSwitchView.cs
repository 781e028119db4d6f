/*
 * Toggles a RawImage between opaque and nearly transparent on each click, through an EventTrigger
 * entry added in Init.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class AlphaSwitchView : strange.extensions.mediation.impl.View
    {
        private RawImage img;

        internal void Init()
        {
            img = GetComponent<RawImage>();
            
            EventTrigger trigger = GetComponent<EventTrigger>();
            EventTrigger.Entry up = new EventTrigger.Entry();
            up.eventID = EventTriggerType.PointerClick;
            up.callback = new EventTrigger.TriggerEvent();
            UnityEngine.Events.UnityAction<BaseEventData> upCallback = new UnityEngine.Events.UnityAction<BaseEventData>(ChangeAlpha);
            up.callback.AddListener(upCallback);
            // An EventTrigger component is required on the same object; the entry is appended, so
            // any existing triggers stay in place.
            trigger.triggers.Add(up);
        }

        private void ChangeAlpha(BaseEventData baseEvent)
        {
            if (img)
            {
                Color imgColor = img.color;
                //透明度
                imgColor.a = ((imgColor.a == 1) ? 0.1f : 1f);
                img.color = imgColor;
            }
        }
    }
}
