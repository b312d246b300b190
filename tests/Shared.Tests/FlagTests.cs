/*
 * Tests how flag information reaches participants: reasons come from the FlaggedMessagesReasons
 * configuration array, and only participant-made flags are passed on. A request built from a
 * message is turned into a participant flag view model. Missing configuration or a null flag list
 * gives an empty result rather than an error.
 */
using Microsoft.Extensions.Configuration;
using Shared.API;
using Shared.Enums;
using Shared.Utilities;
using Shared.ViewModels.Message;

namespace Shared.Tests;

public class FlagTests
{
    private static readonly MessageV2ViewModel Message = new()
    {
        MessageV2Id = "m1", Text = "Hi", Sender = Sender.System, CreatedAt = DateTime.UtcNow, ConversationPart = ConversationPart.Prompt
    };

    [Fact]
    public void Participants_see_their_own_flags_and_the_configured_reasons()
    {
        var config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["FlaggedMessagesReasons:0"] = "Offensive",
            ["FlaggedMessagesReasons:1"] = "Confusing",
        }).Build();
        // The request carries the message id, reason and details. GenerateDummyViewModel turns it
        // into a participant flag that has no researcher id.
        var request = Message.GenerateRequest("Confusing", "Unclear question");
        var participantFlag = Message.GenerateDummyViewModel(request);
        var researcherFlag = new FlaggedMessageViewModel { MessageV2Id = "m1", UserType = UserType.Researcher, ResearcherId = "r1" };

        // The researcher's flag on the same message is dropped, and the reasons keep their
        // configured order.
        var info = config.GenerateParticipantFlagInfo([participantFlag, researcherFlag]);

        Assert.Equal(["Offensive", "Confusing"], info.Reasons);
        var flag = Assert.Single(info.Flags);
        Assert.Equal(("m1", UserType.Participant, "Confusing", "Unclear question", (string?)null),
            (flag.MessageV2Id, flag.UserType, flag.Reason, flag.ReasonDetails, flag.ResearcherId));

        // With no reasons section and a null flag list, the result has both lists empty.
        var empty = new ConfigurationBuilder().Build().GenerateParticipantFlagInfo(null!);
        Assert.Empty(empty.Flags);
        Assert.Empty(empty.Reasons);

        Assert.Empty(FlagUtilities.GenerateDummyFlagInfo().Reasons);
        Assert.Equal(["Spam"], FlagUtilities.GenerateDummyFlagInfo(["Spam"]).Reasons);
        Assert.Empty(FlagUtilities.GenerateDummyFlagInfo(["Spam"]).Flags);
        // A null request yields a flag without a reason.
        Assert.Null(Message.GenerateDummyViewModel(null!).Reason);
    }
}
