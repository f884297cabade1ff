/*
 * Sends HTTP requests to the device at one base address and maps each kind of response. GetAsync
 * sends a GET with the caller's Accept value and returns null for 204, or for a 400 whose error
 * message is "no data". Otherwise it reads the body as an encrypted envelope, decrypts its Content
 * together with its Mac through CipherHelper, and deserializes the plaintext JSON into T. The two
 * PostAsync overloads send string or byte content and return either an XML-parsed VcdModel or the
 * raw response text. ResponselessAsync only checks the status. One HttpClient per instance serves
 * every call.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Lanretor.DeviceLink.Server.Cryptography;
using Lanretor.DeviceLink.Server.Devices.P230In2itive.Models;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.Vcd.Enums;
using Lanretor.Vcd.Helpers;
using Lanretor.Vcd.Models;

namespace Lanretor.DeviceLink.Server.Devices.P230In2itive
{
    /// <summary>
    /// HTTP client for the networked spirometer at the address of the P230DeviceUrl setting;
    /// responses to GET are decrypted JSON.
    /// </summary>
    public class P230DeviceHttpClient
    {
        private HttpClient Client { get; set; }

        private JsonSerializer JsonSerializer { get; set; }

        public P230DeviceHttpClient(JsonSerializer jsonSerializer, IOptions<Settings> settings)
        {
            JsonSerializer = jsonSerializer;

            // Relative URIs passed to the methods resolve against this base address; construction
            // throws if the setting is not a valid absolute URI.
            Client = new HttpClient() 
            {
                BaseAddress = new Uri(settings.Value.P230DeviceUrl)
            };

            // Sends the base address authority (host, plus port when it is not the default) as
            // Host on every request.
            Client.DefaultRequestHeaders.Add("Host",  Client.BaseAddress.Authority);
        }

        /// <summary>
        /// The class constraint lets the method return null when the device has no data.
        /// </summary>
        public async Task<T> GetAsync<T>(Uri uri, string messageFormat, CancellationToken cancellationToken = default) where T : class
        {
            using var request = new HttpRequestMessage(HttpMethod.Get, uri);
            request.Headers.Add("Accept", messageFormat);
            try
            {
                using var response = await Client.SendAsync(request, cancellationToken);

                if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                {
                    return null;
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    // A 400 body is read as the device's JSON error wrapper rather than as an
                    // encrypted envelope.
                    var errorMessage = JsonConvert.DeserializeObject<P230In2itiveErrorWrapper>(await response.Content.ReadAsStringAsync(cancellationToken));

                    // Only the exact text "no data" counts as an empty result. Any other message
                    // is thrown here and then rewrapped by the catch below as "Connection issue.".
                    if (errorMessage.Error.Message == "no data")
                    {
                        return null;
                    }

                    throw new HttpRequestException(errorMessage.Error.Message);
                }

                // Other non-success codes throw here and are also rewrapped by the catch below.
                response.EnsureSuccessStatusCode();

                using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);
                using var streamReader = new System.IO.StreamReader(stream);
                using var jsonTextReader = new JsonTextReader(streamReader);

                // The injected serializer reads the envelope straight from the stream; the
                // decrypted payload is parsed separately with JsonConvert.
                var encryptedResult = JsonSerializer.Deserialize<EncryptedJsonFile>(jsonTextReader);

                var decryptedJson = CipherHelper.Decrypt(encryptedResult.Content, "DEVICE_DATA_KEY_PLACEHOLDER", encryptedResult.Mac);

                return JsonConvert.DeserializeObject<T>(decryptedJson);
            }
            catch (HttpRequestException ex)
            {
                // Only failures whose inner message mentions "remote server" become
                // BadGatewayException. JSON, decryption and cancellation exceptions are not
                // HttpRequestException and pass through unchanged.
                if (ex.InnerException?.Message.Contains("remote server") == true)
                {
                    throw new Exceptions.BadGatewayException("Device is unavailable.", ex);
                }

                throw new HttpRequestException("Connection issue.", ex);
            }
        }

        /// <summary>
        /// This method has no catch, so a failed status surfaces as the plain HttpRequestException
        /// from EnsureSuccessStatusCode, not as the wrapped errors GetAsync throws.
        /// </summary>
        public async Task<VcdModel> PostAsync(Uri uri, string content, CancellationToken cancellationToken = default)
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request.Headers.Add("Accept", "application/xml");
            request.Content = new StringContent(content);

            using var response = await Client.SendAsync(request, cancellationToken);

            response.EnsureSuccessStatusCode();

            return ParseHelper.Parse<VcdModel>(await response.Content.ReadAsStringAsync(cancellationToken), ContentType.Xml);
        }

        /// <summary>
        /// Returns the response body as unparsed text, even though XML is requested.
        /// </summary>
        public async Task<string> PostAsync(Uri uri, byte[] content, CancellationToken cancellationToken = default)
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request.Content = new ByteArrayContent(content);
            request.Headers.Add("Accept", "application/xml");

            using var response = await Client.SendAsync(request, cancellationToken);

            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Sends a request with any method and discards the body; only a non-success status is
        /// reported, as an exception.
        /// </summary>
        public async Task ResponselessAsync(Uri uri, HttpMethod httpMethod, string messageFormat, CancellationToken cancellationToken = default)
        {
            using var request = new HttpRequestMessage(httpMethod, uri);
            request.Headers.Add("Accept", messageFormat);

            using var response = await Client.SendAsync(request, cancellationToken);

            response.EnsureSuccessStatusCode();
        }
    }
}
