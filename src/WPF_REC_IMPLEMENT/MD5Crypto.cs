using System;
using System.Text;
using System.Security.Cryptography;

namespace PeldeRo.Libs
{
    public class MD5Crypto
    {
        string hash = "REPLACE_WITH_SECRET_KEY"; 

        public MD5Crypto() { }

        public MD5Crypto(string key)
        {
            hash = key;
        }
        public string Decrypt(string inData)
        {
            byte[] data = Convert.FromBase64String(inData);
            using (var md5 = new MD5CryptoServiceProvider())
            {
                var md5Key = md5.ComputeHash(Encoding.UTF8.GetBytes(hash));
                using (var transform = new TripleDESCryptoServiceProvider()
                {
                    Key = md5Key,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                })
                {
                    var decrypt = transform.CreateDecryptor();
                    var result = decrypt.TransformFinalBlock(data, 0, data.Length);
                    return Encoding.UTF8.GetString(result);
                }
            }           
        }

        public string Encrypt(string inData)
        {
            byte[] data = Encoding.UTF8.GetBytes(inData);
            using (var md5 = new MD5CryptoServiceProvider())
            {
                var md5Key = md5.ComputeHash(Encoding.UTF8.GetBytes(hash));
                using (var transform = new TripleDESCryptoServiceProvider()
                {
                    Key = md5Key,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                })
                {
                    var encrypt = transform.CreateEncryptor();
                    var result = encrypt.TransformFinalBlock(data, 0, data.Length);
                    return Convert.ToBase64String(result, 0, result.Length);
                }
            }
        }


    }
}
