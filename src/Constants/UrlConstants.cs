/*
 * Collects fixed absolute addresses: redirect targets for completed and aborted supplier sessions,
 * a contact page, a files host and static assets. Asset paths are built by nesting interpolated
 * constant strings, so each level prepends its parent's base.
 */
namespace Shared.Constants;

public static class URLConstants {
    public const string PrimePanelsCompletedRedirectURL = "https://app.survey-router.example/Router/End";
    public const string PrimePanelsAbortedRedirectURL = "https://app.survey-router.example/Router/ThankYouNotQualified";
    public const string ContactUs = "https://www.survey-router.example/contact-us/";

    public static class EngageFiles {
        public const string Base = "https://files.survey-router.example";
    }

    public static class StaticAssets {
        /// <summary>
        /// Base, AppBrandingBase and LogosBase are private, so callers can use only the full file
        /// paths. For example, Standalone resolves to this base, then /app-branding/logos/, then
        /// its file name.
        /// </summary>
        private const string Base = "https://assets.survey-router.example/engage";
        public const string EngageDemo = $"{Base}/engage_demo.mp4";

        public static class AppBranding {
            private const string AppBrandingBase = $"{Base}/app-branding";
            public const string EngageWordThemeXml = $"{AppBrandingBase}/EngageWordTheme.xml";

            public static class Logos {
                private const string LogosBase = $"{AppBrandingBase}/logos";
                public const string Standalone = $"{LogosBase}/engage_standalone.svg";
                public const string WithTag = $"{LogosBase}/engage_logo_orange_grey_tagline.svg";
                public const string WithTagKnockout = $"{LogosBase}/engage_logo_knockout_orange_icon_tagline.svg";
                public const string NoTag = $"{LogosBase}/engage_logo_orange_no_tagline.svg";
                public const string NoTagKnockout = $"{LogosBase}/engage_logo_knockout_orange_icon_no_tagline.svg";
                public const string WithSolteFen = $"{LogosBase}/engage_soltefen.png";
            }
        }
    }
}
