/*
 * Turns a string into bytes by writing it through a StreamWriter, which encodes with that writer's
 * default encoding.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	public static class ByteUtility
	{
		/// <summary>
		/// Converts a string to a byte array
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static byte[] ConvertToBytes(string text)
		{
			byte[] bytes;

			using (var memStream = new MemoryStream())
			{
				using (var writer = new StreamWriter(memStream))
				{
					writer.Write(text);
					writer.Flush();
					memStream.Flush();

					bytes = new byte[memStream.Length];
					// GetBuffer can be longer than the data written, so only the first Length
					// bytes are copied.
					Array.Copy(memStream.GetBuffer(), bytes, memStream.Length);
				}
			}

			return bytes;
		}
	}
}
