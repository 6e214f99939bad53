/*
 * Gzip compression and decompression of byte arrays and Base64 strings. Compress and the
 * one-argument Decompress use System.IO.Compression. DecompressString and the Decompress overload
 * that takes a start index read through SharpZipLib's GZipInputStream, skipping startIndex leading
 * bytes before the gzip data.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;


public static class GzipUtils
{

	public static byte[] Decompress(byte[] bytes)
	{
		// Null or empty input is returned as is.
		if (bytes == null || bytes.Length == 0)
		{
			return bytes;
		}

		using (var mmsCompressed = new MemoryStream(bytes))
		{
			using (var mmsDecompressed = new MemoryStream())
			{
				using (var gzipStream = new GZipStream(mmsCompressed, CompressionMode.Decompress))
				{
					gzipStream.CopyTo(mmsDecompressed);
				}

				return mmsDecompressed.ToArray();
			}
		}
	}

	public static byte[] Compress(byte[] bytes)
	{
		if (bytes == null || bytes.Length == 0)
		{
			return bytes;
		}

		using (var mmsCompressor = new MemoryStream())
		{
			// The gzip stream is disposed before ToArray so its final block and trailer are
			// flushed into the buffer.
			using (var gzipStream = new GZipStream(mmsCompressor, CompressionMode.Compress))
			{
				gzipStream.Write(bytes, 0, bytes.Length);
			}

			return mmsCompressor.ToArray();
		}
	}

	/// <summary>
	/// 解压去掉.gz的message
	/// </summary>
	/// <param name="zippedString"></param>
    /// <param name="startIndex"></param>
	/// <returns></returns>
	public static string DecompressString(string zippedString, int startIndex = 0)
	{
		// Input is Base64 text of gzip data; blank input gives "", and the inflated bytes are
		// decoded as UTF-8.
		if (string.IsNullOrEmpty(zippedString) || zippedString.Length == 0)
		{
			return "";
		}

		var gzip = Convert.FromBase64String(zippedString);
		return Encoding.UTF8.GetString(Decompress(gzip, startIndex));
	}

	/// <summary>
	/// 解压去掉.gz消息
	/// </summary>
	/// <param name="zippedData"></param>
    /// <param name="startIndex"></param>
	/// <returns></returns>
	public static byte[] Decompress(byte[] zippedData, int startIndex = 0)
	{
		// Reads in 1024-byte chunks until Read returns 0; a read failure is printed to the console
		// and rethrown.
		GZipInputStream gzi = new GZipInputStream(
			new MemoryStream(zippedData, startIndex, zippedData.Length - startIndex));
		MemoryStream output = new MemoryStream();
		int count;
		byte[] data = new byte[1024];
		while (true)
		{
			try
			{
				count = gzi.Read(data, 0, data.Length);
				if (count > 0)
				{
					output.Write(data, 0, count);
				}
				else
				{
					break;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
		}

		gzi.Close();
		return output.ToArray();
	}

	/// <summary>
	/// GZip 压缩字符串
	/// </summary>
	/// <param name="rawString"></param>
	/// <returns></returns>
	public static string GZipCompressString(string rawString)
	{
		// Compresses the UTF-8 bytes and returns them as Base64, the inverse of DecompressString
		// with startIndex 0.
		if (string.IsNullOrEmpty(rawString) || rawString.Length == 0)
		{
			return "";
		}

		return Convert.ToBase64String(Compress(Encoding.UTF8.GetBytes(rawString)));
	}
}
