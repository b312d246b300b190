/*
 * Reads and writes IResponseBlock values as a wrapper object with the runtime class name under
 * "$type" and the block's own JSON under "value". Read maps the name back to one of six known
 * block classes and throws JsonException for any other, so a new block class must be added to the
 * switch to round-trip.
 */
namespace Shared.Utilities;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Shared.API.Participant.Session.ResponseBlocks;
using Shared.API.Preview;

public class ResponseBlockJsonConverter : JsonConverter<IResponseBlock> {
    private const string TypeDiscriminatorPropertyName = "$type";
    private const string BlockValuePropertyName = "value";
    
    public override IResponseBlock? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
        using var document = JsonDocument.ParseValue(ref reader);
        var rootElement = document.RootElement;
        // GetProperty throws KeyNotFoundException when "$type" is missing, and matching is
        // case-sensitive.
        var typeName = rootElement.GetProperty(TypeDiscriminatorPropertyName).GetString()!;
        var blockType = typeName switch {
            nameof(ErrorHasOccuredResponseBlock) => typeof(ErrorHasOccuredResponseBlock),
            nameof(MessageChunkResponseBlock) => typeof(MessageChunkResponseBlock),
            nameof(ClarifyResponseBlock) => typeof(ClarifyResponseBlock),
            nameof(ReplyResponseBlock) => typeof(ReplyResponseBlock),
            nameof(ContentFilterBlock) => typeof(ContentFilterBlock),
            nameof(PreviewSessionReplyResponseBlock) => typeof(PreviewSessionReplyResponseBlock),
            _ => throw new JsonException($"The type discriminator {typeName} needs to be registered here. Did you add a new {nameof(IResponseBlock)}?")
        };
        var blockValue = rootElement.GetProperty(BlockValuePropertyName);

        return (IResponseBlock)JsonSerializer.Deserialize(blockValue, blockType, options)!;
    }

    public override void Write(Utf8JsonWriter writer, IResponseBlock value, JsonSerializerOptions options) {
        writer.WriteStartObject();

        var typeName = value.GetType().Name;
        writer.WriteString(TypeDiscriminatorPropertyName, typeName);
        writer.WritePropertyName(BlockValuePropertyName);
        // Passing the concrete runtime type writes that class's own properties and avoids
        // re-entering this converter, which only handles the IResponseBlock type itself.
        JsonSerializer.Serialize(writer, value, value.GetType(), options);

        writer.WriteEndObject();
    }
}
