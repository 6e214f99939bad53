// Stand-in for UnityEngine.ParticleSystem: play state and start settings held; no particles are simulated.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        Color m_StartColor = Color.white;

        public float startDelay { get; set; }

        /// <summary>
        /// Only Play and Stop change this, so a system never finishes by itself here; in Unity a
        /// non-looping system stops playing once its particles are gone.
        /// </summary>
        public bool isPlaying { get; private set; }

        public MainModule main => new MainModule(this);

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
                ps.isPlaying = true;
        }

        public void Stop() { Stop(true); }

        public void Stop(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
                ps.isPlaying = false;
        }

        ParticleSystem[] Systems(bool withChildren)
        {
            return withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this };
        }

        // A view on its system, as in Unity: setting a value writes it to the system.
        public struct MainModule
        {
            readonly ParticleSystem m_System;

            internal MainModule(ParticleSystem system) { m_System = system; }

            public MinMaxGradient startColor
            {
                get { return new MinMaxGradient(m_System.m_StartColor); }
                set { m_System.m_StartColor = value.color; }
            }
        }

        public struct MinMaxGradient
        {
            public MinMaxGradient(Color color) { this.color = color; }

            public Color color { get; set; }

            public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
        }
    }
}
