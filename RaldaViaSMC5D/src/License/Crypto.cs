/*
 * Offers two separate schemes: a string encoding that XORs each UTF-8 byte with 2, and DES
 * encryption of byte arrays with a caller-supplied key and IV. The XOR pair is symmetric, so
 * Decrypting(byte[]) undoes Encrypting(string), and the DES pair matches when both calls get the
 * same key and IV. Both DES methods share one algorithm instance and set its Key and IV before
 * each transform.
 */
using System.Security.Cryptography;
using System.IO;
using System.Text;
/// <summary>
/// Namespace RaldaVia.SMC5D.License
/// </summary>
namespace RaldaVia.SMC5D.License
{
    /// <summary>
    /// Funktionen zur Veschlüsselung
    /// </summary>
    public class Crypto
    {
        /// <summary>
        /// DES takes an 8-byte key and an 8-byte IV; other lengths make the Key or IV setter throw
        /// a CryptographicException.
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService = new DESCryptoServiceProvider();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Crypto(){}

        /// <summary>
        /// Verschluesselung einer Zeichenkette.
        /// </summary>
        /// <param name="aString">Lizenzschluessel.</param>
        /// <returns>Verschluesselter Lizenzschluessel.</returns>
        public byte[] Encrypting(string aString){
            byte[] myEncrypted = Encoding.UTF8.GetBytes(aString);
            for(int i = 0; i < myEncrypted.Length; i++){
                // Example: 'A' (0x41) XOR 2 gives 0x43 ('C'), and XOR 2 again restores 0x41.
                myEncrypted[i] = (byte)(myEncrypted[i] ^ 2);
            }
            return(myEncrypted);
        }

        /// <summary>
        /// Entschluesselung eines Bytearrays
        /// </summary>
        public string Decrypting(byte[] aBytes){
            // Null or empty input yields an empty string rather than an exception.
            if(aBytes != null && aBytes.Length != 0){
                byte[] myDecrypted = new byte[aBytes.Length];
                for(int i = 0; i < aBytes.Length; i++){
                    myDecrypted[i] = aBytes[i];
                    myDecrypted[i] = (byte)(myDecrypted[i] ^ 2);
                }
                return(Encoding.UTF8.GetString(myDecrypted));
            }else{
                return("");
            }
        }

        /// <summary>
        /// Verschluesselung eines Bytearrays per DES
        /// </summary>
        public byte[] Encrypting(byte[] aSource, byte[] aKey, byte[] aIV){
            MemoryStream Target = new MemoryStream();
            mobjCryptoService.Key = aKey;
            mobjCryptoService.IV = aIV;
            ICryptoTransform Encryptor = mobjCryptoService.CreateEncryptor();
            CryptoStream EncryptStream = new CryptoStream(Target, Encryptor, CryptoStreamMode.Write);
            EncryptStream.Write(aSource, 0, aSource.Length);
            // FlushFinalBlock writes the last block with its padding; without it the ciphertext
            // would be cut short.
            EncryptStream.FlushFinalBlock();
            Target.Close();
            return(Target.ToArray());
        }

        /// <summary>
        /// Entschluesslung eines DES-kodierten Bytearrays
        /// </summary>
        public string Decrypting(byte[] aSource, byte[] aKey, byte[] aIV){
            MemoryStream aSourceMemory = new MemoryStream(aSource, 0, aSource.Length);
            mobjCryptoService.Key = aKey;
            mobjCryptoService.IV = aIV;
            ICryptoTransform Decryptor = mobjCryptoService.CreateDecryptor();
            CryptoStream DecryptStream = new CryptoStream(aSourceMemory, Decryptor, CryptoStreamMode.Read);
            // The decrypted bytes are decoded as text by StreamReader, UTF-8 by default, and
            // returned as one string.
            StreamReader Reader = new StreamReader(DecryptStream);
            return(Reader.ReadToEnd());
        }
    }
}
