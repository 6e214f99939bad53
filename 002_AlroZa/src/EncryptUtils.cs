/*
 * String and file helpers for MD5 hex digests, UTF-8 Base64 and a reversible byte shift. Both MD5
 * methods hash the bytes and write each digest byte as two lowercase hex digits, giving 32
 * characters.
 */
using System;
using System.Security;
using System.Text;
using System.Security.Cryptography;
using System.IO;

public static class EncryptUtils
{
	#region md5

	/// <summary>
	/// Returns null on any failure, such as a missing or unreadable file, rather than throwing.
	/// </summary>
	public static string GetFileMd5(string fileNme)
	{
		try
		{
			using (MD5 hasher = MD5.Create())
			{ 
				var md5 = hasher.ComputeHash(File.ReadAllBytes(fileNme));
				StringBuilder sBuilder = new StringBuilder();
				for (int i = 0; i < md5.Length; i++)
					sBuilder.Append(md5[i].ToString("x2"));
				return sBuilder.ToString();
			}
		}
		catch (Exception)
		{
			return null;
		}
	}
	
	public static string HashToMD5Hex(string sourceStr)
	{
		byte[] sourceBytes = Encoding.UTF8.GetBytes(sourceStr);

		Byte[] result;

		using (MD5 md5 = new MD5CryptoServiceProvider())
		{
			result = md5.ComputeHash(sourceBytes);
		}

		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < result.Length; i++)
		{
			sb.Append(result[i].ToString("x2"));
		}

		return sb.ToString();
	}
	
	#endregion
	
	#region base64
	public static string EncodeBase64(string source)
	{
		return Convert.ToBase64String(Encoding.UTF8.GetBytes(source));
	}
	
	public static string DecodeBase64(string source)
	{
		return Encoding.UTF8.GetString(Convert.FromBase64String(source));
	}
	#endregion
	
	#region 加密解密
	
	/// <summary>
	/// Adds one to every UTF-8 byte, wrapping 255 to 0, then decodes the bytes as UTF-8: "A" (0x41)
	/// becomes "B". Any exception, such as null text, gives an empty string.
	/// </summary>
	public static string SDEn(string text)
	{
		try
		{
			byte[] _encryptedData = Encoding.UTF8.GetBytes(text);
			for (int i = 0; i < _encryptedData.Length; i++)
			{
				if(_encryptedData[i] == 255)
				{
					_encryptedData[i] = 0;
				}
				else
				{
					_encryptedData[i]++;
				}
			}

			return Encoding.UTF8.GetString(_encryptedData);
		}
		catch (Exception)
		{	
			return string.Empty;
		}
	}


	/// <summary>
	/// Subtracts one from every byte, wrapping 0 to 255, which reverses the SDEn byte step.
	/// </summary>
	public static string SDDe(string text)
	{
		try
		{
			byte[] _encryptedData = Encoding.UTF8.GetBytes(text);
			for (int i = 0; i < _encryptedData.Length; i++)
			{
				if (_encryptedData[i] == 0)
				{
					_encryptedData[i] = 255;
				}
				else
				{
					_encryptedData[i]--;
				}
			}
			return Encoding.UTF8.GetString(_encryptedData);
		}
		catch (Exception)
		{
			return string.Empty;
		}
	}
	#endregion
}
