// Stand-in for UIWidgets' Switch, SwitchGroup, SwitchEvent and SwitchDirection: an on/off toggle that tells OnValueChanged; one switch on per group.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UIWidgets
{
    public enum SwitchDirection
    {
        LeftToRight, RightToLeft, BottomToTop, TopToBottom
    }

    public class SwitchEvent : UnityEvent<bool> { }

    public class SwitchGroup : MonoBehaviour
    {
        internal readonly List<Switch> switches = new List<Switch>();
    }

    public class Switch : Selectable, IPointerClickHandler
    {
        public RectTransform Mark;
        public Graphic MarkGraphic;
        public Graphic Background;
        public float AnimationDuration = 0.3f;
        public bool UnscaledTime;
        public SwitchEvent OnValueChanged = new SwitchEvent();
        public SwitchDirection Direction;
        public Color MarkOnColor = Color.white;
        public Color MarkOffColor = Color.white;
        public Color BackgroundOnColor = Color.white;
        public Color BackgroundOffColor = Color.white;

        bool isOn;
        SwitchGroup group;

        public bool IsOn
        {
            get { return isOn; }
            set
            {
                if (isOn == value)
                    return;
                isOn = value;
                if (isOn && group != null)
                    foreach (Switch other in group.switches.ToArray())
                        if (other != this)
                            other.IsOn = false;
                // Colors change at once and Mark never moves, so AnimationDuration, UnscaledTime
                // and Direction have no effect here; UIWidgets' Switch animates the mark and the
                // colors over AnimationDuration.
                if (MarkGraphic != null)
                    MarkGraphic.color = isOn ? MarkOnColor : MarkOffColor;
                if (Background != null)
                    Background.color = isOn ? BackgroundOnColor : BackgroundOffColor;
                OnValueChanged.Invoke(isOn);
            }
        }

        public SwitchGroup SwitchGroup
        {
            get { return group; }
            set
            {
                if (group != null)
                    group.switches.Remove(this);
                group = value;
                if (group != null)
                    group.switches.Add(this);
            }
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            Toggle();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            Toggle();
        }

        void Toggle()
        {
            if (IsActive())
                IsOn = !IsOn;
        }
    }
}
