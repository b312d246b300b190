// Uses the library as an app would: validates a prompt list, estimates an interview's length and
// streams response blocks.
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Shared.API.Participant.Session.ResponseBlocks;
using Shared.API.Project;
using Shared.Enums;
using Shared.Extensions;
using Shared.Services.Estimation;
using Shared.Utilities;
using Shared.Validators.Project;
using Shared.ViewModels.Insights;
using Shared.ViewModels.Project;
using Shared.ViewModels.Prompt;

// Builds a three-prompt list that starts and ends with Instructions and is indexed from 0, which
// is the shape the prompt validator checks for. The open-ended prompt sets no follow-up
// instructions, so it is estimated with its HasFollowup false template.
var request = new UpdateProjectPromptsRequest
{
    Project = new UpdateProjectPromptsViewModel
    {
        Prompts =
        [
            new() { Index = 0, Type = PromptType.Instructions, Text = "Welcome!" },
            new() { Index = 1, Type = PromptType.OpenEnded, Text = "How do you work from home?" },
            new() { Index = 2, Type = PromptType.Instructions, Text = "Thank you!" },
        ]
    }
};
var validator = new UpdateProjectPromptsRequestValidator();
Console.WriteLine($"Valid prompts: {validator.Validate(request).IsValid}");
// Both validations run on the same request object, so blanking the open-ended question here is
// what makes the second pass report an error such as "Question cannot be empty.".
request.Project.Prompts[1].Text = "";
foreach (var error in validator.Validate(request).Errors)
    Console.WriteLine($"Error: {error.ErrorMessage}");

var templatesJson = """
    {
      "Estimates": [
        { "Key": { "Type": "Instructions", "HasFollowup": false }, "Value": "00:00:20" },
        { "Key": { "Type": "OpenEnded", "HasFollowup": false }, "Value": "00:01:30" }
      ],
      "Padding": "00:01:00"
    }
    """;
// The string enum converter is needed because the template keys name prompt types as text, for
// example "OpenEnded".
var templates = JsonSerializer.Deserialize<PromptTimeEstimateTemplatesViewModel>(templatesJson,
    new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } })!;
// Worked example: 20s for each Instructions prompt plus 90s for the open-ended one gives 130s, and
// the 60s padding brings it to 190s. That prints 00:03:10, which rounds up to 4 minutes.
var estimate = new TimeEstimator(templates, maxOpenEndedFollowUps: 2)
    .Estimate(request.Project.Prompts.ToTimeEstimatePromptViewModels());
Console.WriteLine($"Estimated length: {estimate} (about {estimate.RoundUpToMinute().TotalMinutes} minutes)");

var options = new JsonSerializerOptions { Converters = { new ResponseBlockJsonConverter() } };
IResponseBlock[] blocks = [new MessageChunkResponseBlock { Chunk = "Hello" }, new ContentFilterBlock()];
// Each block is serialized separately and the results are joined with newlines, giving one JSON
// object per line for AsResponseBlocks to read back.
var lines = string.Join("\n", blocks.Select(block => JsonSerializer.Serialize(block, options)));
Console.WriteLine(lines);
// Prints the runtime type of each block read back, which shows which concrete block each JSON line
// became.
await foreach (var block in new MemoryStream(Encoding.UTF8.GetBytes(lines)).AsResponseBlocks())
    Console.WriteLine($"Read back: {block.GetType().Name}");
