using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ExcelAddIn1
{
    public class SymmetricEncryptionDecryptionManager
    {
        public static string Encrypt(string data, string key)
        {
            // Convert the initialization vector into byte array
            byte[] iv = Encoding.ASCII.GetBytes("abcede0123456789");

            // The UTF-8 bytes of the key must number 16, 24 or 32, or setting Key throws;
            // "0123456789abcdef" gives AES-128, while a 20-character key fails. The IV string is
            // 16 ASCII bytes, one AES block.
            using (Aes aesProvider = Aes.Create())
            {
                // Specify the key as byte array
                aesProvider.Key = Encoding.UTF8.GetBytes(key);
                // Specify the initialization vector(IV)
                aesProvider.IV = iv;

                // Create an encryptor using our encryption key and initialization vector
                ICryptoTransform encryptor = aesProvider.CreateEncryptor(aesProvider.Key, aesProvider.IV);

                using (MemoryStream memory = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memory, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter sw = new StreamWriter(cryptoStream))
                        {
                            // Write the data to memory
                            sw.Write(data);
                        }
                        // The writer has been disposed by this point, which also closes the crypto
                        // stream and writes the final padded block; ToArray still works on the
                        // closed memory stream, but reading earlier would drop that block.
                        return Convert.ToBase64String(memory.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Needs the same key and IV that Encrypt used. Input that is not Base64 throws a
        /// FormatException.
        /// </summary>
        public static string Decrypt(string cipherText, string key)
        {
            // Convert the initalization vector into bytes array
            byte[] iv = Encoding.ASCII.GetBytes("abcede0123456789");
            // Convert the data into bytes array
            byte[] buffer = Convert.FromBase64String(cipherText);

            using (Aes aesProvider = Aes.Create())
            {
                // Specify the key as bytes array
                aesProvider.Key = Encoding.UTF8.GetBytes(key);
                // Specify the initialization vector(IV)
                aesProvider.IV = iv;

                // Create a decryptor using our encryption key and initailization vector
                ICryptoTransform decryptor = aesProvider.CreateDecryptor(aesProvider.Key, aesProvider.IV);
                using (MemoryStream memory = new MemoryStream(buffer))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memory, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader sr = new StreamReader(cryptoStream))
                        {
                            // Read the decrypted bytes from the decrypting stream and place them in a string
                            return sr.ReadToEnd();
                        }
                    }
                }
            }
        }
    }
}
