/*
 * Part of the platform stand-ins written for this project: reads and writes an MvxColor in the data
 * file as a "#AARRGGBB" (or "#RRGGBB") string.
 */
using System;
using MvvmCross.UI;
using Newtonsoft.Json;

namespace ELVILIX.Platform
{
    public class MvxColorJsonConverter : JsonConverter<MvxColor>
    {
        public override MvxColor ReadJson(JsonReader reader, Type objectType, MvxColor existingValue, bool hasExistingValue, JsonSerializer serializer)
            => reader.Value == null ? null : MvxColor.ParseHexString((string)reader.Value);

        public override void WriteJson(JsonWriter writer, MvxColor value, JsonSerializer serializer)
            => writer.WriteValue(value?.ToString());
    }
}
