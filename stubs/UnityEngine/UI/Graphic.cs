// Stand-in for UnityEngine.UI.Graphic/MaskableGraphic: colour and material held; a dirty material is rebuilt through the material modifiers at LateUpdate.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface IMaterialModifier
    {
        Material GetModifiedMaterial(Material baseMaterial);
    }

    [RequireComponent(typeof(RectTransform)), RequireComponent(typeof(CanvasRenderer))]
    public abstract class Graphic : UIBehaviour
    {
        static Material s_DefaultUI;
        protected Material m_Material;
        Color m_Color = Color.white;
        bool m_MaterialDirty;

        public virtual Material defaultMaterial => s_DefaultUI ?? (s_DefaultUI = new Material(Shader.Find("UI/Default")));

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            set
            {
                if (m_Material == value)
                    return;
                m_Material = value;
                SetMaterialDirty();
            }
        }

        public virtual Texture mainTexture => null;

        public virtual Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color == value)
                    return;
                m_Color = value;
                SetVerticesDirty();
            }
        }

        public RectTransform rectTransform => transform as RectTransform;

        public CanvasRenderer canvasRenderer => GetComponent<CanvasRenderer>();

        // The material after every IMaterialModifier on this GameObject (this graphic included) has changed it.
        public virtual Material materialForRendering
        {
            get
            {
                Material m = material;
                foreach (Component c in gameObject.m_Components.ToArray())
                    if (c is IMaterialModifier mod && !c.m_Destroyed && (!(c is Behaviour b) || b.enabled))
                        m = mod.GetModifiedMaterial(m);
                return m;
            }
        }

        // No layout or mesh is built here: sizes are computed on demand (Text.preferredWidth ...).
        public virtual void SetLayoutDirty() { }

        public virtual void SetVerticesDirty() { }

        public virtual void SetMaterialDirty()
        {
            if (IsActive())
                m_MaterialDirty = true;
        }

        public virtual void SetNativeSize() { }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetMaterialDirty();
        }

        // No canvas renders here, so cross-fades have nothing to animate.
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB) { }

        // The canvas rebuild: runs once per frame after Update, like Unity's rebuild before rendering.
        void LateUpdate()
        {
            if (!m_MaterialDirty)
                return;
            m_MaterialDirty = false;
            canvasRenderer.SetMaterial(materialForRendering, mainTexture);
        }
    }

    public abstract class MaskableGraphic : Graphic, IMaterialModifier
    {
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }
}
