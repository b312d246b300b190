/*
 * Round-trips response blocks: each block is serialized with ResponseBlockJsonConverter into a
 * {"$type", "value"} envelope, the lines are joined with newlines into a stream, and
 * AsResponseBlocks reads them back as typed blocks. ReadAll collects the async sequence into a
 * list so the assertions can index it.
 */
using System.Text;
using System.Text.Json;
using Shared.API.Participant.Session.ResponseBlocks;
using Shared.Enums;
using Shared.Extensions;
using Shared.Utilities;
using Shared.ViewModels.Message;

namespace Shared.Tests;

public class ResponseBlockTests
{
    /// <summary>
    /// Only the converter is registered and no naming policy is set, so property names inside value
    /// keep their C# casing, as the expected Chunk key shows.
    /// </summary>
    private static readonly JsonSerializerOptions Options = new() { Converters = { new ResponseBlockJsonConverter() } };

    private static async Task<List<IResponseBlock>> ReadAll(string body)
    {
        var blocks = new List<IResponseBlock>();
        await foreach (var block in new MemoryStream(Encoding.UTF8.GetBytes(body)).AsResponseBlocks())
            blocks.Add(block);
        return blocks;
    }

    [Fact]
    public async Task Written_blocks_are_read_back_line_by_line()
    {
        var next = new MessageV2ViewModel
        {
            MessageV2Id = "m2", Text = "Tell me more", Sender = Sender.System,
            CreatedAt = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), ConversationPart = ConversationPart.FollowUp
        };
        IResponseBlock[] written =
        [
            new MessageChunkResponseBlock { Chunk = "Tell " },
            new ReplyResponseBlock { NextMessage = next, InterviewStatus = InterviewStatus.Completed, ProgressPercent = 100, EngagementScore = 0.5, RedirectUrl = "https://r.test" },
        ];
        var lines = written.Select(block => JsonSerializer.Serialize(block, Options)).ToList();

        Assert.StartsWith("""{"$type":"MessageChunkResponseBlock","value":{"Chunk":"Tell "}""", lines[0]);

        // A literal null line sits between the two blocks, yet two blocks come back, so such lines
        // are skipped.
        var read = await ReadAll(string.Join("\n", lines[0], "null", lines[1]));

        Assert.Equal(2, read.Count);
        Assert.Equal("Tell ", Assert.IsType<MessageChunkResponseBlock>(read[0]).Chunk);
        var reply = Assert.IsType<ReplyResponseBlock>(read[1]);
        Assert.Equal(("m2", ConversationPart.FollowUp, InterviewStatus.Completed, "https://r.test"),
            (reply.NextMessage.MessageV2Id, reply.NextMessage.ConversationPart, reply.InterviewStatus, reply.RedirectUrl));
        // AcceptedMessage was never set, so it reads back as null.
        Assert.Null(reply.AcceptedMessage);
    }

    [Fact]
    public async Task An_unknown_or_missing_type_is_refused()
    {
        var unknown = await Assert.ThrowsAsync<JsonException>(() => ReadAll("""{"$type":"SurpriseBlock","value":{}}"""));
        Assert.Contains("SurpriseBlock", unknown.Message);
        // An unknown name raises a JsonException that names the type, while a missing $type
        // surfaces as KeyNotFoundException.
        await Assert.ThrowsAsync<KeyNotFoundException>(() => ReadAll("""{"value":{}}"""));
    }
}
