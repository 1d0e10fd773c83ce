/*
 * Encrypts and decrypts strings with Rijndael in CBC mode and returns Base64 text that carries the
 * IV in front of the ciphertext. Both directions get their cipher from GetAesEncryption, which
 * derives the same 256-bit key on every call from a fixed pass phrase and salt through PBKDF2.
 * Text encrypted by one instance can therefore be decrypted by any other. DeCryptString depends on
 * CryptString's layout: the first 16 bytes are the IV and the rest is the padded ciphertext.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace HomeControl.GeneralHelper
{
    public class CryptMethods
    {
        /// <summary>
        /// Block size in bits; 128 / 8 = 16 is the IV length that DeCryptString reads from the
        /// front of the buffer.
        /// </summary>
        private const int cmBlockSize = 128;
        private const int cmPassKeySize = 256;
        private const string cmHashAlgorithm = "SHA256";
        private const string cmPassKey = "PASSKEY_PLACEHOLDER";
        private const string cmSalt = "HomeControl.CryptMethods";

        public string GeneratePassKey(string InputPassKey)
        {
            int intIterations = 100000;
            byte[] arrSalt = Encoding.ASCII.GetBytes(cmSalt);
            var objDerivedPassword = new Rfc2898DeriveBytes(InputPassKey, arrSalt, intIterations, new HashAlgorithmName(cmHashAlgorithm));
            // PBKDF2 with 100000 iterations, SHA256 and a fixed ASCII salt, so the same input
            // always gives the same output; 23 bytes encode to 32 Base64 characters (8 groups of
            // 4), which GetAesEncryption turns into a 32-byte, 256-bit key.
            return Convert.ToBase64String(objDerivedPassword.GetBytes(23));
        }

        public string CryptString(string InputString)
        {
            try
            {
                RijndaelManaged objAlgorithm = GetAesEncryption();
                byte[] arrBuffer = Encoding.UTF8.GetBytes(InputString);
                // The random IV of each call goes before the ciphertext.
                return Convert.ToBase64String(objAlgorithm.IV.Concat(objAlgorithm.CreateEncryptor().TransformFinalBlock(arrBuffer, 0, arrBuffer.Length)).ToArray());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        public string DeCryptString(string CryptedString)
        {
            try
            {
                // Expects CryptString output; text that is not valid Base64, or that decodes to
                // too few bytes, throws and is logged and rethrown.
                byte[] arrBuffer = Convert.FromBase64CharArray(CryptedString.ToCharArray(), 0, CryptedString.Length);
                int intIvLength = cmBlockSize / 8;
                RijndaelManaged objAlgorithm = GetAesEncryption();
                ICryptoTransform objEncryptor = objAlgorithm.CreateDecryptor(objAlgorithm.Key, arrBuffer.Take(intIvLength).ToArray());
                return Encoding.UTF8.GetString(objEncryptor.TransformFinalBlock(arrBuffer, intIvLength, arrBuffer.Length - intIvLength));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }
        private RijndaelManaged GetAesEncryption()
        {
            var objEncryption = new RijndaelManaged
            {
                KeySize = cmPassKeySize,
                BlockSize = cmBlockSize,
                Mode = CipherMode.CBC,
                Padding = PaddingMode.ISO10126,
            };
            // The key is derived again on every call, so each encrypt or decrypt runs the full
            // 100000 PBKDF2 iterations.
            string strPaskKey = this.GeneratePassKey(cmPassKey);
            byte[] key = Encoding.UTF8.GetBytes(strPaskKey);
            objEncryption.Key = key;

            return objEncryption;
        }
    }
}
