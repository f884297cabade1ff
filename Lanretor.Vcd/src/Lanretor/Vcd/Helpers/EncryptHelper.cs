using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Lanretor.Vcd.Extensions;
using Lanretor.Vcd.Models;

namespace Lanretor.Vcd.Helpers
{
    public static class EncryptHelper
    {
        // The device-data key the devices decrypt with, as the server's device client has it.
        private const string DeviceDataKey = "DEVICE_DATA_KEY_PLACEHOLDER";

        /// <summary>
        /// Wraps the document in the envelope the devices read: AES-256-CBC with key and IV from
        /// PBKDF2-SHA1, and an MD5 MAC over the plain text.
        /// </summary>
        public static VcdEncryptedModel EncryptVcd(VcdModel model, string contentType)
        {
            var plain = contentType == "application/xml" ? model.ToXml() : JsonConvert.SerializeObject(model);

            using (var aes = Aes.Create())
            using (var md5 = MD5.Create())
            {
                var keyIv = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(DeviceDataKey), new byte[8], 1000, HashAlgorithmName.SHA1, 48);
                aes.Key = keyIv[..32];
                aes.IV = keyIv[32..48];
                var bytes = Encoding.UTF8.GetBytes(plain);

                return new VcdEncryptedModel
                {
                    IdRaw = model.IdRaw,
                    VersionRaw = model.VersionRaw,
                    Content = Convert.ToBase64String(aes.EncryptCbc(bytes, aes.IV, PaddingMode.PKCS7)),
                    Mac = Convert.ToBase64String(md5.ComputeHash(bytes))
                };
            }
        }
    }
}
