/*
 * Keeps one encrypted JSON licence record per product under a shared application-data folder, with
 * the product id as the file name. Write serialises the public properties, encrypts them with
 * LicenseEncryption and replaces any existing file. Read reverses this, and ReadAll does so for
 * every file in the folder. The file methods swallow exceptions and report failure as null, false
 * or a skipped entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace LicensingClient
{
    public sealed class LicenseFile
    {
        #region Properties

        [JsonIgnore]
        private static readonly string _directory = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Kvaser", "licenses");
        /// <summary>
        /// Properties without JsonIgnore make up the stored JSON, so adding or renaming one changes
        /// the file format that Read must parse.
        /// </summary>
        public string LicenseKey { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string ProductName { get; set; } = string.Empty;
        public string ProductVersion { get; set; } = string.Empty;
        public string InstanceId { get; set; } = string.Empty;
        public string InstanceName { get; set; } = string.Empty;
        public bool Active { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public DateTime LastStatusCheckDate { get; set; }

        /// <summary>
        /// Every date is compared with today's UTC date. With today as day D, the record is valid
        /// only if activation is on or before D, expiry is on or after D, the last check is not in
        /// the future, Active is true and the required strings are non-empty.
        /// </summary>
        [JsonIgnore]
        public bool IsValid =>
            Active && LicenseKey != string.Empty && ProductId != string.Empty && ProductName != string.Empty && InstanceId != string.Empty && InstanceName != string.Empty &&
            ActivationDate <= DateTime.UtcNow.Date && ExpirationDate >= DateTime.UtcNow.Date && LastStatusCheckDate <= DateTime.UtcNow.Date;

        #endregion

        /// <summary>
        /// Any I/O error is ignored, so a caller cannot tell whether the file was removed.
        /// </summary>
        public static void Delete(string productId)
        {
            try
            {
                var path = Path.Combine(_directory, productId);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns null both for a missing file and for any failure to decrypt or parse, so a
        /// corrupt file looks the same as no licence.
        /// </summary>
        public static LicenseFile? Read(string productId)
        {
            try
            {
                var path = Path.Combine(_directory, productId);
                if (!File.Exists(path))
                {
                    return null;
                }
                var encryption = new LicenseEncryption();
                var cipher = File.ReadAllBytes(path);
                var plainText = encryption.Decrypt(cipher);
                return JsonSerializer.Deserialize<LicenseFile>(plainText);
            }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Each file name is passed to Read as a product id; files that cannot be read are left
        /// out, and a missing folder gives an empty list.
        /// </summary>
        public static IList<LicenseFile> ReadAll()
        {
            var licenses = new List<LicenseFile>();
            if (!Directory.Exists(_directory))
            {
                return licenses;
            }
            foreach (var path in Directory.GetFiles(_directory))
            {
                try
                {
                    var license = Read(Path.GetFileName(path));
                    if (license != null)
                    {
                        licenses.Add(license);
                    }
                }
                catch (Exception)
                { }
            }
            return licenses;
        }

        /// <summary>
        /// Returns false without touching disk when ProductId is null, empty or whitespace, since
        /// ProductId becomes the file name.
        /// </summary>
        public bool Write()
        {
            if (string.IsNullOrWhiteSpace(ProductId))
            {
                return false;
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(_directory) && !Directory.Exists(_directory))
                {
                    Directory.CreateDirectory(_directory);
                }
                var path = Path.Combine(_directory, ProductId);
                // Any old file for this product is deleted first, then the new encrypted bytes are
                // written in its place.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                var encryption = new LicenseEncryption();
                var jsonText = JsonSerializer.Serialize(this);
                var cipher = encryption.Encrypt(jsonText);
                File.WriteAllBytes(path, cipher);
                return true;
            }
            catch (Exception)
            { }
            return false;
        }
    }
}
