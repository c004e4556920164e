using System.Text.Json;
using System.Text.Json.Serialization;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Utility
{

    public class FileDataJsonConverter : JsonConverter<FileData>
    {

        /// <summary>
        /// Reading ignores the JSON and always returns a FileData wrapping a new empty stream.
        /// </summary>
        public override FileData? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return new FileData(new MemoryStream());
        }
        /// <summary>
        /// Writes only the object's string form, so the file contents are not serialized.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, FileData value, JsonSerializerOptions options)
            => writer.WriteStringValue(value.ToString());

    }

}
