/*
 * Encrypts a string with a password into Base64 text and reverses it. Encrypt makes a random
 * 8-byte salt, derives the IV and then the key from the password with PBKDF2, and writes the salt
 * in clear followed by the Rijndael ciphertext of the UTF-16 text. Decrypt reads the salt from the
 * first 8 bytes and derives the IV and key in the same order, so both sides get matching values.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace CalnoTra {
/// <summary>
/// Encryption and Decryption.
/// </summary>
public sealed class Cryption
{
    public Cryption()
    {
    }
    /// <summary>
    /// Encript.
    /// </summary>
    public static string Encrypt(string data, string password)
    {
      if (string.IsNullOrEmpty(data)) throw new ArgumentException("No data given");
          if (string.IsNullOrEmpty(password)) throw new ArgumentException("No password given");
 
          // Create key for encrypting
          Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(password, 8);
 
          // Encrypt data
          Rijndael crypt = Rijndael.Create();
          // IV is taken before Key from one derived byte stream. Swapping the order here or in
          // Decrypt gives different bytes, and decryption fails. A 128-bit block gives a 16-byte
          // IV.
          crypt.IV = rfc.GetBytes(crypt.BlockSize / 8);
          crypt.Key = rfc.GetBytes(crypt.KeySize / 8);

          byte[] bytes = Encoding.Unicode.GetBytes(data);

          using (MemoryStream ms = new MemoryStream())
          {
               using (CryptoStream cs = new CryptoStream(ms, crypt.CreateEncryptor(), CryptoStreamMode.Write))
               {
                     // The salt goes straight into the memory stream before any ciphertext, so it
                     // forms the plain 8-byte prefix that Decrypt reads back.
                     ms.Write(rfc.Salt, 0, rfc.Salt.Length); 
                     cs.Write(bytes, 0, bytes.Length);
                     // Closing flushes the final padded block; reading the array before this would
                     // lose it.
                     cs.Close(); 
                     byte[] encrypted = ms.ToArray();
                     return Convert.ToBase64String(encrypted);
               }
          }
     }
     /// <summary>
     /// Decript.
     /// </summary>
     public static string Decrypt(string data, string password)
     {
             if (string.IsNullOrEmpty(data)) throw new ArgumentException("No data given");
              if (string.IsNullOrEmpty(password)) throw new ArgumentException("No password given");

              byte[] bytes = Convert.FromBase64String(data);
              if (bytes.Length < 8) throw new ArgumentException("Invalid input data");

              byte[] salt = new byte[8];
               for (int n = 0; n < salt.Length; n++) salt[n] = bytes[n];

              // Create key
              Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(password, salt);

              // Decrypt data 
              Rijndael crypt = Rijndael.Create();
              crypt.IV = rfc.GetBytes(crypt.BlockSize / 8);
              crypt.Key = rfc.GetBytes(crypt.KeySize / 8);

              using (MemoryStream ms = new MemoryStream())
               {
                 using (CryptoStream cs = new CryptoStream(ms, crypt.CreateDecryptor(), CryptoStreamMode.Write))
                 {
                     // Skips the 8-byte salt prefix and decrypts only the bytes after it.
                     cs.Write(bytes, 8, bytes.Length - 8);
                     cs.Close(); 
                     byte[] encrypted = ms.ToArray();
                     return Encoding.Unicode.GetString(encrypted); 
                }

             }
   }

}
}
