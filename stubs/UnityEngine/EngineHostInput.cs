// Stand-in for the phone's touch screen and keys (Unity engine input and event system): what a
// person does, delivered as Unity's EventSystem delivers it (to the nearest handler up the
// hierarchy, exceptions logged).
using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        public static void Click(GameObject go)
        {
            if (!Usable(go, "click"))
            {
                return;
            }
            PointerEventData e = Pointer();
            Execute<IPointerDownHandler>(go, h => h.OnPointerDown(e));
            Execute<IPointerUpHandler>(go, h => h.OnPointerUp(e));
            Execute<IPointerClickHandler>(go, h => h.OnPointerClick(e));
        }

        public static void Type(GameObject go, string text)
        {
            if (!Usable(go, "type into"))
            {
                return;
            }
            InputField field = go.GetComponent<InputField>();
            if (field == null || !field.IsActive() || !field.IsInteractable())
            {
                Print("[input] " + go.name + " is not an input field that takes text");
                return;
            }
            Guard(() => field.text = text);
            Guard(() => field.onEndEdit.Invoke(field.text));
        }

        public static void Press(GameObject go, double seconds)
        {
            if (!Usable(go, "press"))
            {
                return;
            }
            PointerEventData e = Pointer();
            Execute<IPointerDownHandler>(go, h => h.OnPointerDown(e));
            Wait(seconds);
            if (go)
            {
                Execute<IPointerUpHandler>(go, h => h.OnPointerUp(e));
                if (go.activeInHierarchy)
                {
                    Execute<IPointerClickHandler>(go, h => h.OnPointerClick(e));
                }
            }
        }

        public static void Swipe(GameObject go, float dx)
        {
            if (!Usable(go, "swipe"))
            {
                return;
            }
            PointerEventData e = Pointer();
            Execute<IPointerDownHandler>(go, h => h.OnPointerDown(e));
            Execute<IInitializePotentialDragHandler>(go, h => h.OnInitializePotentialDrag(e));
            Execute<IBeginDragHandler>(go, h => h.OnBeginDrag(e));
            // Unity starts a drag only after the pointer moves past the event system's drag
            // threshold, and sends OnDrag every frame. This sends BeginDrag, a single OnDrag
            // carrying the whole dx, and EndDrag for any dx, including zero.
            e.delta = new Vector2(dx, 0f);
            e.position = e.pressPosition + e.delta;
            Execute<IDragHandler>(go, h => h.OnDrag(e));
            Execute<IPointerUpHandler>(go, h => h.OnPointerUp(e));
            Execute<IEndDragHandler>(go, h => h.OnEndDrag(e));
        }

        public static void Back()
        {
            Input.Queue(KeyCode.Escape, -1, -1);
        }

        public static void Tap()
        {
            Input.Queue(KeyCode.None, 0, -1);
            Input.Queue(KeyCode.None, -1, 0);
        }

        private static bool Usable(GameObject go, string what)
        {
            if (go == null)
            {
                Print("[input] nothing to " + what);
                return false;
            }
            if (!go.IsLive || !go.activeInHierarchy)
            {
                Print("[input] " + go.name + " is not active");
                return false;
            }
            return true;
        }

        private static PointerEventData Pointer()
        {
            PointerEventData e = new PointerEventData(EventSystem.current);
            // Every pointer event is placed at the screen centre wherever the target is, and is
            // sent straight to go. Unity's input module instead raycasts at the pointer position
            // and sends each event to whatever that hit.
            e.position = new Vector2(Screen.width / 2f, Screen.height / 2f);
            e.pressPosition = e.position;
            return e;
        }

        // ExecuteEvents.ExecuteHierarchy: every enabled handler on the nearest object that has one.
        private static void Execute<T>(GameObject go, Action<T> f) where T : IEventSystemHandler
        {
            for (Transform t = go.transform; t != null; t = t.parentT)
            {
                bool any = false;
                foreach (Component c in t.go.components.ToArray())
                {
                    if (c is T && !c.destroyed && (!(c is Behaviour) || ((Behaviour)c).isActiveAndEnabled))
                    {
                        any = true;
                        Guard(() => f((T)(object)c));
                    }
                }
                if (any)
                {
                    return;
                }
            }
        }
    }
}
