/*
 * Looks up named renderer features on a serialized forward renderer asset and switches or
 * reconfigures them, and fetches or adds components on the sibling Volume's profile. Start caches
 * the Volume and then switches both named features off. Until Start has run, GetVolumeComponent
 * returns default because the cached Volume is still null.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

[RequireComponent(typeof(Volume))]
public class FeatureManager : MonoBehaviour
{
    private Volume volume;

    [SerializeField] private ForwardRendererData rendererData;

    // Start is called before the first frame update
    void Start()
    {
        volume = GetComponent<Volume>();

        Camera camera = new Camera();

        ChangeRenderState(false);
    }

    public T GetVolumeComponent<T>() where T : VolumeComponent
    {
        if (volume == null)
        {
            return default;
        }
        T component;
        // TryGet leaves component null when the profile has no T, so a new T is added to the
        // profile and returned.
        volume.profile.TryGet(out component);

        if (component == null)
        {
            component = volume.profile.Add<T>();
        }

        return component;
    }

    public ScriptableRendererFeature GetFeature(string name)
    {
        // Matching is by the feature's asset name, and Find returns null when no feature has that
        // name.
        return rendererData.rendererFeatures.Find((o) => o.name == name);
    }

    public BlockDistortionFeature GetBlockDistortionFeature(string name)
    {
        return (BlockDistortionFeature) GetFeature(name);
    }

    public void SetBlockDistortionFeature(Material material)
    {
        GetBlockDistortionFeature("NewBlockDistortionFeature").settings.AirDistortionMaterial= material;
    }


    public void SetRenderMaskFeature(Material material)
    {
        ((RenderMaskFeature) GetFeature("NewRenderMaskFeature")).Setting.Material = material;
    }

    public void ChangeRenderState(bool state)
    {
        // Both features must exist in rendererData under these exact names, because the casts and
        // the SetActive calls assume non-null results.
        var maskFeature = (RenderMaskFeature) GetFeature("NewRenderMaskFeature");
        var BlockFeature = GetBlockDistortionFeature("NewBlockDistortionFeature");

        maskFeature.SetActive(state);
        BlockFeature.SetActive(state);
    }
}
