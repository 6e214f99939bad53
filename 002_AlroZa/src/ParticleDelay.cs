using UnityEngine;

/// <summary>
/// Editor helper: ticking Set adds ChangeDelayTime once to the start delay of the particle systems
/// on this object and its active children, then clears Set. For example, 0.5 plus 0.2 gives 0.7,
/// and each further tick adds again.
/// </summary>
[ExecuteInEditMode]
public class ParticleDelay : MonoBehaviour
{
    public float ChangeDelayTime;
    public bool Set = false;

    // Update is called once per frame
    void Update()
    {
        if (Set)
        {
            ParticleSystem[] particleSystems = GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem particleSystem in particleSystems)               
            {
                particleSystem.startDelay = particleSystem.startDelay + ChangeDelayTime;
            }
            Set = false;
        }
    }
}
