// Stand-in for the Unity engine: audio as plain state (nothing is heard).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool playOnAwake = true;
        bool playing;
        int startFrame;
        float startTime;

        /// <summary>A clip plays from the frame it starts until its length has passed, or on while it loops.</summary>
        public bool isPlaying
        {
            get { return playing && clip != null && (loop || Time.frameCount == startFrame || Time.time - startTime < clip.length); }
        }

        public void Play()
        {
            playing = true;
            startFrame = Time.frameCount;
            startTime = Time.time;
        }

        public void PlayDelayed(float delay)
        {
            Play();
        }

        public void Stop()
        {
            playing = false;
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
    }
}
