/*
 * Turns text into Base64 AES ciphertext and back, with key and IV both derived by
 * Rfc2898DeriveBytes from a passphrase and a fixed salt. Encrypt and Decrypt use a passphrase held
 * in the code. The DynPassword pair takes the passphrase from the caller and first reduces it to
 * its first five allowed characters. Because the IV comes from the same derivation as the key,
 * equal text under an equal passphrase always yields equal ciphertext, and each decrypt needs the
 * passphrase its encrypt used.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.CSharp;

namespace ExcelAddIn1
{
    class EncryptionHelper
    {
        public static string Encrypt(string clearText)
        {
            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            // Text is encoded as UTF-16 (Encoding.Unicode), so the decrypt side must decode with
            // the same encoding.
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(EncryptionKey, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 });
                // The constructor's defaults apply, 1000 iterations of HMAC-SHA1. The 32-byte
                // AES-256 key is drawn first and the 16-byte IV next from one stream, and Decrypt
                // draws in the same order; swapping the calls would derive a different pair.
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing the CryptoStream writes the final padded block, so ms.ToArray
                        // must come after it or the output would be a block short.
                        cs.Close();
                    }
                    clearText = Convert.ToBase64String(ms.ToArray());
                }
            }
            return clearText;
        }

        public static string Decrypt(string cipherText)
        {
            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            // Restores '+' characters that arrived as spaces, as happens when Base64 passes
            // through URL or form decoding. Input that is still not Base64 throws FormatException,
            // and a wrong passphrase or altered bytes usually fail the padding check with a
            // CryptographicException.
            cipherText = cipherText.Replace(" ", "+");
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(EncryptionKey, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 });
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(ms.ToArray());
                }
            }
            return cipherText;

        }

        public static string EncryptDynPassword(string clearText, string encryptionKey)
        {

            // Keeps only letters, digits, '.' and '_', then the first five of them: "my-key.01x"
            // becomes "mykey.01x" and then "mykey". Fewer than five remaining characters make
            // Substring throw ArgumentOutOfRangeException, and keys sharing the first five kept
            // characters encrypt alike.
            encryptionKey = Regex.Replace(encryptionKey, @"[^0-9a-zA-Z\._]", "").Substring(0,5);
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(encryptionKey, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 });
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        cs.Close();
                    }
                    clearText = Convert.ToBase64String(ms.ToArray());
                }
            }
            return clearText;
        }

        public static string DecryptDynPassword(string cipherText, string encryptionKey)
        {
            // Reduces the passphrase exactly as EncryptDynPassword does, so both sides derive the
            // same key and IV.
            encryptionKey = Regex.Replace(encryptionKey, @"[^0-9a-zA-Z\._]", "").Substring(0, 5);
            cipherText = cipherText.Replace(" ", "+");
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(encryptionKey, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 });
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(ms.ToArray());
                }
            }
            return cipherText;

        }
    }
}
