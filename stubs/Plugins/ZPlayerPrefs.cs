// Replacement for the ZPlayerPrefs library, not the library itself: own code with only the calls
// the game makes. It keeps ints in PlayerPrefs, key and value encrypted with AES under a key
// derived from the password and salt given to Initialize.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class ZPlayerPrefs
{
    static Aes cipher;
    static byte[] iv;

    public static void Initialize(string newPassword, string newSalt)
    {
        byte[] derived = Rfc2898DeriveBytes.Pbkdf2(newPassword, Encoding.UTF8.GetBytes(newSalt), 1000, HashAlgorithmName.SHA256, 48);
        cipher = Aes.Create();
        cipher.Key = derived[..32];
        iv = derived[32..];
    }

    public static void SetInt(string key, int value) =>
        PlayerPrefs.SetString(Encrypt(key), Encrypt(value.ToString(CultureInfo.InvariantCulture)));

    /// <summary>0 when the key was never set.</summary>
    public static int GetInt(string key)
    {
        string stored = PlayerPrefs.GetString(Encrypt(key), null);
        return stored == null ? 0 : int.Parse(Decrypt(stored), CultureInfo.InvariantCulture);
    }

    public static void Save() => PlayerPrefs.Save();

    static string Encrypt(string text) => Convert.ToBase64String(cipher.EncryptCbc(Encoding.UTF8.GetBytes(text), iv));

    static string Decrypt(string text) => Encoding.UTF8.GetString(cipher.DecryptCbc(Convert.FromBase64String(text), iv));
}
