// Stands in for SpeexCodec of the Speex plug-in: the ICodec that AudioCompress uses, over
// libSpeex.Speex (the stand-in in stubs/Speex). It sits beside ICodec because the stand-ins
// cannot see the game's interface.
namespace libSpeex
{
    public class SpeexCodec : ICodec
    {
        /// <summary>Static; SpeexRecord sets it before each encode or decode.</summary>
        public static int Quality = 4;

        public byte[] Encode(byte[] data)
        {
            return new Speex(Quality).Encode(data);
        }

        public byte[] Decode(byte[] data)
        {
            return new Speex(Quality).Decode(data);
        }
    }
}
