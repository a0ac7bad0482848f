/*
 * Shapes the licence server's JSON replies for activation, deactivation and status check, which
 * LicenseHttpClient reads with ReadFromJsonAsync. Property names are lowercase with underscores,
 * as in the reply, since the default System.Text.Json matching is case-sensitive.
 */
namespace LicensingClient
{
    public sealed class ActivateResponse
    {
        public bool activated { get; set; }
        public bool success { get; set; }
        public Data? data { get; set; }
        public string? code { get; set; }
        public string? error { get; set; }
    }
    public sealed class DeactivateResponse
    {
        public bool deactivated { get; set; }
        public bool success { get; set; }
        public string? code { get; set; }
        public string? error { get; set; }
    }
    public class StatusCheckResponse
    {
        public string? status_check { get; set; }
        public bool success { get; set; }
        public Data? data { get; set; }
        public string? code { get; set; }
        public string? error { get; set; }
    }
    public class Data
    {
        /// <summary>
        /// Callers read only the first resource; a null or empty array makes them use default dates
        /// and an empty product name.
        /// </summary>
        public Resource[]? resources { get; set; }
      }
    public class Resource
    {
        /// <summary>
        /// Both timestamps are strings holding Unix seconds, which callers parse with
        /// long.TryParse.
        /// </summary>
        public string? access_expires { get; set; } // Null = never expires!
        public string? access_granted { get; set; }
        public string? product_title { get; set; }
    }
}
