using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IxsaVo.Rest.Utils
{
    /// <summary>
    /// Encrypts a value with the key shared with the ERP. Without salt the same value always gives
    /// the same text, which the ERP compares with its own; with salt, a random IV leads the text.
    /// </summary>
    public static class CipherUtility
    {
        private const string SharedKey = "IxsaVo.Rest/ERP user key";
        private static readonly byte[] KeySalt = Encoding.ASCII.GetBytes("IxsaVo50.Kernel");

        public static string Encrypt<T>(string value, bool includeSalt) where T : SymmetricAlgorithm, new()
        {
            using (var algorithm = new T())
            using (var keyBytes = new Rfc2898DeriveBytes(SharedKey, KeySalt, 1000))
            {
                algorithm.Key = keyBytes.GetBytes(algorithm.KeySize / 8);
                algorithm.IV = keyBytes.GetBytes(algorithm.BlockSize / 8);
                if (includeSalt)
                    algorithm.GenerateIV();

                using (var encryptor = algorithm.CreateEncryptor())
                {
                    var plain = Encoding.UTF8.GetBytes(value);
                    var cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    return Convert.ToBase64String(includeSalt ? algorithm.IV.Concat(cipher).ToArray() : cipher);
                }
            }
        }
    }
}
