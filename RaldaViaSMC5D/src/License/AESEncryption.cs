/*
 * Encrypts a byte array with Rijndael (AES) under a caller-supplied key and IV and returns the
 * ciphertext; the key must have a length Rijndael accepts and the IV must be one block long, 16
 * bytes at the default block size.
 */
using System;
using System.Security.Cryptography;
using System.IO;
/// <summary>
/// Namespace RaldaVia.SMC5D.License
/// </summary>
namespace RaldaVia.SMC5D.License
{
    /// <summary>
    /// Hilfsklasse zur Verschluesselung
    /// </summary>
    public static class AESEncryption
    {
        /// <summary>
        /// Verschluesselung per AES
        /// </summary>
        public static Byte[] Encrypt(Byte[] clearData, Byte[] Key, Byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, 
                alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Closing the CryptoStream writes the final padded block into the MemoryStream, so the
            // array must be taken only after this.
            cs.Close();
            Byte[] V1 = ms.ToArray();
            return V1;
        }
    }
}
