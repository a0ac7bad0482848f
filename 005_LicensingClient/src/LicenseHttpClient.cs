/*
 * Talks to a licence server over HTTPS to activate, deactivate and status-check a product licence,
 * using GET requests with query-string parameters. ActivateAsync builds a new LicenseFile from the
 * server reply and saves it. DeactivateAsync and StatusCheckAsync first load the saved file to get
 * the key, product and instance, then delete or refresh it. All three share one static HttpClient
 * and turn server dates from Unix seconds into UTC dates. Errors go to the optional logger, and
 * callers get null or false.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace LicensingClient
{
    public sealed partial class LicenseHttpClient
    {
        /// <summary>
        /// One HttpClient is shared by every instance of this class, so connections are reused
        /// across calls.
        /// </summary>
        private static readonly HttpClient _client = new HttpClient();
        private readonly string _baseUrl;

        public LicenseHttpClient(string baseUrl)
        {
            if (!baseUrl.StartsWith("https://"))
                throw new ArgumentException($"The base URL must start with https://, current value: '{baseUrl}'", nameof(baseUrl));
            _baseUrl = baseUrl;
            if (!_baseUrl.EndsWith('/'))
                _baseUrl += "/";
        }

        public async Task<LicenseFile?> ActivateAsync(string licenseKey, string productId, string version, Action<string>? errorLogger = null)
        {
            try
            {
                var instanceId = GetInstanceId();
                var instanceName = Environment.MachineName;
                // Activation adds the version and machine name to the common query; both are
                // URL-encoded like the other values.
                var requestUri = $"{BuildRequestUri("activate", licenseKey, productId, instanceId)}&version={UrlEncoder.Default.Encode(version)}&object={UrlEncoder.Default.Encode(instanceName)}";
                var response = await _client.GetAsync(requestUri);
                if (!response.IsSuccessStatusCode)
                {
                    errorLogger?.Invoke($"License server error: {response.ReasonPhrase}");
                    return null;
                }
                var activateResponse = await response.Content.ReadFromJsonAsync<ActivateResponse>();
                // A reply counts only if success is true and activated is true; otherwise the
                // server's error text, or a generic message, is logged.
                if (activateResponse != null && activateResponse.success)
                {
                    if (activateResponse.activated)
                    {
                        var license = new LicenseFile()
                        {
                            Active = activateResponse.activated,
                            LicenseKey = licenseKey,
                            ProductId = productId,

                            ProductVersion = version,
                            InstanceId = instanceId,
                            InstanceName = instanceName,
                        };
                        license.ProductName = activateResponse.data?.resources?.Length > 0 ? activateResponse.data.resources[0].product_title ?? string.Empty : string.Empty;
                        // A missing, unparseable or zero access_granted falls back to today's UTC
                        // date.
                        license.ActivationDate = activateResponse.data?.resources?.Length > 0 && long.TryParse(activateResponse.data.resources[0].access_granted, out long accessGranted) && accessGranted != 0 ? DateTimeOffset.FromUnixTimeSeconds(accessGranted).Date : DateTime.UtcNow.Date;
                        // A missing, unparseable or zero access_expires, for example "0" or an
                        // empty string, becomes DateTime.MaxValue.Date, so IsValid's expiry test
                        // always passes.
                        license.ExpirationDate = activateResponse.data?.resources?.Length > 0 && long.TryParse(activateResponse.data.resources[0].access_expires, out long accessExpires) && accessExpires != 0 ? DateTimeOffset.FromUnixTimeSeconds(accessExpires).Date : DateTime.MaxValue.Date; // Null = never expires!
                        license.LastStatusCheckDate = DateTime.UtcNow.Date;
                        // Activation succeeds only if the local file is written, so a server-side
                        // activation can still return null here.
                        if (license.Write())
                        {
                            return license;
                        }
                        else
                        {
                            errorLogger?.Invoke("Failed to save local license file");
                        }
                    }
                    else
                    {
                        errorLogger?.Invoke(activateResponse.error ?? "Unknown license server error");
                    }
                }
                else
                {
                    errorLogger?.Invoke(activateResponse?.error ?? "Unknown license server error");
                }
            }
            catch (Exception exc)
            {
                errorLogger?.Invoke($"Internal error: {exc.InnerException?.Message ?? exc.Message}");
            }
            return null;
        }

        /// <summary>
        /// Unlike the other two calls, this one has no catch block, so network or JSON errors
        /// propagate to the caller.
        /// </summary>
        public async Task<bool> DeactivateAsync(string productId, Action<string>? errorLogger = null)
        {
            var license = LicenseFile.Read(productId);
            if (license == null)
            {
                errorLogger?.Invoke("Failed to read local license file");
                return false;
            }
            var requestUri = BuildRequestUri("deactivate", license.LicenseKey, license.ProductId, license.InstanceId) ?? "";
            var response = await _client.GetAsync(requestUri);
            if (!response.IsSuccessStatusCode)
            {
                errorLogger?.Invoke($"License server error: {response.ReasonPhrase}");
                return false;
            }
            var deactivateResponse = await response.Content.ReadFromJsonAsync<DeactivateResponse>();
            if (deactivateResponse != null && deactivateResponse.success)
            {
                // A successful reply with deactivated false still returns true, and the local file
                // is kept.
                if (deactivateResponse.deactivated)
                {
                    LicenseFile.Delete(productId);
                }
                return true;
            }
            else
            {
                errorLogger?.Invoke(deactivateResponse?.error ?? "Unknown license server error");
            }
            return false;
        }

        /// <summary>
        /// Refreshes a saved licence from the server and rewrites it, returning the updated record,
        /// or null on failure.
        /// </summary>
        public async Task<LicenseFile?> StatusCheckAsync(string productId, Action<string>? errorLogger = null)
        {
            try
            {
                var license = LicenseFile.Read(productId);
                if (license == null)
                {
                    errorLogger?.Invoke("Failed to read local license file");
                    return null;
                }
                var requestUri = BuildRequestUri("status", license.LicenseKey, license.ProductId, license.InstanceId) ?? "";
                var response = await _client.GetAsync(requestUri);
                if (!response.IsSuccessStatusCode)
                {
                    // Grace rule: with the last check on day D, a non-success HTTP status on day
                    // D+89 still returns the cached licence, but on day D+90 it returns null.
                    // Exceptions such as no network at all go to the catch block instead and
                    // return null.
                    if (license.IsValid && license.LastStatusCheckDate.AddDays(90) > DateTime.UtcNow.Date) // Let the user take their time to be online before asking for status check
                    {
                        return license; // Just keep old data if this is only a temporary failure when doing status check
                    }
                    else
                    {
                        errorLogger?.Invoke($"License server error: {response.ReasonPhrase}");
                        return null;
                    }
                }
                var statusResponse = await response.Content.ReadFromJsonAsync<StatusCheckResponse>();
                if (statusResponse != null && statusResponse.success)
                {
                    // Any status text other than "active", including null, marks the licence
                    // inactive; the record is still saved.
                    license.Active = statusResponse.status_check == "active";
                    license.ProductName = statusResponse.data?.resources?.Length > 0 ? statusResponse.data.resources[0].product_title ?? string.Empty : string.Empty;
                    license.ActivationDate = statusResponse.data?.resources?.Length > 0 && long.TryParse(statusResponse.data.resources[0].access_granted, out long accessGranted) && accessGranted != 0 ? DateTimeOffset.FromUnixTimeSeconds(accessGranted).Date : DateTime.UtcNow.Date;
                    license.ExpirationDate = statusResponse.data?.resources?.Length > 0 && long.TryParse(statusResponse.data.resources[0].access_expires, out long accessExpires) && accessExpires != 0 ? DateTimeOffset.FromUnixTimeSeconds(accessExpires).Date : DateTime.MaxValue.Date; // Null = never expires!
                    license.LastStatusCheckDate = DateTime.UtcNow.Date;
                    // If saving fails, the method returns null without logging anything.
                    if (license.Write())
                    {
                        return license;
                    }
                }
                else
                {
                    errorLogger?.Invoke(statusResponse?.error ?? "Unknown license server error");
                }
            }
            catch (Exception exc)
            {
                errorLogger?.Invoke($"Internal error: {exc.InnerException?.Message ?? exc.Message}");
            }
            return null;
        }

        /// <summary>
        /// Builds the shared query: the action plus URL-encoded key, product and instance, appended
        /// to the base URL, which already ends with '/'.
        /// </summary>
        private string BuildRequestUri(string action, string licenseKey, string productId, string instanceId)
        {
            return $"{_baseUrl}?wc-api=wc-am-api&wc_am_action={action}&license_key={UrlEncoder.Default.Encode(licenseKey)}&product_id={UrlEncoder.Default.Encode(productId)}&instance={UrlEncoder.Default.Encode(instanceId)}";
        }
    }
}
