// Stand-in for the Unity engine: UnityEngine.Events, UnityEngine.EventSystems and UnityEngine.UI.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    /// <summary>
    /// Imitates UnityEvent, the pointer event interfaces and a few UI components as plain
    /// properties. A click reaches Button.onClick only through OnPointerClick.
    /// </summary>
    public delegate void UnityAction();

    public abstract class UnityEventBase
    {
        public virtual void RemoveAllListeners() { }
    }
    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> calls = new();
        public void AddListener(UnityAction call) => calls.Add(call);
        public override void RemoveAllListeners() => calls.Clear();
        public void Invoke() { foreach (var c in calls.ToArray()) c(); }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() => isActiveAndEnabled;
    }
    public class EventSystem : UIBehaviour
    {
        static EventSystem cur;
        public static EventSystem current => cur ? cur : null;
        void OnEnable() => cur = this;
    }
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    }

    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    public class EventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerClick(PointerEventData eventData) { }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        // The fade is applied at once.
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { var c = color; c.a = alpha; color = c; }
    }
    public class MaskableGraphic : Graphic { }
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }
    public class Text : MaskableGraphic
    {
        public string text { get; set; } = "";
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public bool IsInteractable() => interactable;
    }
    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        public virtual void OnPointerClick(PointerEventData eventData) { if (IsActive() && IsInteractable()) onClick.Invoke(); }
    }

    public class ScrollRect : UIBehaviour
    {
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public float horizontalNormalizedPosition { get; set; }
        /// <summary>
        /// Setting these moves no content, unlike Unity's ScrollRect.
        /// </summary>
        public float verticalNormalizedPosition { get; set; } = 1;
    }
}
