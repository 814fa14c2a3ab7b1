using System;
using System.Linq;
using System.Security.Cryptography;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	public static class HashingUtility
	{
		/// <summary>
		/// Converts a string into an repeatable hash that is represented by a <see cref="long" /> value.  If string generates 
		/// the same value every time, its not truly a hash. So given the same string a hash value will be generated. If you need to obsfuscate
		/// since the same string is given the same results, do not use this method.
		/// </summary>
		/// <param name="text">Text to create a hash value from.</param>
		/// <param name="size">The size of the hash to generate [1-8].</param>
		/// <returns>
		/// Returns a <see cref="long" /> value that represents the hash of the text passed in.
		/// </returns>
		public static long CreateReproducibleHash(string text, int size)
		{
			// At most 8 bytes fit into a long.
			int min = 1;
			int max = 8;

			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");
			if (size < min || size > max)
				throw new ArgumentOutOfRangeException("size", string.Format("Size is out of the range {0}-{1}", min, max));

			long rtn = 0;

			byte[] bytes = ByteUtility.ConvertToBytes(text);

			MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();

			byte[] hash = md5Provider.ComputeHash(bytes);

			// Bytes are packed little-endian: with size 2 and hash bytes 0x12, 0x34 the result is
			// 0x3412.
			for (int i = 0; i < size; i++)
			{
				// With size 8 a high last byte sets the sign bit, so the result can be negative.
				rtn += ((long)hash[i] << (8 * i));
			}

			return rtn;
		}
	}
}
