using System;

namespace libSpeex
{
    /// <summary>
    /// Audio encoder Interface
    /// The lowest abstraction layer , for audio compression only , no Package processing .
    /// Every compression , decompression operation should be independent .
    /// </summary>
    public interface ICodec
    {
        /// <summary>
        /// Compression of audio
        /// </summary>
        /// <param name="data">Uncompressed audio data , need not pack the length</param>
        Byte[] Encode(byte[] data);

        /// <summary>
        /// Audio decompression
        /// </summary>
        /// <param name="data">A compressed audio data , do not package</param>
        /// <returns>Audio data obtained through decompression</returns>
        Byte[] Decode(byte[] data);
    }

	/// <summary>
	/// Same shape as ICodec but without its documented rules; implementers should not assume
	/// callers pack lengths or keep state between calls.
	/// </summary>
	public interface ICompress
	{
		/// <summary>
		/// Takes raw bytes and returns the compressed form.
		/// </summary>
		Byte[] Encode(Byte[] data);
		/// <summary>
		/// Must accept what Encode produced and return the original bytes.
		/// </summary>
		Byte[] Decode(Byte[] data);
	}
}
