// Stand-in for the Unity engine: Canvas/CanvasGroup and UnityEngine.UI. The components hold their values
// and raise their events (Button.onClick, Toggle.isOn -> onValueChanged with its ToggleGroup, Slider.value and its fill,
// InputField.text); nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode;
        public Camera worldCamera;
        public bool overrideSorting;
        public int sortingOrder, sortingLayerID;
        public string sortingLayerName = "Default";
        public float planeDistance = 100f;
    }

    public sealed class CanvasGroup : Component
    {
        public float alpha = 1f;
        public bool interactable = true, blocksRaycasts = true;
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color color;
        public static UIVertex simpleVert { get { return new UIVertex { color = Color.white }; } }
    }

    public static class RectTransformUtility
    {
        /// <summary>The screen point (on the canvas plane, camera looking down +z) in the rect's local space.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world;
            bool hit = ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world);
            localPoint = hit ? (Vector2)rect.InverseTransformPoint(world) : Vector2.zero;
            return hit;
        }
        /// <summary>
        /// This always reports a hit. It treats the rect's plane as facing the camera at
        /// rect.position.z, whatever the rect's rotation. Unity casts a ray against the rect's
        /// actual plane and returns false when the ray misses it.
        /// </summary>
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            var p = cam == null ? new Vector3(screenPoint.x, screenPoint.y, 0) : cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, 0));
            worldPoint = new Vector3(p.x, p.y, rect.position.z);
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public Color color = Color.white;
        public Material material;
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
        public virtual void SetNativeSize() { }
        protected virtual void OnFillVBO(List<UIVertex> vbo) { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool supportRichText = true, resizeTextForBestFit;

        /// <summary>Estimated: half an em per character.</summary>
        public float preferredWidth
        {
            get
            {
                float w = 0f;
                foreach (var line in Plain().Split('\n')) w = Math.Max(w, line.Length * fontSize * 0.5f);
                return w;
            }
        }
        /// <summary>Estimated: the lines the text wraps to in this width, fontSize each.</summary>
        public float preferredHeight
        {
            get
            {
                float width = rectTransform.rect.width;
                int lines = 0;
                foreach (var line in Plain().Split('\n'))
                    lines += width > 0f ? Math.Max(1, Mathf.CeilToInt(line.Length * fontSize * 0.5f / width)) : 1;
                return lines * fontSize;
            }
        }
        string Plain()
        {
            var s = text ?? "";
            return supportRichText ? System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "") : s;
        }
    }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public Sprite sprite;
        public Type type;
        public float fillAmount = 1f;
        public bool preserveAspect;
        public override void SetNativeSize() { if (sprite != null) rectTransform.sizeDelta = sprite.rect.size; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture;
        public Rect uvRect = new Rect(0, 0, 1, 1);
        public override void SetNativeSize() { if (texture != null) rectTransform.sizeDelta = new Vector2(texture.width, texture.height); }
    }

    public class Mask : UIBehaviour
    {
        public bool showMaskGraphic = true;
    }

    public struct SpriteState
    {
        public Sprite pressedSprite;
    }

    public class Selectable : UIBehaviour
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        public bool interactable = true;
        public Transition transition = Transition.ColorTint;
        public SpriteState spriteState;
        public Graphic targetGraphic;
        /// <summary>A button of a blank prefab draws with its own Image, as one made in the editor does.</summary>
        public Image image { get { if (targetGraphic == null && gameObject.InBlank) targetGraphic = GetComponent<Image>(); return targetGraphic as Image; } set { targetGraphic = value; } }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        /// <summary>A click on an active, interactable button invokes onClick.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // eventData is ignored, so a click with any pointer button counts. Unity's Button
            // reacts only to the left button, and it also stays inert when a parent CanvasGroup
            // turns interactable off.
            if (isActiveAndEnabled && interactable) onClick.Invoke();
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        [SerializeField] bool m_IsOn;
        [SerializeField] ToggleGroup m_Group;

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null) m_Group.toggles.Remove(this);
                m_Group = value;
                if (m_Group != null) { m_Group.Add(this); if (m_IsOn) m_Group.TurnOffOthers(this); }
            }
        }

        /// <summary>Setting a new value raises onValueChanged; in a group, turning one on turns the others
        /// off, and the last one on stays on.</summary>
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                if (m_Group != null && IsActive() && (m_IsOn || !m_Group.toggles.Exists(t => t.m_IsOn)))
                {
                    m_IsOn = true;
                    m_Group.TurnOffOthers(this);
                }
                onValueChanged.Invoke(m_IsOn);
            }
        }
        /// <summary>A click on an active, interactable toggle flips it.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // As with Button, the pointer button is not checked and CanvasGroups are not
            // consulted. Unity flips a toggle only on a left click that interaction is allowed
            // for.
            if (isActiveAndEnabled && interactable) isOn = !isOn;
        }
        protected virtual void OnEnable() { if (m_Group != null) m_Group.Add(this); }
        protected virtual void OnDisable() { if (m_Group != null) m_Group.toggles.Remove(this); }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal readonly List<Toggle> toggles = new List<Toggle>();
        internal void Add(Toggle toggle) { if (!toggles.Contains(toggle)) toggles.Add(toggle); }
        internal void TurnOffOthers(Toggle toggle) { foreach (var t in toggles.ToArray()) if (t != toggle) t.isOn = false; }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        [SerializeField] RectTransform m_FillRect;
        [SerializeField] float m_Value;

        /// <summary>A slider of a blank prefab has its fill, "Fill Area/Fill" (with an Image), as one made in the editor does.</summary>
        public RectTransform fillRect
        {
            get { if (m_FillRect == null && gameObject.InBlank) m_FillRect = (RectTransform)transform.Find("Fill Area/Fill"); return m_FillRect; }
            set { m_FillRect = value; }
        }

        /// <summary>Kept within 0..1; a change raises onValueChanged; the fill spans the value's share, left to right.</summary>
        public float value
        {
            get { return m_Value; }
            set
            {
                // The range is always 0..1 here. Unity clamps to minValue..maxValue, which default
                // to 0 and 1, and rounds when wholeNumbers is set.
                float v = Mathf.Clamp01(value);
                if (m_Value == v) return;
                m_Value = v;
                if (fillRect != null) { fillRect.anchorMin = Vector2.zero; fillRect.anchorMax = new Vector2(v, 1f); }
                onValueChanged.Invoke(v);
            }
        }
    }

    public class InputField : Selectable
    {
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        [SerializeField] string m_Text = "";

        /// <summary>A change raises onValueChanged.</summary>
        public string text
        {
            get { return m_Text; }
            set
            {
                var v = value ?? "";
                if (m_Text == v) return;
                m_Text = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();
        public RectTransform content;
        public bool horizontal = true, vertical = true;
        public MovementType movementType = MovementType.Elastic;
        public float scrollSensitivity = 1f;
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public TextAnchor childAlignment;
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft, UpperRight, LowerLeft, LowerRight }
        public enum Axis { Horizontal, Vertical }
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        public Vector2 cellSize = new Vector2(100, 100), spacing;
        public Corner startCorner;
        public Axis startAxis;
        public Constraint constraint;
        public int constraintCount = 2;
    }

    public class ContentSizeFitter : UIBehaviour { }

    public class GraphicRaycaster : UIBehaviour
    {
        public bool ignoreReversedGraphics = true;
    }
}
