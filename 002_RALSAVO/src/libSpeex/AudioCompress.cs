/*
 * Converts between Unity AudioClips and compressed byte arrays through a static two-stage
 * pipeline. Compression turns a clip into little-endian 16-bit PCM bytes and passes them to Codec,
 * a SpeexCodec by default. When compress is set, its output then goes through that second encoder.
 * Decompression runs the stages in reverse and rebuilds float samples. Both stages are static
 * fields, so every caller shares them and a change affects all later calls. A separate pair of
 * helpers converts clips to and from short arrays with optional gain.
 */
using System.Collections.Generic;

namespace libSpeex
{
    using UnityEngine;

    /// <summary>
    /// 声音压缩库
    /// </summary>
    public class AudioCompress
    {
        static List<byte> data = new List<byte>();

        /// <summary>
        /// Optional second stage; while null, codec output is returned and decoded unchanged.
        /// </summary>
        public static ICompress compress;
        /// <summary>
        /// Shared codec for every compress and decompress call; SpeexRecord sets SpeexCodec.Quality
        /// before using it.
        /// </summary>
        public static ICodec Codec = new SpeexCodec();

        /// <summary>
        /// 解压声音
        /// </summary>
        /// <param name="data">压缩数据</param>
        /// <param name="channels">声道数</param>
        /// <param name="threeD">是否3D音效</param>
        /// <param name="frequency">采样率</param>
        /// <returns>声音</returns>
        public static AudioClip DecompressAudioClip(byte[] data, int channels, bool threeD, int frequency)
        {
            byte[] d;

            if (compress != null)
            {
                d = compress.Decode(data);
            }
            else
            {
                d = data;
            }

            // Codec output is read as 16-bit little-endian PCM, the layout AudioClipToBytes
            // produces.
            var tmp = Codec.Decode(d);

            return BytesToAudioClip(tmp, channels, frequency, false);
        }

        /// <summary>
        /// 解压声音
        /// </summary>
        /// <param name="data">压缩数据</param>
        /// <returns></returns>
        public static float[] DecompressAudioClipSamples(byte[] data)
        {
            byte[] d;

            if (compress != null)
            {
                d = compress.Decode(data);
            }
            else
            {
                d = data;
            }

            var tmp = Codec.Decode(d);

            // The codec gives 16-bit samples, low byte first, as AudioClipToBytes packed them.
            var samples = new float[tmp.Length / 2];
            for (int i = 0; i < samples.Length; i++)
            {
                int value = (short)(tmp[i * 2] + tmp[i * 2 + 1] * 256);
                samples[i] = value / 32767f;
            }

            return samples;
        }

        /// <summary>
        /// 把声音转换为字节流格式
        /// </summary>
        /// <param name="clip">声音</param>
        /// <param name="len">声音尺寸必须和和这里字节流尺寸一样，否则为0自己计算</param>
        /// <returns>字节流数组</returns>
        public static byte[] AudioClipToBytes(AudioClip clip, int len = 0)
        {
            // By default covers every sample of every channel; a nonzero len instead takes
            // frequency × len samples, so an 8000 Hz clip with len 3 yields 24000 samples and
            // 48000 bytes, whatever the channel count.
            var length = clip.samples * clip.channels;
            if (len != 0)
                length = clip.frequency * len;
            var samples = new float[length];
            clip.GetData(samples, 0);
            var bytes = new byte[length * 2];

            for (int i = 0; i < samples.Length; i++)
            {
                // Truncates toward zero when scaling to 16 bits, then stores the low byte before
                // the high byte.
                var value = (short)(samples[i] * 32767);
                bytes[i * 2] = (byte)(value & 0xff);
                bytes[i * 2 + 1] = (byte)((value >> 8) & 0xff);
            }

            return bytes;
        }

