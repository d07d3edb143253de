using System.Security.Cryptography;
using System.Text;

namespace Qualedor.Encryption.Encryptions;

/// <summary>
/// AES-GCM encryption of text: Base64 of nonce, tag and cipher text.
/// The key is the SHA-256 of the installation's secret, set in the environment variable QUALEDOR_ENCRYPTION_KEY
/// </summary>
public static class AES
{
    /// <summary>
    /// The layout is a 12-byte nonce, a 16-byte tag, then cipher text as long as the UTF-8 text.
    /// For example, 5 bytes of text give 33 bytes, or 44 Base64 characters.
    /// </summary>
    private const int NonceSize = 12;
    private const int TagSize = 16;

    /// <summary>
    /// The key is read on every call, so a changed variable applies from the next call.
    /// </summary>
    private static byte[] Key => SHA256.HashData(Encoding.UTF8.GetBytes(Environment.GetEnvironmentVariable("QUALEDOR_ENCRYPTION_KEY")
        ?? throw new InvalidOperationException("QUALEDOR_ENCRYPTION_KEY is not set")));

    public static string EncryptString(string text)
    {
        var plain = Encoding.UTF8.GetBytes(text);
        var data = new byte[NonceSize + TagSize + plain.Length];
        // A fresh random nonce means the same text encrypts differently each time.
        RandomNumberGenerator.Fill(data.AsSpan(0, NonceSize));

        using var aes = new AesGcm(Key, TagSize);
        aes.Encrypt(data.AsSpan(0, NonceSize), plain, data.AsSpan(NonceSize + TagSize), data.AsSpan(NonceSize, TagSize));

        return Convert.ToBase64String(data);
    }

    /// <summary>
    /// Decrypts what <see cref="EncryptString"/> made; any other text throws
    /// </summary>
    public static string DecryptString(string text)
    {
        var data = Convert.FromBase64String(text);
        // Input shorter than 28 bytes throws here; a wrong key or altered data fails the tag
        // check.
        var plain = new byte[data.Length - NonceSize - TagSize];
        using var aes = new AesGcm(Key, TagSize);
        aes.Decrypt(data.AsSpan(0, NonceSize), data.AsSpan(NonceSize + TagSize), data.AsSpan(NonceSize, TagSize), plain);

        return Encoding.UTF8.GetString(plain);
    }
}
