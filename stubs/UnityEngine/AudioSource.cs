// Stand-in for UnityEngine.AudioSource: keeps its clip and play state (the sound itself is the device's work).
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool loop { get; set; }

        public bool playOnAwake { get; set; } = true;

        public bool isPlaying { get; private set; }

        private bool paused;

        /// <summary>Host side: the clips played once through PlayOneShot.</summary>
        public readonly System.Collections.Generic.List<AudioClip> oneShots = new System.Collections.Generic.List<AudioClip>();

        public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }

        public void Play() { isPlaying = true; paused = false; }

        public void Stop() { isPlaying = paused = false; }

        public void Pause()
        {
            paused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying |= paused;
            paused = false;
        }
    }
}
