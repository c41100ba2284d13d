/*
 * Records from the default microphone into its AudioSource clip, stops itself after RecordTime
 * seconds, and converts the recording to and from compressed bytes through AudioCompress.
 * StartRecord launches two coroutines. One starts the microphone and plays the clip muted once
 * samples arrive; the other counts seconds in _mRecordTime. GetClipData passes that count as the
 * length, so only the counted seconds are encoded, and PlayClipData decodes bytes and plays them
 * unmuted.
 */
namespace libSpeex
{
    using System.Collections;
    using UnityEngine;
    using sdolib;

    [RequireComponent(typeof(AudioSource))]
    public class SpeexRecord : MonoBehaviour
    {
        AudioSource audioSource;

        public int Quality = 4;
        public int RecordTime = 10;
        /// <summary>
        /// Capture rate in Hz; the same value is passed when decoding, so playback runs at the
        /// recorded speed.
        /// </summary>
        int Frequency = 8000;

        //录制时长
        int _mRecordTime = 0;
        /// <summary>
        /// Seconds counted so far, starting at 1 when recording begins; GetClipData uses it as the
        /// clip length.
        /// </summary>
        public int CurrentRecordTime
        {
            get
            {
                return _mRecordTime;
            }
        }
        private bool _recording = false;
        public bool recording { get { return _recording; } }

        void Start()
        {
            audioSource = GetComponent<AudioSource>();
        }

        /// <summary>
        /// 开始录音
        /// </summary>
        public void StartRecord()
        {
            DebugerLog.Log("StartRecord");
            StartCoroutine(OnStartRecord());
            // Starts at 1, so stopping within the first second still encodes one second, 8000
            // samples, of audio.
            _mRecordTime = 1;
            StartCoroutine(TimeDown());
            _recording = true;
        }

        IEnumerator OnStartRecord()
        {
            audioSource.Stop();
            audioSource.loop = false;
            audioSource.mute = true;
            // A null device name selects the default microphone; no looping, so capture ends after
            // RecordTime seconds.
            audioSource.clip = Microphone.Start(null, false, RecordTime, Frequency);

            if (audioSource.clip == null)
            {
                DebugerLog.LogError("Microphone start failed!");
                yield break;
            }

            // Waits until the microphone has written at least one sample before playing the muted
            // clip.
            while (!(Microphone.GetPosition(null) > 0))
            {
                yield return null;
            }

            audioSource.Play();
        }


        /// <summary>
        /// 停止录音
        /// </summary>
        public void StopRecord()
        {
            if (!_recording)
            {
                return;
            }
            
            Microphone.End(null);
            audioSource.Stop();
            // Stopping all coroutines also ends TimeDown and an OnStartRecord that is still
            // waiting.
            StopAllCoroutines();
            _recording = false;
        }
        public byte[] GetClipData()
        {
            if (audioSource == null)
            {
                DebugerLog.Log("GetClipData audio.clip is null");
                return null;
            }
            if (GetComponent<AudioSource>().clip != null)
            {
                SpeexCodec.Quality = Quality;

                // Passes the elapsed seconds, so at 8000 Hz with 3 seconds counted, 24000 samples
                // are encoded.
                byte[] tmp = AudioCompress.CompressAudioClip(GetComponent<AudioSource>().clip, _mRecordTime);

                return tmp;
            }
            return null;
        }
        public bool HasRecord()
        {
            if (audioSource.clip == null)
            {
                return false;
            }
            return true;
        }
        public void PlayClipData(byte[] byteDatas)
        {
            if (byteDatas == null)
            {
                return;
            }
            AudioSource Asource = GetComponent<AudioSource>();
            Asource.clip = GetRecordClip(byteDatas);
            Asource.mute = false;
            Asource.Play();
        }
        public AudioClip GetRecordClip(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            SpeexCodec.Quality = Quality;
            return AudioCompress.DecompressAudioClip(data, 1, false, Frequency);
        }
        IEnumerator TimeDown()
        {

            // Counts one second per pass while the microphone runs; if it stops early, the
            // coroutine exits without calling StopRecord.
            while (_mRecordTime < RecordTime)
            {
                if (Microphone.IsRecording(null))
                {
                    DebugerLog.Log("yield return new WaitForSeconds " + _mRecordTime);
                    yield return new WaitForSeconds(1);
                    _mRecordTime++;
                }
                else
                {
                    yield break;
                }
            }

            // Reached once the count hits RecordTime; with the default 10 the count goes from 1 to
            // 10 over about nine seconds before StopRecord runs.
            if (_mRecordTime >= RecordTime)
            {
                StopRecord();
            }

            yield return 0;
        }

    }
}
