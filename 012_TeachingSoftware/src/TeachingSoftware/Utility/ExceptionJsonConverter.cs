using System.Text.Json;
using System.Text.Json.Serialization;

namespace TeachingSoftware.Utility
{

    public class ExceptionJsonConverter : JsonConverter<Exception>
    {

        /// <summary>
        /// Reading always discards the JSON and returns an empty Exception, so serializing and then
        /// deserializing loses all details.
        /// </summary>
        public override Exception? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            //*****************************************************
            // [Read時の注意]
            // 復元はできない仕様。
            // (空のException型を返す)
            //*****************************************************
            return new Exception();
        }
        /// <summary>
        /// Writes the exception as one string holding its type, message and stack trace.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, Exception value, JsonSerializerOptions options)
            => writer.WriteStringValue(value.ToString());
    }

}
