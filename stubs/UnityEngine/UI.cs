// Stand-in for UnityEngine.UI (Unity engine): texts, images, buttons, toggles and input fields with
// their events; a click reaches Button and Toggle through the event system (EngineHost.Click).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        private Color graphicColor = Color.white;

        public virtual Color color
        {
            get { return graphicColor; }
            set { graphicColor = value; }
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        private string value = "";

        public virtual string text
        {
            get { return value; }
            set { this.value = value ?? ""; }
        }
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount = 1f;
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    // Like Unity's, it takes pointer down/up itself, so they do not reach handlers above it.
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        private bool isInteractable = true;

        public bool interactable
        {
            get { return isInteractable; }
            set { isInteractable = value; }
        }

        /// <summary>
        /// Unity's version also returns false when an enclosing CanvasGroup blocks interaction;
        /// here only the interactable flag counts.
        /// </summary>
        public virtual bool IsInteractable()
        {
            return isInteractable;
        }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private ButtonClickedEvent clicked = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return clicked; }
            set { clicked = value; }
        }

        /// <summary>
        /// Unity's Button and Toggle react only to the left pointer button. This stub ignores
        /// eventData, so a click with any button counts.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable())
            {
                clicked.Invoke();
            }
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        public ToggleEvent onValueChanged = new ToggleEvent();
        private bool on;

        public bool isOn
        {
            get { return on; }
            set
            {
                if (on != value)
                {
                    on = value;
                    onValueChanged.Invoke(on);
                }
            }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable())
            {
                isOn = !isOn;
            }
        }
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        public class SubmitEvent : UnityEvent<string>
        {
        }

        private string value = "";
        private OnChangeEvent changed = new OnChangeEvent();
        private SubmitEvent ended = new SubmitEvent();

        public int characterLimit;

        public string text
        {
            get { return value; }
            set
            {
                string v = value ?? "";
                if (characterLimit > 0 && v.Length > characterLimit)
                {
                    v = v.Substring(0, characterLimit);
                }
                if (this.value != v)
                {
                    this.value = v;
                    changed.Invoke(v);
                }
            }
        }

        public OnChangeEvent onValueChanged
        {
            get { return changed; }
            set { changed = value; }
        }

        public SubmitEvent onEndEdit
        {
            get { return ended; }
            set { ended = value; }
        }
    }
}
