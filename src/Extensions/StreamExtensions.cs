/*
 * Turns streams into byte arrays and lazily parses a line-delimited body into response blocks, one
 * JSON object per line, yielding each block as soon as its line is read.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using Shared.API.Participant.Session.ResponseBlocks;
using Shared.Utilities;

namespace Shared.Extensions;

public static class StreamExtensions
{
    public static async IAsyncEnumerable<IResponseBlock> AsResponseBlocks(this Stream responseBody)
    {
        // Disposing the reader also disposes the caller's stream once enumeration finishes or is
        // abandoned.
        using var sr = new StreamReader(responseBody);
        string? line;
        while ((line = await sr.ReadLineAsync()) != null)
        {
            // Each line goes through the custom converter; a line that deserializes to null is
            // skipped, and a malformed line throws, ending the enumeration.
            var responseBlock = JsonSerializer.Deserialize<IResponseBlock>(line, new JsonSerializerOptions
            {
                Converters = { new ResponseBlockJsonConverter() }
            });
            if (responseBlock != null)
                yield return responseBlock;
        }
    }

    public static byte[] ToByteArray(this Stream stream)
    {
        using (var memoryStream = new MemoryStream())
        {
            stream.CopyTo(memoryStream);
            // Delegates to the MemoryStream overload below, which returns a copy of the whole
            // buffer.
            return memoryStream.ToByteArray();
        }
    }
    
    public static byte[] ToByteArray(this MemoryStream stream)
    {
        return stream.ToArray();
    }
}
