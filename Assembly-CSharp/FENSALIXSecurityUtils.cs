/*
 * Encrypts and decrypts strings with Rijndael in CBC mode; Encrypt returns Base64 text and Decrypt
 * takes it. Both directions derive a 32-byte key from the shared password and salt with
 * Rfc2898DeriveBytes and use the same IV constant, so these values must match for a round trip to
 * work. Zero padding fills the last block, which is why Decrypt trims trailing null characters.
 * Plaintext that itself ends in nulls loses them.
 */
using UnityEngine;
using System.Text;
using System.IO;

using System;
using System.Security.Cryptography;

public class FENSALIXSecurityUtils
{

    public static String Encrypt(String plainText)
    {
        byte[] PlainText = System.Text.Encoding.UTF8.GetBytes(plainText);
        byte[] Password = new Rfc2898DeriveBytes(FensalixSecurityDef.PasswordHash, System.Text.Encoding.ASCII.GetBytes(FensalixSecurityDef.SaltKey)).GetBytes(32);

        var RijndaelKey = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros };
        // RijndaelManaged defaults to a 128-bit block, so the ASCII IV must be exactly 16 bytes.
        var Encryptor = RijndaelKey.CreateEncryptor(Password, System.Text.Encoding.ASCII.GetBytes(FensalixSecurityDef.VIKey));

        byte[] EncryptedStream;

        using (var mStream = new MemoryStream())
        {
            using (var cStream = new CryptoStream(mStream, Encryptor, CryptoStreamMode.Write))
            {
                cStream.Write(PlainText, 0, PlainText.Length);
                cStream.FlushFinalBlock();
                // The array is taken after FlushFinalBlock so that it includes the final padded
                // block.
                EncryptedStream = mStream.ToArray();
                cStream.Close();
            }
            mStream.Close();
        }

        return Convert.ToBase64String(EncryptedStream);
    }

    public static String Decrypt(String encryptedText)
    {
        byte[] EncryptedText = System.Convert.FromBase64String(encryptedText);
        byte[] Password = new Rfc2898DeriveBytes(FensalixSecurityDef.PasswordHash, System.Text.Encoding.ASCII.GetBytes(FensalixSecurityDef.SaltKey)).GetBytes(32);

        var RijndaelKey = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros };
        var Decryptor = RijndaelKey.CreateDecryptor(Password, System.Text.Encoding.ASCII.GetBytes(FensalixSecurityDef.VIKey));

        var mStream = new MemoryStream(EncryptedText);
        var cStream = new CryptoStream(mStream, Decryptor, CryptoStreamMode.Read);
        // Sized to the ciphertext length, which is enough because zero padding never makes the
        // plaintext longer than the ciphertext.
        byte[] PlainText = new byte[EncryptedText.Length];
        int DecryptedCount = cStream.Read(PlainText, 0, PlainText.Length);
        mStream.Close();
        cStream.Close();
        return System.Text.Encoding.UTF8.GetString(PlainText, 0, DecryptedCount).TrimEnd("\0".ToCharArray());
    }
}

/// <summary>
/// Holds the password, salt and IV strings that both Encrypt and Decrypt read.
/// </summary>
public class FensalixSecurityDef
{
    public static readonly string PasswordHash = "PASSWORD_PLACEHOLDER";
    public static readonly string SaltKey = "SALT_PLACEHOLDER";
    public static readonly string VIKey = "IV_PLACEHOLDER16";

}
