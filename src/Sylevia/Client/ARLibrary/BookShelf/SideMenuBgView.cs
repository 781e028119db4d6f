/*
 * Background panel behind a side menu that turns pointer input into menu gestures. Drags are
 * forwarded as horizontal deltas through onDrag; a drag ending left of its press point hides the
 * panel, otherwise onReset fires. A short tap on the right side also hides it, and every Hide
 * dispatches dismissSignal.
 */
using strange.extensions.mediation.impl;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SideMenuBgView : View, IBeginDragHandler, IDragHandler , IEndDragHandler, IPointerDownHandler, IPointerUpHandler
    {
        public Action<float> onDrag;
        public Action onReset;
        float lastPosX;
        Vector2 tempPos;

        internal void Init()
        {
            this.gameObject.SetActive(false);
        }
        internal void Show()
        {
            this.gameObject.SetActive(true);
        }

        internal void Hide()
        {
            this.gameObject.SetActive(false);
            dismissSignal.Dispatch();
        }
        void OnButtonClicked()
        {
            Hide();
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            lastPosX = eventData.position.x;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (onDrag != null)
            {
                // Passes the x movement since the previous drag event, e.g. 300 to 320 passes 20;
                // lastPosX advances only while a listener is attached.
                onDrag((eventData.position.x - lastPosX));
                lastPosX = eventData.position.x;
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            // Measured from the initial press, so any net leftward swipe, e.g. press at 500 and
            // release at 480, dismisses.
            if (eventData.position.x - eventData.pressPosition.x < 0f)
            {
                this.Hide(); 
                return;
            }
            if (onReset != null)
            { 
                onReset();
            }
        }
        public ClickSignal dismissSignal = new ClickSignal();

        public void OnPointerDown(PointerEventData eventData)
        {
            tempPos = eventData.position;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            // Counts as a tap only under 12 units of movement per axis and right of 600 times the
            // shelf canvas x scale, e.g. beyond 300 at scale 0.5.
            if ((Mathf.Abs(eventData.position.x - tempPos.x) < 12f && Mathf.Abs(eventData.position.y - tempPos.y) < 12f) && eventData.position.x > (600 * ViewManager.Instance.shelfCanvas.GetComponent<RectTransform>().localScale.x))
            {
                Hide();
            }
        }
    }
}
