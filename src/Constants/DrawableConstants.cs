/*
 * Compile-time image addresses for two project category illustrations, kept as absolute URLs.
 */
namespace Shared.Constants;

public static class DrawableConstants
{
	public const string BuildingWebsites = "https://cdn.example/app/project-categories/building-websites.svg";
	public const string ChatBot = "https://cdn.example/app/project-categories/chat-bot.svg";
}
