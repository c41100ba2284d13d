// Stands in for the Speex voice codec plug-in: libSpeex.Speex. Its ICodec face, SpeexCodec, sits
// beside the game's ICodec in 002_RALSAVO/src/libSpeex (the rest of that namespace is the game's).
// No package serves Speex, so this is a plain codec of its own: 16-bit little-endian PCM in, one
// logarithmically companded byte per sample out (sign bit, 7 bits of magnitude), and back. Lossy
// like Speex, half the size.
using System;

namespace libSpeex
{
    public class Speex
    {
        const double Mu = 255.0;

        /// <summary>Held only: this codec has one rate whatever the quality asked for.</summary>
        public int Quality;

        public Speex(int quality)
        {
            Quality = quality;
        }

        /// <summary>Two bytes of PCM per sample in, one byte per sample out; an odd last byte is dropped.</summary>
        public byte[] Encode(byte[] pcm)
        {
            byte[] outData = new byte[pcm.Length / 2];
            for (int i = 0; i < outData.Length; i++)
            {
                int s = (short)(pcm[i * 2] | (pcm[i * 2 + 1] << 8));
                double y = Math.Log(1.0 + Mu * Math.Abs(s) / 32768.0) / Math.Log(1.0 + Mu);
                outData[i] = (byte)((s < 0 ? 0x80 : 0) | (int)Math.Round(y * 127.0));
            }
            return outData;
        }

        public byte[] Decode(byte[] data)
        {
            byte[] pcm = new byte[data.Length * 2];
            for (int i = 0; i < data.Length; i++)
            {
                double x = (Math.Pow(1.0 + Mu, (data[i] & 0x7f) / 127.0) - 1.0) / Mu;
                int s = (int)Math.Round(x * 32767.0);
                if ((data[i] & 0x80) != 0)
                    s = -s;
                pcm[i * 2] = (byte)(s & 0xff);
                pcm[i * 2 + 1] = (byte)((s >> 8) & 0xff);
            }
            return pcm;
        }
    }
}
