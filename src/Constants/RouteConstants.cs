/*
 * Centralises the route templates and query-string keys shared across the apps. Route strings are
 * built by const concatenation from a few base segments and the brace placeholders in RouteParams.
 * A change to a base, such as the project segment, therefore flows into every route nested under
 * it.
 */
namespace Shared.Constants;

public static class RouteConstants {
    public static class RouteParams {
        /// <summary>
        /// nameof keeps each parameter name equal to its identifier, and the Placeholder form wraps
        /// it in braces. For example, ProjectIdPlaceholder is {ProjectId}, the route-parameter
        /// syntax ASP.NET routing uses.
        /// </summary>
        public const string ProjectId = nameof(ProjectId);
        public const string ProjectIdPlaceholder = "{" + ProjectId + "}";
        public const string PromptId = nameof(PromptId);
        public const string PromptIdPlaceholder = "{" + PromptId + "}";
        public const string ThemeId = nameof(ThemeId);
        public const string ThemeIdPlaceholder = "{" + ThemeId + "}";
        public const string SessionId = nameof(SessionId);
        public const string SessionIdPlaceholder = "{" + SessionId + "}";
    }

    public static class QueryStringParams {
        public const string Search = "search";
        public const string PageSize = "size";
        public const string Page = "page";
        public const string Supplier = "supplier";
        public const string TestModeSignature = "test";
        public const string InterviewMode = "interviewMode";
        public const string Session = "session";
        public const string RecordSession = "cr_engage_record_session";
        public const string UseLocalSpeechServices = "cr_engage_local_speech";
        public const string ThemeType = "type";
        public const string Researcher = "researcher";
    }

    public static class Authentication {
        private const string Base = "authentication";
        /// <summary>
        /// Index has a leading slash and uses doubled braces in the interpolated string to emit a
        /// literal {action}, giving /authentication/{action}. Login and Logout have no leading
        /// slash, so they are relative paths.
        /// </summary>
        public const string Index = $"/{Base}/{{action}}";
        public const string Login = $"{Base}/login";
        public const string Logout = $"{Base}/logout";
    }

    public static class Researcher {
        public const string DefaultRoute = "/";
        public const string LogoutPage = DefaultRoute + "logout";

        public static class Admin {
            public const string TriggerEvents = "/admin/trigger-events";
        }

        public static class Dashboard {
            public const string Index = "/dashboard";
        }

        public static class Project {
            public const string BaseSegment = "/project";
            public const string ProjectIdBase = BaseSegment + "/" + RouteParams.ProjectIdPlaceholder;
            public const string Share = ProjectIdBase + "/share";
            public const string Settings = ProjectIdBase + "/settings";

            public static class Design {
                public const string Index = ProjectIdBase + "/design";
                public const string Questions = Index + "/questions";
            }

            public static class Results {
                public const string Index = ProjectIdBase + "/results";
                public const string Insights = Index + "/insights";
                /// <summary>
                /// Worked example: Themes expands to
                /// /project/{ProjectId}/results/insights/{PromptId}, and InsightDetails appends
                /// /{ThemeId} to that.
                /// </summary>
                public const string Themes = Insights + $"/{RouteParams.PromptIdPlaceholder}";
                public const string InsightDetails = Themes + $"/{RouteParams.ThemeIdPlaceholder}";
                public const string Sessions = Index + "/sessions";
            }
        }
    }
}
