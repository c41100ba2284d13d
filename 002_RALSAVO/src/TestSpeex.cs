/*
 * Runs a one-shot Speex round trip from a button and plots the audio stages as debug lines. The
 * decode button fills readWav from a WAV file and fills samples and shorts from the assigned clip.
 * It then packs the clip as 16-bit bytes, encodes and decodes them, and plays the decoded audio on
 * the AudioSource. Update draws each non-null array as a row of vertical lines, stacking rows
 * upward, so nothing appears until the button has run.
 */
using System.IO;
using UnityEngine;

public class TestSpeex : MonoBehaviour
{
    public AudioClip clip;
    private byte[] readWav;
    private float[] samples;
    private short[] shorts;
    private float[] newSamples;
    /// <summary>
    /// One codec instance is shared by every Encode and Decode call below.
    /// </summary>
    private libSpeex.Speex speex = new libSpeex.Speex(4);

    /// <summary>
    /// Horizontal span of each plotted row in world units; offset shifts it left, so a row runs
    /// from -offset to width - offset.
    /// </summary>
    public float width = 10;

    public float offset = 5;

    /// <summary>
    /// Vertical distance added to lineY after each row is drawn.
    /// </summary>
    public float space = 1;
    // Use this for initialization
    void Start()
    {
       
    }

    void OnGUI()
    {
        if (GUI.Button(new Rect(1, 1, 200, 100), "decode"))
        {
            var f = new BufferedStream(new FileStream(Application.dataPath + "/Speex/audio/male.wav", FileMode.Open));
            // Reads 96000 bytes starting at byte 44, where a canonical PCM WAV header ends; Update
            // reads them as 48000 little-endian 16-bit samples.
            readWav = new byte[96000];
            f.Position = 44;
            f.Read(readWav, 0, 96000);
            f.Close();

            samples = new float[clip.samples];
            clip.GetData(samples, 0);

            shorts = new short[clip.samples];
            for (int i = 0; i < samples.Length; i++)
            {
                var sample = samples[i];
                // Scales each sample in -1..1 to the 16-bit range, truncating toward zero, so 0.5
                // becomes 16383.
                shorts[i] = (short)(sample * 32767);
            }

            speex.Encode(readWav);

            // Packs each sample as a little-endian short: -1.0 becomes -32767, which is 0x8001 and
            // is stored as 0x01 then 0x80.
            var shortBytes = new byte[samples.Length * 2];
            for (int i = 0; i < samples.Length; i++)
            {
                var value = (short)(samples[i] * 32767);
                shortBytes[i * 2] = (byte)(value & 0xFF);
                shortBytes[i * 2 + 1] = (byte)((value >> 8) & 0xFF);
            }

            var encodedBytes = speex.Encode(shortBytes);

            var decodeBytes = speex.Decode(encodedBytes);

            newSamples = new float[decodeBytes.Length / 2];
            for (var n = 0; n < newSamples.Length; n++)
            {
                // Rebuilds each short from the low and high byte; the cast turns high bytes of 128
                // or more into negatives, e.g. 0x01 + 0x80 * 256 = 32769, which becomes -32767.
                var value = (short)(decodeBytes[n * 2] + decodeBytes[n * 2 + 1] * 256);
                var sample = value / 32767f;
                newSamples[n] = sample;
            }
            // Creates a mono, non-streamed clip at the source clip's frequency to hold the decoded
            // samples.
            var clip2 = AudioClip.Create("clip", newSamples.Length, 1, clip.frequency, false);
            clip2.SetData(newSamples, 0);

            GetComponent<AudioSource>().clip = clip2;
            GetComponent<AudioSource>().Play();
        }
    }
    void Update()
    {
        // Rows start at y = 0 and each drawn array pushes the next one up by space, so an array
        // that is still null leaves no gap.
        float lineY = 0;
        if (readWav != null)
        {
            for (int i = 0; i < readWav.Length / 2; i++)
            {
                // Maps sample i to x; with width 10, offset 5 and 48000 samples, sample 0 sits at
                // -5 and sample 24000 at 0.
                float lineX = width / (readWav.Length / 2) * i - offset;
                var value = (short)(readWav[i * 2] + readWav[i * 2 + 1] * 256);
                float y = value / 32767f;
                Debug.DrawLine(new Vector3(lineX, lineY, 0), new Vector3(lineX, y + lineY, 0), Color.red);
            }

            // The black baseline of each row spans -offset to offset, which matches the plotted
            // span only when width equals twice offset.
            Debug.DrawLine(new Vector3(-offset, lineY, 0), new Vector3(offset, lineY, 0), Color.black);

            lineY += space;
        }
        if (samples != null)
        {
            for (int i = 0; i < samples.Length; i++)
            {
                float lineX = width / samples.Length * i - offset;
                Debug.DrawLine(new Vector3(lineX, lineY, 0), new Vector3(lineX, samples[i] + lineY, 0), Color.green);
            }

            Debug.DrawLine(new Vector3(-offset, lineY, 0), new Vector3(offset, lineY, 0), Color.black);

            lineY += space;
        }
        if (shorts != null)
        {
            for (int i = 0; i < shorts.Length; i++)
            {
                float lineX = width / shorts.Length * i - offset;
                Debug.DrawLine(new Vector3(lineX, lineY, 0), new Vector3(lineX, lineY + shorts[i] / 32767f, 0), Color.yellow);
            }

            Debug.DrawLine(new Vector3(-offset, lineY, 0), new Vector3(offset, lineY, 0), Color.black);

            lineY += space;
        }
        if (newSamples != null)
        {
            for (int i = 0; i < newSamples.Length; i++)
            {
                float lineX = width / newSamples.Length * i - offset;
                Debug.DrawLine(new Vector3(lineX, lineY, 0), new Vector3(lineX, newSamples[i] + lineY, 0), Color.white);
            }

            Debug.DrawLine(new Vector3(-offset, lineY, 0), new Vector3(offset, lineY, 0), Color.black);

            lineY += space;
        }
    }
}
