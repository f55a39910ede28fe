/*
 * Provides string helpers: cutting text out between two markers, splitting on a string separator,
 * and RSA encryption to and from Base64 using a named key container.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin;

public static class StringHelper
{
	public static string GetBetween(string text, string start, string end)
	{
		// The end marker is searched only after the start marker, so "+(48) 000 (1)" with "(" and
		// ")" gives "48"; if either marker is missing, the result is an empty string.
		int from = text.IndexOf(start, StringComparison.Ordinal);
		if (from < 0) return "";
		from += start.Length;
		int to = text.IndexOf(end, from, StringComparison.Ordinal);
		return to < 0 ? "" : text.Substring(from, to - from);
	}

	public static string[] Split(this string text, string separator, StringSplitOptions options)
	{
		return text.Split(new[] { separator }, options);
	}

	public static string EncryptRSA(this string text, string key)
	{
		using var rsa = Rsa(key);
		// Passing false selects PKCS#1 v1.5 padding rather than OAEP, and DecryptRSA must use the
		// same padding.
		return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
	}

	public static string DecryptRSA(this string text, string key)
	{
		using var rsa = Rsa(key);
		return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
	}

	static RSACryptoServiceProvider Rsa(string key)
	{
		// A null or empty key selects the default key container, and any other key selects the
		// container of that name, so calls made with the same key share one key pair.
		return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key, Flags = string.IsNullOrEmpty(key) ? CspProviderFlags.UseDefaultKeyContainer : CspProviderFlags.NoFlags });
	}
}
