using System;
using System.Security.Cryptography;
using System.Text;

namespace HomeControl.GeneralHelper
{
    public class CryptMethods
    {
        private const int cmBlockSize = 512;
        private const int cmPassKeySize = 256;
        private const string cmHashAlgorithm = "SHA1";
        private const string cmPassKey = "PASSKEY_PLACEHOLDER";

        public string GeneratePassKey(string InputPassKey)
        {
            int intIterations = 2;
            byte[] arrSalt = Encoding.ASCII.GetBytes(InputPassKey);
            var objDerivedPassword = new PasswordDeriveBytes(InputPassKey, arrSalt, cmHashAlgorithm, intIterations);
            return Convert.ToBase64String(objDerivedPassword.GetBytes(23));
        }

        public string CryptString(string InputString)
        {
            try
            {
                RijndaelManaged objAlgorithm = GetAesEncryption();
                byte[] arrBuffer = Encoding.UTF8.GetBytes(InputString);
                return Convert.ToBase64String(objAlgorithm.CreateEncryptor().TransformFinalBlock(arrBuffer, 0, arrBuffer.Length));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return InputString;
            }
        }

        public string DeCryptString(string CryptedString)
        {
            try
            {
                ICryptoTransform objEncryptor = GetAesEncryption().CreateDecryptor();
                byte[] arrBuffer = Convert.FromBase64CharArray(CryptedString.ToCharArray(), 0, CryptedString.Length);
                return Encoding.UTF8.GetString(objEncryptor.TransformFinalBlock(arrBuffer, 0, arrBuffer.Length));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return CryptedString;
            }
        }
        private RijndaelManaged GetAesEncryption()
        {
            var objEncryption = new RijndaelManaged
            {
                KeySize = cmPassKeySize,
                BlockSize = cmBlockSize,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.ISO10126,
            };
            string strPaskKey = this.GeneratePassKey(cmPassKey);
            byte[] key = Encoding.UTF8.GetBytes(strPaskKey);
            objEncryption.Key = key;

            return objEncryption;
        }
    }
}
