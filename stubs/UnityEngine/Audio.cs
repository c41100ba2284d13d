// Stands in for the Unity engine API (AudioSource, AudioClip, Microphone, AudioDataLoadState): clips hold
// their samples, sources hold their settings and run a play clock on game time; nothing is heard.
// The songs' clips are not here: a blank clip of a song that the music sheet names
// (<dataPath>/ResXML/cn/Musics/music.xml) lasts the sheet's duration. The one microphone hears silence.
using System;
using System.IO;
using System.Xml.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Audio works here without sound: clips keep their samples in memory, sources keep play, pause
    /// and stop times against game time, the single microphone's write position moves on with game
    /// time, and a song's clip takes its length from the music sheet.
    /// </summary>
    public enum AudioDataLoadState { Loading = 1, Loaded = 2 }

    public sealed class AudioClip : Object
    {
        float[] m_Data = new float[0];
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        public int samples { get; private set; }
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public float length => frequency > 0 ? (float)samples / frequency : 0f;
        public AudioDataLoadState loadState => AudioDataLoadState.Loaded;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            var c = new AudioClip { samples = lengthSamples, channels = Math.Max(1, channels), frequency = frequency };
            c.name = name;
            c.m_Data = new float[lengthSamples * c.channels];
            return c;
        }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback)
        {
            var c = Create(name, lengthSamples, channels, frequency, stream);
            pcmreadercallback?.Invoke(c.m_Data);
            return c;
        }
        /// <summary>
        /// The position callback is ignored, and the reader callback runs once on the whole buffer,
        /// whereas Unity calls both while a streamed clip plays and seeks.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
            => Create(name, lengthSamples, channels, frequency, stream, pcmreadercallback);

        // The blank clip of a song of the music sheet, as long as the sheet says; null for other names.
        internal static AudioClip SongPlaceholder(string name)
        {
            string sheet = Path.Combine(Application.dataPath, "ResXML", "cn", "Musics", "music.xml");
            if (!File.Exists(sheet)) return null;
            foreach (XElement row in XDocument.Load(sheet).Descendants())
            {
                if ((string)row.Attribute("filename") == name && int.TryParse((string)row.Attribute("duration"), out int seconds))
                {
                    var c = new AudioClip { samples = seconds * 44100 };
                    c.name = name;
                    return c;
                }
            }
            return null;
        }

        public bool GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            for (int i = 0; i < data.Length; i++) data[i] = m_Data.Length > 0 ? m_Data[(start + i) % m_Data.Length] : 0f;
            return true;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            for (int i = 0; i < data.Length && m_Data.Length > 0; i++) m_Data[(start + i) % m_Data.Length] = data[i];
            return true;
        }
    }

    public class AudioSource : Behaviour
    {
        float m_StartedAt = -1f, m_PausedAt = -1f;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public int priority { get; set; } = 128;
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;

        // Where the play clock is, in seconds of the clip.
        public float time
        {
            get
            {
                if (m_StartedAt < 0f || clip == null) return 0f;
                float t = ((m_PausedAt >= 0f ? m_PausedAt : Time.time) - m_StartedAt) * Math.Abs(pitch);
                return loop && clip.length > 0 ? t % clip.length : Math.Min(t, clip.length);
            }
            set { if (m_StartedAt >= 0f) m_StartedAt = (m_PausedAt >= 0f ? m_PausedAt : Time.time) - value / Math.Max(Math.Abs(pitch), 1e-5f); }
        }
        public bool isPlaying
        {
            get
            {
                if (m_StartedAt < 0f || m_PausedAt >= 0f || clip == null) return false;
                if (loop) return true;
                return (Time.time - m_StartedAt) * Math.Abs(pitch) < clip.length;
            }
        }

        public void Play() { m_StartedAt = Time.time; m_PausedAt = -1f; }
        /// <summary>
        /// The delay is ignored and play starts at once, unlike Unity, which waits that many
        /// samples.
        /// </summary>
        public void Play(ulong delay) => Play();
        /// <summary>
        /// Does nothing in this stub, where Unity plays the clip once.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_StartedAt = -1f; m_PausedAt = -1f; }
        public void Pause() { if (m_StartedAt >= 0f && m_PausedAt < 0f) m_PausedAt = Time.time; }
        public void UnPause() { if (m_PausedAt >= 0f) { m_StartedAt += Time.time - m_PausedAt; m_PausedAt = -1f; } }
    }

    // One device, the stand-in microphone: it hears silence. A recording is a clip of silent samples
    // whose write position runs on game time, as a device fills it.
    public static class Microphone
    {
        static AudioClip s_Clip;
        static bool s_Loop;
        static float s_StartedAt = -1f;

        public static string[] devices => new[] { "Stand-in microphone" };
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            s_Clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
            s_Loop = loop;
            s_StartedAt = Time.time;
            return s_Clip;
        }
        public static void End(string deviceName) { s_StartedAt = -1f; }
        public static bool IsRecording(string deviceName) => s_StartedAt >= 0f && (s_Loop || Written < s_Clip.samples);
        public static int GetPosition(string deviceName) => s_StartedAt < 0f ? 0 : s_Loop ? Written % Math.Max(1, s_Clip.samples) : Math.Min(Written, s_Clip.samples);
        static int Written => (int)((Time.time - s_StartedAt) * s_Clip.frequency);
    }
}
