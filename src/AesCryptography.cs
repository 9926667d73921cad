/*
 * Encrypts and decrypts save bytes with AES in CBC mode and PKCS7 padding. Both directions build
 * the same cipher through CreateAes, so Decrypt reads back exactly what Encrypt wrote.
 */
using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// セーブファイル (PDATA.bin) の暗号化。AES-128 CBC / PKCS7、鍵と IV は固定 (ファイル形式の一部なので変えない)。
/// </summary>
public class AesCryptography
{
	private const string AesKey = "kn06I7ySdHa2iq5u";	// 16 文字 = 128 bit
	private const string AesIV = "vIUrQRdn2E2cfO2Q";

	public byte[] Encrypt(byte[] data)
	{
		using (Aes aes = CreateAes())
		using (ICryptoTransform enc = aes.CreateEncryptor())
		{
			return enc.TransformFinalBlock(data, 0, data.Length);
		}
	}

	/// <summary>
	/// 暗号文でないもの (長さ違い、パディング不正) は FormatException。読めないセーブは新規ゲームになる。
	/// </summary>
	public byte[] Decrypt(byte[] data)
	{
		try
		{
			using (Aes aes = CreateAes())
			using (ICryptoTransform dec = aes.CreateDecryptor())
			{
				return dec.TransformFinalBlock(data, 0, data.Length);
			}
		}
		catch (CryptographicException e)
		{
			// Turning the CryptographicException into a FormatException gives callers one
			// exception type for unreadable data, and the cause is kept as the inner exception.
			throw new FormatException("暗号データが不正: " + e.Message, e);
		}
	}

	private Aes CreateAes()
	{
		Aes aes = Aes.Create();
		aes.Mode = CipherMode.CBC;
		aes.Padding = PaddingMode.PKCS7;
		// Each 16-character ASCII string gives 16 bytes, which is the 128-bit key size and the
		// block size CBC needs for its IV.
		aes.Key = Encoding.ASCII.GetBytes(AesKey);
		aes.IV = Encoding.ASCII.GetBytes(AesIV);
		return aes;
	}
}
