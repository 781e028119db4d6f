/*
 * Attaches a component to a GameObject that relays Unity EventSystem callbacks (pointer, drag,
 * scroll, selection, move, submit and cancel) to C# events. Each handler receives a LuaTable, the
 * GameObject and the event data. Get finds or adds the component and stores the table, and every
 * override then passes that stored table to its event's handlers. Because each Get call overwrites
 * the table, a later call with a different table changes what all handlers already attached will
 * receive.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Sylevia.Client.ARLibrary.Common
{
	public class EventTriggerListener : EventTrigger
	{
        /// <summary>
        /// Each delegate gets the stored LuaTable, the GameObject the listener sits on and the
        /// EventSystem data, so one handler can serve several objects.
        /// </summary>
        public delegate void PointerEventDelegate(LuaTable self, GameObject go, PointerEventData eventData);
        public delegate void BaseEventDelegate(LuaTable self, GameObject go, BaseEventData eventData);
        public delegate void AxisEventDelegate(LuaTable self, GameObject go, AxisEventData eventData);

        /// <summary>
        /// Handlers are attached from outside with +=; an event with no handlers is ignored by its
        /// override.
        /// </summary>
        public event PointerEventDelegate onPointerEnter;
        public event PointerEventDelegate onPointerExit;
        public event PointerEventDelegate onPointerDown;
        public event PointerEventDelegate onPointerUp;
        public event PointerEventDelegate onPointerClick;
        public event PointerEventDelegate onInitializePotentialDrag;
        public event PointerEventDelegate onBeginDrag;
        public event PointerEventDelegate onDrag;
        public event PointerEventDelegate onEndDrag;
        public event PointerEventDelegate onDrop;
        public event PointerEventDelegate onScroll;
        public event BaseEventDelegate onUpdateSelected;
        public event BaseEventDelegate onSelect;
        public event BaseEventDelegate onDeselect;
        public event AxisEventDelegate onMove;
        public event BaseEventDelegate onSubmit;
        public event BaseEventDelegate onCancel;

        /// <summary>
        /// Held per instance: each Get call sets the table on the listener it returns, and that
        /// listener then passes it to its handlers.
        /// </summary>
        LuaTable self;
        /// <summary>
        /// Reuses a listener already on go or adds one, so repeated calls never stack components;
        /// the table passed here replaces any earlier one.
        /// </summary>
        public static EventTriggerListener Get(LuaTable self, GameObject go)
        {
            EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
            if (listener == null) listener = go.AddComponent<EventTriggerListener>();
            listener.self = self;
            return listener;
        }


        /// <summary>
        /// Every override follows this pattern and raises the matching event only when it has
        /// subscribers. The base method is not called, so entries in EventTrigger's own triggers
        /// list do not run for these events.
        /// </summary>
        public override void OnPointerEnter(PointerEventData eventData)
        {
            if (onPointerEnter != null) onPointerEnter(self, gameObject, eventData);
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            if (onPointerExit != null) onPointerExit(self, gameObject, eventData);
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            if (onPointerDown != null) onPointerDown(self, gameObject, eventData);
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            if (onPointerUp != null) onPointerUp(self, gameObject, eventData);
        }

        public override void OnPointerClick(PointerEventData eventData)
        {
            if (onPointerClick != null) onPointerClick(self, gameObject, eventData);
        }

        public override void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (onInitializePotentialDrag != null) onInitializePotentialDrag(self, gameObject, eventData);
        }

        public override void OnBeginDrag(PointerEventData eventData)
        {
            if (onBeginDrag != null) onBeginDrag(self, gameObject, eventData);
        }

        public override void OnDrag(PointerEventData eventData)
        {
            if (onDrag != null) onDrag(self, gameObject, eventData);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            if (onEndDrag != null) onEndDrag(self, gameObject, eventData);
        }

        public override void OnDrop(PointerEventData eventData)
        {
            if (onDrop != null) onDrop(self, gameObject, eventData);
        }

        public override void OnScroll(PointerEventData eventData)
        {
            if (onScroll != null) onScroll(self, gameObject, eventData);
        }

        public override void OnUpdateSelected(BaseEventData eventData)
        {
            if (onUpdateSelected != null) onUpdateSelected(self, gameObject, eventData);
        }

        public override void OnSelect(BaseEventData eventData)
        {
            if (onSelect != null) onSelect(self, gameObject, eventData);
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            if (onDeselect != null) onDeselect(self, gameObject, eventData);
        }

        /// <summary>
        /// Move is the only callback carrying AxisEventData, which matches the AxisEventDelegate
        /// type of onMove.
        /// </summary>
        public override void OnMove(AxisEventData eventData)
        {
            if (onMove != null) onMove(self, gameObject, eventData);
        }

        public override void OnSubmit(BaseEventData eventData)
        {
            if (onSubmit != null) onSubmit(self, gameObject, eventData);
        }

        public override void OnCancel(BaseEventData eventData)
        {
            if (onCancel != null) onCancel(self, gameObject, eventData);
        }
    }
}
