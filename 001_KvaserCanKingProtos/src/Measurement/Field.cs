using System;
using System.Text.Json;

namespace Kvaser.CanKing.Protos.Measurement;

/// <summary>
/// Reading and writing of the JSON string values that the enum converters map to the schema's names.
/// </summary>
internal static class Field
{
  /// <summary>
  /// Reads the current string token and maps it with the converter's name table.
  /// </summary>
  public static T EnumReadString<T>(ref Utf8JsonReader reader, Func<string, T> map)
      => map(reader.GetString() ?? string.Empty);

  public static void EnumWriteString(Utf8JsonWriter writer, string name)
      => writer.WriteStringValue(name);
}
