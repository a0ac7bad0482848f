/*
 * Encrypts and decrypts licence text with AES under one 32-byte key, made by hashing a fixed
 * prefix plus the instance id from LicenseHttpClient. Encrypt prepends a fresh random IV to the
 * ciphertext, and Decrypt reads that IV back from the front, so a blob written by one serves as
 * input to the other.
 */
using DeviceId;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace LicensingClient
{
    internal sealed class LicenseEncryption
    {
        private readonly byte[] _key;

        /// <summary>
        /// The AES-256 key is derived from this machine, so a licence file written here reads back
        /// here only.
        /// </summary>
        public LicenseEncryption()
        {
            // SHA-256 yields exactly 32 bytes, which is the AES-256 key size, so the hash can be
            // used as the key directly.
            _key = SHA256.HashData(System.Text.Encoding.UTF8.GetBytes("license-file:" + LicenseHttpClient.GetInstanceId()));
        }

        #region Decryption

        public string Decrypt(byte[] cipherText)
        {
            using (var aes = Aes.Create())
            {
                using (var ms = new MemoryStream(cipherText))
                {
                    // BlockSize is 128 bits, so the IV is the first 16 bytes of the blob; the rest
                    // is ciphertext.
                    var iv = new byte[aes.BlockSize / 8];
                    ms.Read(iv, 0, iv.Length);
                    aes.IV = iv;
                    aes.Key = _key;
                    var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                    using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    using (var sr = new StreamReader(cs))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
        }

        #endregion

        #region Encryption

        public byte[] Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                aes.GenerateIV();
                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                using (var ms = new MemoryStream())
                {
                    // The output layout is the 16-byte IV, then the ciphertext padded to whole
                    // 16-byte blocks; for example, 20 bytes of UTF-8 text give 32 bytes of
                    // ciphertext and a 48-byte result.
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    using (var sr = new StreamWriter(cs))
                    {
                        sr.Write(plainText);
                    }
                    // The writer is disposed before this line, which flushes the final padded
                    // block; reading the array earlier would lose it.
                    return ms.ToArray();
                }
            }
        }

        #endregion
    }
}
