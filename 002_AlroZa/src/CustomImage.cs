/*
 * An Image that restarts a DOTween animation each time Unity asks for its modified material. The
 * tween drives the material's _Size float from 0 to endValue over duration with an InCubic ease
 * and calls tweenFinish at the end. Enabling marks the material dirty so the tween restarts on the
 * next rebuild. Disabling kills the tween, resets _Size to 0 and clears the renderer's pop
 * instructions.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CustomImage : Image
{
    public float endValue = 20;
    public float duration = 0.5f;
    
    private Tween tween;
    private float tweenSize;

    public TweenCallback tweenFinish; 

    protected override void OnEnable()
    {
        base.OnEnable();
        SetDirty();
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        tween?.Kill();
        tween = null;
        material?.SetFloat("_Size", 0);
        if (graphic)
        {
            var canvasRenderer = graphic.canvasRenderer;
            canvasRenderer.hasPopInstruction = false;
            canvasRenderer.popMaterialCount = 0;
            graphic.SetMaterialDirty();
        }

        SetDirty();
    }

    /// <summary>
    /// Returns the image's own material rather than baseMaterial; the tween writes _Size into that
    /// material on each update.
    /// </summary>
    public override Material GetModifiedMaterial(Material baseMaterial)
    {
        tweenSize = 0;
        var canvasRenderer = graphic.canvasRenderer;
        canvasRenderer.hasPopInstruction = false;
        canvasRenderer.popMaterialCount = 0;
        tween?.Kill();
        tween = DOTween.To(() => tweenSize, x => tweenSize = x, endValue, duration);
        tween.SetEase(Ease.InCubic);
        tween.OnUpdate(()=> {
            material?.SetFloat("_Size", tweenSize);
        });
        tween.OnComplete(tweenFinish);
        return material;
    }

    private Graphic _graphic;

    private void SetDirty()
    {
        if (graphic)
            graphic.SetMaterialDirty();
    }
    public Graphic graphic
    {
        get
        {
            return _graphic ?? (_graphic = GetComponent<Graphic>());
        }
    }
}
