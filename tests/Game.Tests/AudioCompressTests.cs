/*
 * Checks that a quiet 440 Hz tone survives AudioCompress's round trip, once rebuilt as a clip and
 * once as bare samples. Each test sets the shared static compressor to a ZipCompress and clears it
 * in finally, so later tests start without one.
 */
using System;
using libSpeex;
using UnityEngine;
using Xunit;

public class AudioCompressTests
{
    private const int frequency = 8000;

    [Fact]
    public void AVoiceClipIsCompressedAndComesBackClose()
    {
        AudioClip clip = QuietVoice(out float[] samples);

        AudioCompress.compress = new ZipCompress();
        try
        {
            byte[] packed = AudioCompress.CompressAudioClip(clip);
            // The packed bytes must be fewer than two bytes per sample: 800 samples give a
            // 1600-byte bound.
            Assert.True(packed.Length < samples.Length * 2);

            // One channel, not streamed, at the same rate, matching how QuietVoice created the
            // clip.
            AudioClip back = AudioCompress.DecompressAudioClip(packed, 1, false, frequency);
            float[] result = new float[back.samples];
            back.GetData(result, 0);

            AssertClose(samples, result);
        }
        finally
        {
            AudioCompress.compress = null;
        }
    }

    [Fact]
    public void AVoiceClipIsDecompressedToCloseSamples()
    {
        AudioClip clip = QuietVoice(out float[] samples);

        AudioCompress.compress = new ZipCompress();
        try
        {
            AssertClose(samples, AudioCompress.DecompressAudioClipSamples(AudioCompress.CompressAudioClip(clip)));
        }
        finally
        {
            AudioCompress.compress = null;
        }
    }

    /// <summary>A tenth of a second of a quiet voice: small samples show any fault in the 16-bit packing.</summary>
    private static AudioClip QuietVoice(out float[] samples)
    {
        samples = new float[frequency / 10];
        for (int i = 0; i < samples.Length; i++)
        {
            samples[i] = 0.02f * (float)Math.Sin(2 * Math.PI * 440 * i / frequency);
        }
        AudioClip clip = AudioClip.Create("voice", samples.Length, 1, frequency, false);
        clip.SetData(samples, 0);
        return clip;
    }

    private static void AssertClose(float[] samples, float[] result)
    {
        Assert.Equal(samples.Length, result.Length);
        for (int i = 0; i < samples.Length; i++)
        {
            // The allowed drift of 0.002 is a tenth of the tone's 0.02 peak.
            Assert.InRange(result[i] - samples[i], -0.002f, 0.002f);
        }
    }
}
