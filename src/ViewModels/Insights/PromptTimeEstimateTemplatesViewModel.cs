/*
 * Pairs prompt-keyed time estimates with a padding span and gives System.Text.Json a custom
 * converter for the estimate map. The converter writes the map as an array of key-value pairs and
 * reads that array back into a dictionary. System.Text.Json writes dictionary keys as property
 * names, which an object key such as a prompt view model cannot be.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using MoreLinq;
using Shared.Services.Estimation;

namespace Shared.ViewModels.Insights;

public class PromptTimeEstimateTemplatesViewModel
{
    [JsonConverter(typeof(TimeEstimateTemplatesConverter))]
    public required IReadOnlyDictionary<TimeEstimatePromptViewModel, TimeSpan> Estimates { get; init; }

    public required TimeSpan Padding { get; init; }
}

public class TimeEstimateTemplatesConverter : JsonConverter<IReadOnlyDictionary<TimeEstimatePromptViewModel, TimeSpan>>
{
    public override IReadOnlyDictionary<TimeEstimatePromptViewModel, TimeSpan> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        // Reads a JSON array of pairs and turns it into a dictionary. If a key appears twice in
        // the input, this throws instead of merging the entries.
        var dictionary = JsonSerializer
            .Deserialize<IReadOnlyCollection<KeyValuePair<TimeEstimatePromptViewModel, TimeSpan>>>(ref reader, options)
            ?.ToDictionary();
            
        // A JSON null gives a null collection, which becomes a JsonException here rather than a
        // null map.
        return dictionary ?? throw new JsonException();
    }

    public override void Write(
        Utf8JsonWriter writer,
        IReadOnlyDictionary<TimeEstimatePromptViewModel, TimeSpan> value,
        JsonSerializerOptions options
    )
    {
        // ToArray turns the map into its key-value pairs, so the output is a JSON array of pair
        // objects that Read accepts.
        JsonSerializer.Serialize(writer, value.ToArray(), options);
    }
}
