// Stands in for the Native Audio plug-in (namespace E7.Native), which plays sounds straight on the
// device's native audio track. There is no audio output here: Load checks that the file is there
// (null otherwise, as NativeAudioManager expects), and a played sound is "playing" until stopped.
using System.IO;

namespace E7.Native
{
    public static class NativeAudio
    {
        /// <summary>No native track to open here.</summary>
        public static void Initialize()
        {
        }

        /// <summary>Null when the file does not exist.</summary>
        public static NativeAudioPointer Load(string audioPath)
        {
            return File.Exists(audioPath) ? new NativeAudioPointer(audioPath) : null;
        }
    }

    public class NativeAudioPointer
    {
        static int nextInstance;
        readonly string path;

        public NativeAudioPointer(string path)
        {
            this.path = path;
        }

        public NativeAudioController Play(float volume)
        {
            return new NativeAudioController(nextInstance++, volume);
        }

        /// <summary>No native quota to give back here.</summary>
        public void Unload()
        {
        }
    }

    public class NativeAudioController
    {
        readonly int instanceIndex;
        bool playing = true;
        float volume, pan;

        public NativeAudioController(int instanceIndex, float volume)
        {
            this.instanceIndex = instanceIndex;
            this.volume = volume;
        }

        public int GetInstanceIndex()
        {
            return instanceIndex;
        }

        public bool IsPlaying()
        {
            return playing;
        }

        public void SetVolume(float volume, float pan)
        {
            this.volume = volume;
            this.pan = pan;
        }

        public void Stop()
        {
            playing = false;
        }
    }
}
