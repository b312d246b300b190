/*
 * Deep-copies objects by serializing them to JSON with System.Text.Json and deserializing the text
 * back, so only members the serializer handles are carried over. A null result, such as from a
 * null source, raises InvalidOperationException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Shared.Utilities;

public static class ObjectUtils {

    public static T JsonClone<T>(this T source, Action<JsonSerializerOptions> configure = null) {
        var serializerOptions = new JsonSerializerOptions();
        configure?.Invoke(serializerOptions);

        var jsonString = JsonSerializer.Serialize(source, serializerOptions);
        var result = JsonSerializer.Deserialize<T>(jsonString, serializerOptions);

        if (result is null) {
            throw new InvalidOperationException();
        }

        return result;
    }

    public static object JsonClone(this object source, Type type, Action<JsonSerializerOptions> configure = null) {
        var serializerOptions = new JsonSerializerOptions {
            ReferenceHandler = ReferenceHandler.Preserve,
            MaxDepth = 500
        };
        // Runs after the defaults, so the caller can override reference preservation and the 500
        // depth limit.
        configure?.Invoke(serializerOptions);

        var jsonString = JsonSerializer.Serialize(source, serializerOptions);
        var result = JsonSerializer.Deserialize(jsonString, type, serializerOptions);

        return result ?? throw new InvalidOperationException();
    }
}
