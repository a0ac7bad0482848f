/*
 * Builds and exposes the protobuf file descriptor for a .proto schema that is embedded in the
 * class as serialized bytes. The static constructor decodes those bytes and links them against the
 * descriptors of the files the schema imports. The result is stored once in a static field, and
 * the read-only Descriptor property returns it. Code that inspects the schema at runtime uses that
 * property, and other generated reflection classes can pass it in as a dependency. The runtime
 * guarantees the constructor finishes before the first read, so callers never need to initialise
 * anything themselves.
 */
namespace Kvaser.CanKing.Protos.Measurement {
  /// <summary>
  /// Being static, the class holds no per-instance state, and its one descriptor is shared by the
  /// whole process. The static constructor is the only code that writes it.
  /// </summary>
  public static class MeasurementServiceReflection
  {
    /// <summary>
    /// The static constructor assigns this field exactly once and nothing writes it afterwards. It
    /// cannot be null when read through Descriptor unless construction threw, and in that case the
    /// read throws instead of returning.
    /// </summary>
    private static global::Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// The first access to this property triggers the static constructor. If decoding or linking
    /// failed, every access throws TypeInitializationException rather than returning a partial
    /// descriptor. Reads after a successful build cost only a field load, because the descriptor is
    /// never rebuilt.
    /// </summary>
    public static global::Google.Protobuf.Reflection.FileDescriptor Descriptor
    {
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this constructor at most once, under its type-initialisation lock, so
    /// concurrent first readers of Descriptor all see the same fully built object. Any exception
    /// thrown here makes the class unusable for the rest of the process.
    /// </summary>
    static MeasurementServiceReflection()
    {
      // The serialized FileDescriptorProto is stored as a base64 text split into fixed-width
      // chunks. string.Concat joins the chunks back into one string before decoding, so chunk
      // boundaries carry no meaning and fall anywhere in the encoding. Convert.FromBase64String
      // throws FormatException if the joined text is not valid base64, for example if a chunk is
      // edited or truncated. The resulting bytes are only meaningful to the protobuf parser in
      // FromGeneratedCode, which reads them as a binary descriptor message.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChltZWFzdXJlbWVudF9zZXJ2aWNlLnByb3RvEhJtZWFzdXJlbWVudHNlcnZp",
            "Y2UaG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoSZnJhbWVfcGFyYW1z",
            "LnByb3RvGhNzdGF0dXNfcGFyYW1zLnByb3RvGhptZWFzdXJlbWVudF9zZXR0",
            "aW5ncy5wcm90bxoYbWVhc3VyZW1lbnRfcGFyYW1zLnByb3RvMo8sChJNZWFz",
            "dXJlbWVudFNlcnZpY2USVwoSU3Vic2NyaWJlRm9yRXZlbnRzEhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5GicubWVhc3VyZW1lbnRwYXJhbXMuTWVhc3VyZW1l",
            "bnRFdmVudEFyZ3MwARJHChVVbnN1YnNjcmliZUZyb21FdmVudHMSFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHkaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSVwoQ",
            "U3Vic2NyaWJlRm9yRGF0YRIqLm1lYXN1cmVtZW50cGFyYW1zLlN1YnNjcmli",
            "ZUZvckRhdGFSZXF1ZXN0GhMuZnJhbWVwYXJhbXMuRnJhbWVzKAEwARJFChNV",
            "bnN1YnNjcmliZUZyb21EYXRhEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5EkoKElN1YnNjcmliZUZvclN0YXR1cxIW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoaLnN0YXR1c3BhcmFtcy5Ob2RlU3Rh",
            "dHVzZXMwARJHChVVbnN1YnNjcmliZUZyb21TdGF0dXMSFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSSwoLQ2xlYXJT",
            "dGF0dXMSJC5tZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJJCghHZXRTZXR1cBIWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRolLm1lYXN1cmVtZW50c2V0dGluZ3MuTWVhc3VyZW1l",
            "bnRTZXR1cBJRCghTZXRTZXR1cBItLm1lYXN1cmVtZW50cGFyYW1zLlNldE1l",
            "YXN1cmVtZW50U2V0dXBSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "EkoKD0dldE9ubGluZVN0YXR1cxIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRof",
            "Lm1lYXN1cmVtZW50cGFyYW1zLk9ubGluZVN0YXR1cxJqChpBZGRBbGxDb25u",
            "ZWN0ZWRDYW5DaGFubmVscxI0Lm1lYXN1cmVtZW50cGFyYW1zLkFkZEFsbENv",
            "bm5lY3RlZENhbkNoYW5uZWxzUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5F",
            "bXB0eRJqChpBZGRBbGxDb25uZWN0ZWRMaW5DaGFubmVscxI0Lm1lYXN1cmVt",
            "ZW50cGFyYW1zLkFkZEFsbENvbm5lY3RlZExpbkNoYW5uZWxzUmVxdWVzdBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJQCglBZGRTb3VyY2USKy5tZWFzdXJl",
            "bWVudHBhcmFtcy5BZGRPclVwZGF0ZVNvdXJjZVJlcXVlc3QaFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkSVwoJR2V0U291cmNlEiQubWVhc3VyZW1lbnRwYXJh",
            "bXMuSWRlbnRpZmllclJlcXVlc3QaJC5tZWFzdXJlbWVudHBhcmFtcy5HZXRT",
            "b3VyY2VSZXNwb25zZRJTCgxVcGRhdGVTb3VyY2USKy5tZWFzdXJlbWVudHBh",
            "cmFtcy5BZGRPclVwZGF0ZVNvdXJjZVJlcXVlc3QaFi5nb29nbGUucHJvdG9i",
            "dWYuRW1wdHkSTAoMRGVsZXRlU291cmNlEiQubWVhc3VyZW1lbnRwYXJhbXMu",
            "SWRlbnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSXgoQ",
            "QWRkRGF0YVByb2Nlc3NvchIyLm1lYXN1cmVtZW50cGFyYW1zLkFkZE9yVXBk",
            "YXRlRGF0YVByb2Nlc3NvclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSZQoQR2V0RGF0YVByb2Nlc3NvchIkLm1lYXN1cmVtZW50cGFyYW1zLklk",
            "ZW50aWZpZXJSZXF1ZXN0GisubWVhc3VyZW1lbnRwYXJhbXMuR2V0RGF0YVBy",
            "b2Nlc3NvclJlc3BvbnNlEmEKE1VwZGF0ZURhdGFQcm9jZXNzb3ISMi5tZWFz",
            "dXJlbWVudHBhcmFtcy5BZGRPclVwZGF0ZURhdGFQcm9jZXNzb3JSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElMKE0RlbGV0ZURhdGFQcm9jZXNz",
            "b3ISJC5tZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRJQCglBZGRUYXJnZXQSKy5tZWFzdXJlbWVu",
            "dHBhcmFtcy5BZGRPclVwZGF0ZVRhcmdldFJlcXVlc3QaFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkSVwoJR2V0VGFyZ2V0EiQubWVhc3VyZW1lbnRwYXJhbXMu",
            "SWRlbnRpZmllclJlcXVlc3QaJC5tZWFzdXJlbWVudHBhcmFtcy5HZXRUYXJn",
            "ZXRSZXNwb25zZRJTCgxVcGRhdGVUYXJnZXQSKy5tZWFzdXJlbWVudHBhcmFt",
            "cy5BZGRPclVwZGF0ZVRhcmdldFJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkSTAoMRGVsZXRlVGFyZ2V0EiQubWVhc3VyZW1lbnRwYXJhbXMuSWRl",
            "bnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSTgoMQ29u",
            "bmVjdE5vZGVzEiYubWVhc3VyZW1lbnRwYXJhbXMuQ29ubmVjdE5vZGVzUmVx",
            "dWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJUCg9EaXNjb25uZWN0Tm9k",
            "ZXMSKS5tZWFzdXJlbWVudHBhcmFtcy5EaXNjb25uZWN0Tm9kZXNSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkoKCkVuYWJsZU5vZGUSJC5tZWFz",
            "dXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRJLCgtEaXNhYmxlTm9kZRIkLm1lYXN1cmVtZW50cGFyYW1z",
            "LklkZW50aWZpZXJSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkwK",
            "DFN0YXJ0Q2hhbm5lbBIkLm1lYXN1cmVtZW50cGFyYW1zLklkZW50aWZpZXJS",
            "ZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EksKC1N0b3BDaGFubmVs",
            "EiQubWVhc3VyZW1lbnRwYXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHkSQgoQU3RhcnRNZWFzdXJlbWVudBIWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJBCg9T",
            "dG9wTWVhc3VyZW1lbnQSFi5nb29nbGUucHJvdG9idWYuRW1wdHkaFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHkSTAoLU2VuZE1lc3NhZ2USJS5tZWFzdXJlbWVu",
            "dHBhcmFtcy5TZW5kTWVzc2FnZVJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkSTgoMU2VuZE1lc3NhZ2VzEiYubWVhc3VyZW1lbnRwYXJhbXMuU2Vu",
            "ZE1lc3NhZ2VzUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJaChJT",
            "ZW5kTGluV2FrZXVwRnJhbWUSLC5tZWFzdXJlbWVudHBhcmFtcy5TZW5kTGlu",
            "V2FrZXVwRnJhbWVSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElgK",
            "EVJlcXVlc3RMaW5NZXNzYWdlEisubWVhc3VyZW1lbnRwYXJhbXMuUmVxdWVz",
            "dExpbk1lc3NhZ2VSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElYK",
            "EFVwZGF0ZUxpbk1lc3NhZ2USKi5tZWFzdXJlbWVudHBhcmFtcy5VcGRhdGVM",
            "aW5NZXNzYWdlUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJUCg9D",
            "bGVhckxpbk1lc3NhZ2USKS5tZWFzdXJlbWVudHBhcmFtcy5DbGVhckxpbk1l",
            "c3NhZ2VSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EoYBChlTdGFy",
            "dFBlcmlvZGljVHJhbnNtaXNzaW9uEjMubWVhc3VyZW1lbnRwYXJhbXMuU3Rh",
            "cnRQZXJpb2RpY1RyYW5zbWlzc2lvblJlcXVlc3QaNC5tZWFzdXJlbWVudHBh",
            "cmFtcy5TdGFydFBlcmlvZGljVHJhbnNtaXNzaW9uUmVzcG9uc2USagoaVXBk",
            "YXRlUGVyaW9kaWNUcmFuc21pc3Npb24SNC5tZWFzdXJlbWVudHBhcmFtcy5V",
            "cGRhdGVQZXJpb2RpY1RyYW5zbWlzc2lvblJlcXVlc3QaFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkSWAoYU3RvcFBlcmlvZGljVHJhbnNtaXNzaW9uEiQubWVh",
            "c3VyZW1lbnRwYXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkSYgoNUXVldWVNZXNzYWdlcxInLm1lYXN1cmVtZW50cGFy",
            "YW1zLlF1ZXVlTWVzc2FnZXNSZXF1ZXN0GigubWVhc3VyZW1lbnRwYXJhbXMu",
            "UXVldWVNZXNzYWdlc1Jlc3BvbnNlElYKFlN0b3BRdWV1ZWRUcmFuc21pc3Np",
            "b24SJC5tZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRJjChZHZXRRdWV1ZWRUcmFuc21pc3Npb25z",
            "EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GjEubWVhc3VyZW1lbnRwYXJhbXMu",
            "R2V0UXVldWVkVHJhbnNtaXNzaW9uc1Jlc3BvbnNlEk4KDlN0YXJ0TG9nUmVw",
            "bGF5EiQubWVhc3VyZW1lbnRwYXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHkSTQoNU3RvcExvZ1JlcGxheRIkLm1lYXN1",
            "cmVtZW50cGFyYW1zLklkZW50aWZpZXJSZXF1ZXN0GhYuZ29vZ2xlLnByb3Rv",
            "YnVmLkVtcHR5ElUKFVN0YXJ0VHJhZmZpY0dlbmVyYXRvchIkLm1lYXN1cmVt",
            "ZW50cGFyYW1zLklkZW50aWZpZXJSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5ElQKFFN0b3BUcmFmZmljR2VuZXJhdG9yEiQubWVhc3VyZW1lbnRw",
            "YXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSbgoRR2V0TG9nRmlsZUZvcm1hdHMSKy5tZWFzdXJlbWVudHBhcmFtcy5H",
            "ZXRMb2dGaWxlRm9ybWF0c1JlcXVlc3QaLC5tZWFzdXJlbWVudHBhcmFtcy5H",
            "ZXRMb2dGaWxlRm9ybWF0c1Jlc3BvbnNlEloKE0dldEZyYW1lRGVmaW5pdGlv",
            "bnMSJC5tZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBodLmZy",
            "YW1lcGFyYW1zLkZyYW1lRGVmaW5pdGlvbnMSoQEKIkdldFNjaGVkdWxlVGFi",
            "bGVzRnJvbURhdGFiYXNlRmlsZXMSPC5tZWFzdXJlbWVudHBhcmFtcy5HZXRT",
            "Y2hlZHVsZVRhYmxlc0Zyb21EYXRhYmFzZUZpbGVzUmVxdWVzdBo9Lm1lYXN1",
            "cmVtZW50cGFyYW1zLkdldFNjaGVkdWxlVGFibGVzRnJvbURhdGFiYXNlRmls",
            "ZXNSZXNwb25zZRJ9ChZHZXRDaGFubmVsc0Zyb21Mb2dGaWxlEjAubWVhc3Vy",
            "ZW1lbnRwYXJhbXMuR2V0Q2hhbm5lbHNGcm9tTG9nRmlsZVJlcXVlc3QaMS5t",
            "ZWFzdXJlbWVudHBhcmFtcy5HZXRDaGFubmVsc0Zyb21Mb2dGaWxlUmVzcG9u",
            "c2USjwEKHEdldFNpZ25hbERhdGFGcm9tTWVzc2FnZURhdGESNi5tZWFzdXJl",
            "bWVudHBhcmFtcy5HZXRTaWduYWxEYXRhRnJvbU1lc3NhZ2VEYXRhUmVxdWVz",
            "dBo3Lm1lYXN1cmVtZW50cGFyYW1zLkdldFNpZ25hbERhdGFGcm9tTWVzc2Fn",
            "ZURhdGFSZXNwb25zZRKJAQoaU2V0U2lnbmFsRGF0YVRvTWVzc2FnZURhdGES",
            "NC5tZWFzdXJlbWVudHBhcmFtcy5TZXRTaWduYWxEYXRhVG9NZXNzYWdlRGF0",
            "YVJlcXVlc3QaNS5tZWFzdXJlbWVudHBhcmFtcy5TZXRTaWduYWxEYXRhVG9N",
            "ZXNzYWdlRGF0YVJlc3BvbnNlEm0KHEdldERhdGFGcmFtZXNCZWZvcmVUaW1l",
            "c3RhbXASNi5tZWFzdXJlbWVudHBhcmFtcy5HZXREYXRhRnJhbWVzQmVmb3Jl",
            "VGltZXN0YW1wUmVxdWVzdBoTLmZyYW1lcGFyYW1zLkZyYW1lczABEnEKHkdl",
            "dERhdGFGcmFtZXNCZXR3ZWVuVGltZXN0YW1wcxI4Lm1lYXN1cmVtZW50cGFy",
            "YW1zLkdldERhdGFGcmFtZXNCZXR3ZWVuVGltZXN0YW1wc1JlcXVlc3QaEy5m",
            "cmFtZXBhcmFtcy5GcmFtZXMwARJwChFHZXRGcmFtZUVudmVsb3BlcxIrLm1l",
            "YXN1cmVtZW50cGFyYW1zLkdldEZyYW1lRW52ZWxvcGVzUmVxdWVzdBosLm1l",
            "YXN1cmVtZW50cGFyYW1zLkdldEZyYW1lRW52ZWxvcGVzUmVzcG9uc2UwARJz",
            "Ch5HZXRBdmFpbGFibGVGcmFtZVByb3BlcnR5TmFtZXMSFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkaOS5tZWFzdXJlbWVudHBhcmFtcy5HZXRBdmFpbGFibGVG",
            "cmFtZVByb3BlcnR5TmFtZXNSZXNwb25zZRKMAQobR2V0UHJvdG9jb2xzSW5E",
            "YXRhYmFzZUZpbGVzEjUubWVhc3VyZW1lbnRwYXJhbXMuR2V0UHJvdG9jb2xz",
            "SW5EYXRhYmFzZUZpbGVzUmVxdWVzdBo2Lm1lYXN1cmVtZW50cGFyYW1zLkdl",
            "dFByb3RvY29sc0luRGF0YWJhc2VGaWxlc1Jlc3BvbnNlEnQKE1J1bkV4dGVu",
            "c2lvbkNvbW1hbmQSLS5tZWFzdXJlbWVudHBhcmFtcy5SdW5FeHRlbnNpb25D",
            "b21tYW5kUmVxdWVzdBouLm1lYXN1cmVtZW50cGFyYW1zLlJ1bkV4dGVuc2lv",
            "bkNvbW1hbmRSZXNwb25zZUIkqgIhS3Zhc2VyLkNhbktpbmcuUHJvdG9zLk1l",
            "YXN1cmVtZW50YgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves every type name the schema refers to
      // against the dependency descriptors passed here. The library compares this array with the
      // import list inside the serialized data, both by count and by file name in order.
      // Reordering, adding or dropping an entry therefore makes the build throw. Reading each
      // dependency's Descriptor property runs that class's own static constructor first, so
      // dependencies are fully built before this one is linked. The three nulls in
      // GeneratedClrTypeInfo mean no generated CLR message, enum or extension types are bound to
      // this descriptor. It therefore carries schema information only and creates no message
      // parsers.
      descriptor = global::Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new global::Google.Protobuf.Reflection.FileDescriptor[] {
            global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor,
            global::Kvaser.CanKing.Protos.Frame.FrameParamsReflection.Descriptor,
            global::Kvaser.CanKing.Protos.Status.StatusParamsReflection.Descriptor,
            MeasurementSettingsReflection.Descriptor,
            MeasurementParamsReflection.Descriptor,
          },
          new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, null));
    }
  }
}
