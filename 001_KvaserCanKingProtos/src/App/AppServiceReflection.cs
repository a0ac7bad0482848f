#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace Kvaser.CanKing.Protos.App {
  public static class AppServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for app_service.proto</summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs the static constructor before this getter first executes, so a caller never
    /// sees the field before it is assigned; if initialization threw, every access fails with
    /// TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The CLR runs this once per application domain and blocks other threads until it finishes, so
    /// the descriptor is built exactly once.
    /// </summary>
    static AppServiceReflection() {
      // The chunks must be concatenated in their exact order before decoding, since Base64 is only
      // valid for the joined text; any change to a chunk can make FromBase64String throw
      // FormatException or yield bytes that fail to parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFhcHBfc2VydmljZS5wcm90bxIKYXBwc2VydmljZRobZ29vZ2xlL3Byb3Rv",
            "YnVmL2VtcHR5LnByb3RvGhBhcHBfcGFyYW1zLnByb3RvMr0MCgpBcHBTZXJ2",
            "aWNlEkcKElN1YnNjcmliZUZvckV2ZW50cxIWLmdvb2dsZS5wcm90b2J1Zi5F",
            "bXB0eRoXLmFwcHBhcmFtcy5BcHBFdmVudEFyZ3MwARJHChVVbnN1YnNjcmli",
            "ZUZyb21FdmVudHMSFi5nb29nbGUucHJvdG9idWYuRW1wdHkaFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkSSwoXU3Vic2NyaWJlRm9yTG9nTWVzc2FnZXMSFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHkaFi5hcHBwYXJhbXMuTG9nTWVzc2FnZXMw",
            "ARJMChpVbnN1YnNjcmliZUZyb21Mb2dNZXNzYWdlcxIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJFCgtHZXRMb2dM",
            "ZXZlbBIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoeLmFwcHBhcmFtcy5HZXRM",
            "b2dMZXZlbFJlc3BvbnNlEkQKC1NldExvZ0xldmVsEh0uYXBwcGFyYW1zLlNl",
            "dExvZ0xldmVsUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRI6CghT",
            "aHV0ZG93bhIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRJQChBJbnN0YWxsRXh0ZW5zaW9uEiIuYXBwcGFyYW1zLklu",
            "c3RhbGxFeHRlbnNpb25SZXF1ZXN0GhguYXBwcGFyYW1zLkV4dGVuc2lvbklu",
            "Zm8SUgoSVW5pbnN0YWxsRXh0ZW5zaW9uEiQuYXBwcGFyYW1zLlVuaW5zdGFs",
            "bEV4dGVuc2lvblJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSSwoW",
            "R2V0SW5zdGFsbGVkRXh0ZW5zaW9ucxIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eRoZLmFwcHBhcmFtcy5FeHRlbnNpb25JbmZvcxJQChBHZXRFeHRlbnNpb25J",
            "bmZvEiIuYXBwcGFyYW1zLkdldEV4dGVuc2lvbkluZm9SZXF1ZXN0GhguYXBw",
            "cGFyYW1zLkV4dGVuc2lvbkluZm8SRQoLR2V0TGljZW5zZXMSFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkaHi5hcHBwYXJhbXMuR2V0TGljZW5zZXNSZXNwb25z",
            "ZRJTCg9BY3RpdmF0ZUxpY2Vuc2USIS5hcHBwYXJhbXMuQWN0aXZhdGVMaWNl",
            "bnNlUmVxdWVzdBodLmFwcHBhcmFtcy5MaWNlbnNlSW5mb3JtYXRpb24SUAoM",
            "Q2hlY2tMaWNlbnNlEiEuYXBwcGFyYW1zLkFjdGl2YXRlTGljZW5zZVJlcXVl",
            "c3QaHS5hcHBwYXJhbXMuTGljZW5zZUluZm9ybWF0aW9uElsKEENoZWNrRW50",
            "aXRsZW1lbnQSIi5hcHBwYXJhbXMuQ2hlY2tFbnRpdGxlbWVudFJlcXVlc3Qa",
            "Iy5hcHBwYXJhbXMuQ2hlY2tFbnRpdGxlbWVudFJlc3BvbnNlEj8KCEdldEFi",
            "b3V0EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhsuYXBwcGFyYW1zLkFib3V0",
            "SW5mb3JtYXRpb24SZAoTR2VuZXJhdGVDZXJ0aWZpY2F0ZRIlLmFwcHBhcmFt",
            "cy5HZW5lcmF0ZUNlcnRpZmljYXRlUmVxdWVzdBomLmFwcHBhcmFtcy5HZW5l",
            "cmF0ZUNlcnRpZmljYXRlUmVzcG9uc2USXAoXRW5hYmxlUmVtb3RlQ29ubmVj",
            "dGlvbnMSKS5hcHBwYXJhbXMuRW5hYmxlUmVtb3RlQ29ubmVjdGlvbnNSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkoKGERpc2FibGVSZW1vdGVD",
            "b25uZWN0aW9ucxIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRJYChpHZXRSZW1vdGVDb25uZWN0aW9uc0NvbmZpZxIW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoiLmFwcHBhcmFtcy5SZW1vdGVDb25u",
            "ZWN0aW9uc0NvbmZpZ0IcqgIZS3Zhc2VyLkNhbktpbmcuUHJvdG9zLkFwcGIG",
            "cHJvdG8z"));
      // Reading the two dependency Descriptor properties triggers their own static initializers
      // first, so referenced types resolve; the three nulls register no extensions, enums or
      // message classes for this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Kvaser.CanKing.Protos.App.AppParamsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}
#endregion Designer generated code