        /// <summary>
        /// 将字节流格式转换为声音
        /// </summary>
        /// <param name="data">字节流数组</param>
        /// <param name="channels">声道数</param>
        /// <param name="frequency">声音采样率</param>
        /// <param name="threedimensional">是否3D音效</param>
        /// <returns>声音</returns>
        public static AudioClip BytesToAudioClip(byte[] data, int channels, int frequency, bool threedimensional)
        {
            // Two bytes make one sample, so an odd trailing byte is dropped.
            var samples = new float[data.Length / 2];
            for (int n = 0; n < samples.Length; n++)
            {
                // The short cast restores the sign carried in the high byte; -1 arrives as 0xFF,
                // 0xFF, sums to 65535 and returns as -1.
                var value = (short)(data[n * 2] + data[n * 2 + 1] * 256);
                var sample = value / 32767f;
                samples[n] = sample;
            }
            // Samples are taken as interleaved, so 16000 samples in stereo make an 8000-frame
            // clip.
            var clip = AudioClip.Create("clip", samples.Length / channels, channels, frequency, false);
            clip.SetData(samples, 0);
            return clip;
        }

        private static void createORwriteConfigFile(string path, string name, string info)
        {
            System.IO.StreamWriter sw;
            System.IO.FileInfo t = new System.IO.FileInfo(path + "//" + name);
            sw = t.CreateText();
            sw.WriteLine(info);
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// 将声音转换为16位的短整形格式
        /// </summary>
        /// <param name="clip">声音</param>
        /// <param name="gain">增益</param>
        /// <param name="len">声音尺寸必须和和这里字节流尺寸一样，否则为0自己计算</param>
        /// <returns></returns>
        public static short[] AudioClipToShorts(AudioClip clip, float gain = 1f, int len = 0)
        {
            // Length follows the same rule as AudioClipToBytes: all samples times channels, or
            // frequency × len when len is nonzero.
            var length = clip.samples * clip.channels;
            if (len != 0)
                length = clip.frequency * len;
            var samples = new float[length];

            clip.GetData(samples, 0);

            var out_samples = new short[samples.Length];

            for (var i = 0; i < samples.Length; i++)
            {
                var sample = samples[i];

                sample = sample * gain;

                // Gain is applied before clamping, so with gain 2 a sample of 0.7 becomes 1.4 and
                // is clamped to 1.
                if (Mathf.Abs(sample) > 1f)
                {
                    if (sample > 0)
                        sample = 1.0f;
                    else
                        sample = -1.0f;
                }

                // Scales by 3267, the same factor ShortsToAudioClip divides by, so a full-scale
                // 1.0 becomes 3267 and maps back to 1.0 there.
                var max_value = sample * 3267;

                // The cast truncates toward zero, e.g. 0.5 × 3267 = 1633.5 becomes 1633.
                out_samples[i] = (short)(max_value);
            }

            return out_samples;
        }

        /// <summary>
        /// 播放由16位的短整形格式的数组生成的声音
        /// </summary>
        /// <param name="data"></param>
        /// <param name="channels">声道数</param>
        /// <param name="frequency">声音采样率</param>
        /// <param name="threedimensional">是否3D音效</param>
        /// <param name="gain">增益</param>
        /// <returns></returns>
        public static AudioClip ShortsToAudioClip(short[] data, int channels, int frequency, bool threedimensional, float gain)
        {
            var samples = new float[data.Length];

            for (var i = 0; i < samples.Length; i++)
            {
                var value = data[i];
                // Gain is applied after dividing by 3267 and nothing is clamped, so a gain above 1
                // can push samples past 1.
                samples[i] = value / 3267f * gain;
            }

            // data is taken as interleaved, so each channel gets data.Length / channels frames.
            var clip = AudioClip.Create("clip", data.Length / channels, channels, frequency, false);
            clip.SetData(samples, 0);
            return clip;
        }

        /// <summary>
        /// 压缩声音
        /// </summary>
        /// <param name="clip">声音</param>
        /// <param name="len">声音尺寸必须和和这里字节流尺寸一样，否则为0自己计算</param>
        /// <returns>压缩数据</returns>
        public static byte[] CompressAudioClip(AudioClip clip, int len = 0)
        {
            data.Clear();

            // len is passed through, so when it is nonzero only the first frequency × len samples
            // are encoded; SpeexRecord passes the elapsed seconds here.
            var tmp = AudioClipToBytes(clip, len);
            var encoded = Codec.Encode(tmp);
            if (compress != null)
            {
                // The second stage wraps the codec output, the order the decompress methods undo.
                return compress.Encode(encoded);
            }

            return encoded;
        }
    }
}
