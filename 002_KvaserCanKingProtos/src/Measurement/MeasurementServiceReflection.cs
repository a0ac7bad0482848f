#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Measurement {

  /// <summary>Holder for reflection information generated from MeasurementService.proto</summary>
  public static partial class MeasurementServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for MeasurementService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor. The runtime runs that constructor before
      // the first access to any static member, so callers never see an unbuilt value. If the
      // constructor threw, every later access raises TypeInitializationException instead of
      // returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is written in the static constructor and read only through
    /// the property getter.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor exactly once, on the first access to the class, and blocks
    /// other threads until it finishes. Building the descriptor is therefore thread-safe without
    /// any locking here. The dependency Descriptor properties used below run their own static
    /// constructors first. If this file's descriptor were ever part of a circular chain, that
    /// ordering is where it would fail.
    /// </summary>
    static MeasurementServiceReflection() {
      // The long base64 text is split into fixed-width chunks only so it fits in source lines.
      // string.Concat joins them back into one base64 string before decoding. The decoded bytes
      // are a serialized descriptor that FromGeneratedCode parses. If any chunk is changed,
      // dropped or reordered, decoding throws FormatException or parsing throws, in either case
      // during type initialization. That would make the whole class unusable, so the chunks must
      // be edited only by regenerating them together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChltZWFzdXJlbWVudF9zZXJ2aWNlLnByb3RvEhJtZWFzdXJlbWVudHNlcnZp",
            "Y2UaG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoTY29tbW9uX3BhcmFt",
            "cy5wcm90bxoSZnJhbWVfcGFyYW1zLnByb3RvGhNzdGF0dXNfcGFyYW1zLnBy",
            "b3RvGhptZWFzdXJlbWVudF9zZXR0aW5ncy5wcm90bxoYbWVhc3VyZW1lbnRf",
            "cGFyYW1zLnByb3RvMugkChJNZWFzdXJlbWVudFNlcnZpY2USXQoSU3Vic2Ny",
            "aWJlRm9yRXZlbnRzEhwuY29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzGicu",
            "bWVhc3VyZW1lbnRwYXJhbXMuTWVhc3VyZW1lbnRFdmVudEFyZ3MwARJXChBT",
            "dWJzY3JpYmVGb3JEYXRhEioubWVhc3VyZW1lbnRwYXJhbXMuU3Vic2NyaWJl",
            "Rm9yRGF0YVJlcXVlc3QaEy5mcmFtZXBhcmFtcy5GcmFtZXMoATABElAKElN1",
            "YnNjcmliZUZvclN0YXR1cxIcLmNvbW1vbnBhcmFtcy5BcGlQcmVmZXJlbmNl",
            "cxoaLnN0YXR1c3BhcmFtcy5Ob2RlU3RhdHVzZXMwARJLCgtDbGVhclN0YXR1",
            "cxIkLm1lYXN1cmVtZW50cGFyYW1zLklkZW50aWZpZXJSZXF1ZXN0GhYuZ29v",
            "Z2xlLnByb3RvYnVmLkVtcHR5Ek8KCEdldFNldHVwEhwuY29tbW9ucGFyYW1z",
            "LkFwaVByZWZlcmVuY2VzGiUubWVhc3VyZW1lbnRzZXR0aW5ncy5NZWFzdXJl",
            "bWVudFNldHVwElEKCFNldFNldHVwEi0ubWVhc3VyZW1lbnRwYXJhbXMuU2V0",
            "TWVhc3VyZW1lbnRTZXR1cFJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSUAoPR2V0T25saW5lU3RhdHVzEhwuY29tbW9ucGFyYW1zLkFwaVByZWZl",
            "cmVuY2VzGh8ubWVhc3VyZW1lbnRwYXJhbXMuT25saW5lU3RhdHVzEmoKGkFk",
            "ZEFsbENvbm5lY3RlZENhbkNoYW5uZWxzEjQubWVhc3VyZW1lbnRwYXJhbXMu",
            "QWRkQWxsQ29ubmVjdGVkQ2FuQ2hhbm5lbHNSZXF1ZXN0GhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5EmoKGkFkZEFsbENvbm5lY3RlZExpbkNoYW5uZWxzEjQu",
            "bWVhc3VyZW1lbnRwYXJhbXMuQWRkQWxsQ29ubmVjdGVkTGluQ2hhbm5lbHNS",
            "ZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElAKCUFkZFNvdXJjZRIr",
            "Lm1lYXN1cmVtZW50cGFyYW1zLkFkZE9yVXBkYXRlU291cmNlUmVxdWVzdBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJXCglHZXRTb3VyY2USJC5tZWFzdXJl",
            "bWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBokLm1lYXN1cmVtZW50cGFy",
            "YW1zLkdldFNvdXJjZVJlc3BvbnNlElMKDFVwZGF0ZVNvdXJjZRIrLm1lYXN1",
            "cmVtZW50cGFyYW1zLkFkZE9yVXBkYXRlU291cmNlUmVxdWVzdBoWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRJMCgxEZWxldGVTb3VyY2USJC5tZWFzdXJlbWVu",
            "dHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5F",
            "bXB0eRJeChBBZGREYXRhUHJvY2Vzc29yEjIubWVhc3VyZW1lbnRwYXJhbXMu",
            "QWRkT3JVcGRhdGVEYXRhUHJvY2Vzc29yUmVxdWVzdBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRJlChBHZXREYXRhUHJvY2Vzc29yEiQubWVhc3VyZW1lbnRw",
            "YXJhbXMuSWRlbnRpZmllclJlcXVlc3QaKy5tZWFzdXJlbWVudHBhcmFtcy5H",
            "ZXREYXRhUHJvY2Vzc29yUmVzcG9uc2USYQoTVXBkYXRlRGF0YVByb2Nlc3Nv",
            "chIyLm1lYXN1cmVtZW50cGFyYW1zLkFkZE9yVXBkYXRlRGF0YVByb2Nlc3Nv",
            "clJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSUwoTRGVsZXRlRGF0",
            "YVByb2Nlc3NvchIkLm1lYXN1cmVtZW50cGFyYW1zLklkZW50aWZpZXJSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElAKCUFkZFRhcmdldBIrLm1l",
            "YXN1cmVtZW50cGFyYW1zLkFkZE9yVXBkYXRlVGFyZ2V0UmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRJXCglHZXRUYXJnZXQSJC5tZWFzdXJlbWVu",
            "dHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBokLm1lYXN1cmVtZW50cGFyYW1z",
            "LkdldFRhcmdldFJlc3BvbnNlElMKDFVwZGF0ZVRhcmdldBIrLm1lYXN1cmVt",
            "ZW50cGFyYW1zLkFkZE9yVXBkYXRlVGFyZ2V0UmVxdWVzdBoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRJMCgxEZWxldGVUYXJnZXQSJC5tZWFzdXJlbWVudHBh",
            "cmFtcy5JZGVudGlmaWVyUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eRJOCgxDb25uZWN0Tm9kZXMSJi5tZWFzdXJlbWVudHBhcmFtcy5Db25uZWN0",
            "Tm9kZXNSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElQKD0Rpc2Nv",
            "bm5lY3ROb2RlcxIpLm1lYXN1cmVtZW50cGFyYW1zLkRpc2Nvbm5lY3ROb2Rl",
            "c1JlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSSgoKRW5hYmxlTm9k",
            "ZRIkLm1lYXN1cmVtZW50cGFyYW1zLklkZW50aWZpZXJSZXF1ZXN0GhYuZ29v",
            "Z2xlLnByb3RvYnVmLkVtcHR5EksKC0Rpc2FibGVOb2RlEiQubWVhc3VyZW1l",
            "bnRwYXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkSTAoMU3RhcnRDaGFubmVsEiQubWVhc3VyZW1lbnRwYXJhbXMuSWRl",
            "bnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSSwoLU3Rv",
            "cENoYW5uZWwSJC5tZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVz",
            "dBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJIChBTdGFydE1lYXN1cmVtZW50",
            "EhwuY29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzGhYuZ29vZ2xlLnByb3Rv",
            "YnVmLkVtcHR5EkcKD1N0b3BNZWFzdXJlbWVudBIcLmNvbW1vbnBhcmFtcy5B",
            "cGlQcmVmZXJlbmNlcxoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJMCgtTZW5k",
            "TWVzc2FnZRIlLm1lYXN1cmVtZW50cGFyYW1zLlNlbmRNZXNzYWdlUmVxdWVz",
            "dBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJaChJTZW5kTGluV2FrZXVwRnJh",
            "bWUSLC5tZWFzdXJlbWVudHBhcmFtcy5TZW5kTGluV2FrZXVwRnJhbWVSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElgKEVJlcXVlc3RMaW5NZXNz",
            "YWdlEisubWVhc3VyZW1lbnRwYXJhbXMuUmVxdWVzdExpbk1lc3NhZ2VSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElYKEFVwZGF0ZUxpbk1lc3Nh",
            "Z2USKi5tZWFzdXJlbWVudHBhcmFtcy5VcGRhdGVMaW5NZXNzYWdlUmVxdWVz",
            "dBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJUCg9DbGVhckxpbk1lc3NhZ2US",
            "KS5tZWFzdXJlbWVudHBhcmFtcy5DbGVhckxpbk1lc3NhZ2VSZXF1ZXN0GhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5EoYBChlTdGFydFBlcmlvZGljVHJhbnNt",
            "aXNzaW9uEjMubWVhc3VyZW1lbnRwYXJhbXMuU3RhcnRQZXJpb2RpY1RyYW5z",
            "bWlzc2lvblJlcXVlc3QaNC5tZWFzdXJlbWVudHBhcmFtcy5TdGFydFBlcmlv",
            "ZGljVHJhbnNtaXNzaW9uUmVzcG9uc2USagoaVXBkYXRlUGVyaW9kaWNUcmFu",
            "c21pc3Npb24SNC5tZWFzdXJlbWVudHBhcmFtcy5VcGRhdGVQZXJpb2RpY1Ry",
            "YW5zbWlzc2lvblJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSWAoY",
            "U3RvcFBlcmlvZGljVHJhbnNtaXNzaW9uEiQubWVhc3VyZW1lbnRwYXJhbXMu",
            "SWRlbnRpZmllclJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSTgoO",
            "U3RhcnRMb2dSZXBsYXkSJC5tZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVy",
            "UmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJNCg1TdG9wTG9nUmVw",
            "bGF5EiQubWVhc3VyZW1lbnRwYXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHkSVQoVU3RhcnRUcmFmZmljR2VuZXJhdG9y",
            "EiQubWVhc3VyZW1lbnRwYXJhbXMuSWRlbnRpZmllclJlcXVlc3QaFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHkSVAoUU3RvcFRyYWZmaWNHZW5lcmF0b3ISJC5t",
            "ZWFzdXJlbWVudHBhcmFtcy5JZGVudGlmaWVyUmVxdWVzdBoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRJuChFHZXRMb2dGaWxlRm9ybWF0cxIrLm1lYXN1cmVt",
            "ZW50cGFyYW1zLkdldExvZ0ZpbGVGb3JtYXRzUmVxdWVzdBosLm1lYXN1cmVt",
            "ZW50cGFyYW1zLkdldExvZ0ZpbGVGb3JtYXRzUmVzcG9uc2USWgoTR2V0RnJh",
            "bWVEZWZpbml0aW9ucxIkLm1lYXN1cmVtZW50cGFyYW1zLklkZW50aWZpZXJS",
            "ZXF1ZXN0Gh0uZnJhbWVwYXJhbXMuRnJhbWVEZWZpbml0aW9ucxKFAQokR2V0",
            "RnJhbWVEZWZpbml0aW9uc0Zyb21EYXRhYmFzZUZpbGVzEj4ubWVhc3VyZW1l",
            "bnRwYXJhbXMuR2V0RnJhbWVEZWZpbml0aW9uc0Zyb21EYXRhYmFzZUZpbGVz",
            "UmVxdWVzdBodLmZyYW1lcGFyYW1zLkZyYW1lRGVmaW5pdGlvbnMSVAoQR2V0",
            "RGF0YWJhc2VGaWxlcxIkLm1lYXN1cmVtZW50cGFyYW1zLklkZW50aWZpZXJS",
            "ZXF1ZXN0GhouZnJhbWVwYXJhbXMuRGF0YWJhc2VGaWxlcxKhAQoiR2V0U2No",
            "ZWR1bGVUYWJsZXNGcm9tRGF0YWJhc2VGaWxlcxI8Lm1lYXN1cmVtZW50cGFy",
            "YW1zLkdldFNjaGVkdWxlVGFibGVzRnJvbURhdGFiYXNlRmlsZXNSZXF1ZXN0",
            "Gj0ubWVhc3VyZW1lbnRwYXJhbXMuR2V0U2NoZWR1bGVUYWJsZXNGcm9tRGF0",
            "YWJhc2VGaWxlc1Jlc3BvbnNlEn0KFkdldENoYW5uZWxzRnJvbUxvZ0ZpbGUS",
            "MC5tZWFzdXJlbWVudHBhcmFtcy5HZXRDaGFubmVsc0Zyb21Mb2dGaWxlUmVx",
            "dWVzdBoxLm1lYXN1cmVtZW50cGFyYW1zLkdldENoYW5uZWxzRnJvbUxvZ0Zp",
            "bGVSZXNwb25zZRKPAQocR2V0U2lnbmFsRGF0YUZyb21NZXNzYWdlRGF0YRI2",
            "Lm1lYXN1cmVtZW50cGFyYW1zLkdldFNpZ25hbERhdGFGcm9tTWVzc2FnZURh",
            "dGFSZXF1ZXN0GjcubWVhc3VyZW1lbnRwYXJhbXMuR2V0U2lnbmFsRGF0YUZy",
            "b21NZXNzYWdlRGF0YVJlc3BvbnNlEokBChpTZXRTaWduYWxEYXRhVG9NZXNz",
            "YWdlRGF0YRI0Lm1lYXN1cmVtZW50cGFyYW1zLlNldFNpZ25hbERhdGFUb01l",
            "c3NhZ2VEYXRhUmVxdWVzdBo1Lm1lYXN1cmVtZW50cGFyYW1zLlNldFNpZ25h",
            "bERhdGFUb01lc3NhZ2VEYXRhUmVzcG9uc2USbQocR2V0RGF0YUZyYW1lc0Jl",
            "Zm9yZVRpbWVzdGFtcBI2Lm1lYXN1cmVtZW50cGFyYW1zLkdldERhdGFGcmFt",
            "ZXNCZWZvcmVUaW1lc3RhbXBSZXF1ZXN0GhMuZnJhbWVwYXJhbXMuRnJhbWVz",
            "MAFCJKoCIUt2YXNlci5DYW5LaW5nLlByb3Rvcy5NZWFzdXJlbWVudGIGcHJv",
            "dG8z"));
      // FromGeneratedCode parses the bytes and resolves every type name they reference against the
      // dependency descriptors passed in the array. The protobuf runtime checks that this array
      // names the same imported files, in the same order, as the imports recorded in the bytes.
      // Adding, removing or reordering an entry therefore makes building throw unless the bytes
      // change with it. The GeneratedClrTypeInfo built from three nulls maps no enum types, no
      // extensions and no message types to CLR classes. As a result, this descriptor carries only
      // what the serialized definition declares and uses message types owned by the dependency
      // files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Kvaser.CanKing.Protos.Common.CommonParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Frame.FrameParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Status.StatusParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Measurement.MeasurementSettingsReflection.Descriptor, global::Kvaser.CanKing.Protos.Measurement.MeasurementParamsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
