/*
 * Registers named ASP.NET Core authorization policies that decide access from the signed-in user's
 * claims. AddAdmin adds each policy, and each policy captures the issuer URL, issuer-check flag
 * and environment name in lambdas that run on every authorization check. Role checks need a "role"
 * claim of Admin, DevAdmin or SalesAdmin. The super-user rule also needs a matching email suffix.
 * Environment access is open everywhere except Staging.
 */
using System;
using Microsoft.AspNetCore.Authorization;
using System.Security.Claims;

namespace Shared.Extensions;

public static class AdminAuthorizationExtensions
{
    public const string AdminPolicy = "Admin";
    public const string AdminReadOnlyPolicy = "ReadAdmin";
    public const string AdminWritePolicy = "WriteAdmin";
    public const string AdminSuperUserPolicy = "SuperUser";
    public const string RegularLoggedInUser = "LoggedIn";
    public const string SpoofUserPolicy = "SpoofUser";
    public const string EnvironmentDeniedPolicy = "EnvironmentDenied";

    /// <summary>
    /// Adds to the given builder the same rules the Admin policy gets in AddAdmin: an authenticated
    /// user, the issuer check, and any of the three admin roles. It returns the same builder
    /// instance.
    /// </summary>
    public static AuthorizationPolicyBuilder AdminPolicyBuilder(AuthorizationPolicyBuilder policy,
        string identityServerUrl,
        bool enableIssuerCheck)
    {
        policy.RequireAuthenticatedUser()
            .RequireAssertion(c => RequireValidIssuer(c.User, identityServerUrl, enableIssuerCheck))
            .RequireAssertion(c => IsAdmin(c.User) || IsDevAdmin(c.User) || IsSalesAdmin(c.User));
        return policy;
    }
    public static void AddAdmin(this AuthorizationOptions options, string identityServerUrl = "https://account.corp.example", bool enableIssuerCheck = false, string environment = "Production")
    {
        options.AddPolicy(AdminPolicy, policy => policy.RequireAuthenticatedUser()
            .RequireAssertion(c => RequireValidIssuer(c.User, identityServerUrl, enableIssuerCheck))
            .RequireAssertion(c => IsAdmin(c.User) || IsDevAdmin(c.User) || IsSalesAdmin(c.User)));
        options.AddPolicy(AdminReadOnlyPolicy, policy => policy.RequireAuthenticatedUser()
            .RequireAssertion(c => RequireValidIssuer(c.User, identityServerUrl, enableIssuerCheck))
            .RequireAssertion(c => IsReadOnlyAdmin(c.User)));
        options.AddPolicy(AdminWritePolicy, policy => policy.RequireAuthenticatedUser()
            .RequireAssertion(c => RequireValidIssuer(c.User, identityServerUrl, enableIssuerCheck))
            .RequireAssertion(c => IsWriteAdmin(c.User)));
        options.AddPolicy(AdminSuperUserPolicy, policy => policy.RequireAuthenticatedUser()
            .RequireAssertion(c => RequireValidIssuer(c.User, identityServerUrl, enableIssuerCheck))
            .RequireAssertion(c => IsSuperUserAdmin(c.User)));
        options.AddPolicy(RegularLoggedInUser, policy => policy.RequireAuthenticatedUser());
        // For an authenticated user, SpoofUser and EnvironmentDenied are exact opposites. Exactly
        // one of them passes for a given environment value.
        options.AddPolicy(SpoofUserPolicy, policy => policy.RequireAuthenticatedUser().RequireAssertion(context => ShouldHaveAccessToEnvironment(context.User, environment)));
        options.AddPolicy(EnvironmentDeniedPolicy, policy => policy.RequireAuthenticatedUser().RequireAssertion(context => !ShouldHaveAccessToEnvironment(context.User, environment)));
    }

    private static bool RequireValidIssuer(ClaimsPrincipal c, string issuer, bool enableIssuerCheck = false)
    {
        if (!enableIssuerCheck)
        {
            return true;
        }

        // The "iss" claim must equal the configured URL exactly, so a trailing slash or a
        // different scheme fails the check.
        return c.HasClaim("iss", issuer);
    }
    private static bool IsSalesAdmin(ClaimsPrincipal c) => c.HasClaim("role", "SalesAdmin");
    private static bool IsDevAdmin(ClaimsPrincipal c) => c.HasClaim("role", "DevAdmin");
    /// <summary>
    /// The role value is the AdminPolicy constant "Admin". Renaming that constant also changes
    /// which role claim grants admin.
    /// </summary>
    public static bool IsAdmin(this ClaimsPrincipal c) => c.HasClaim("role", AdminPolicy);
    /// <summary>
    /// Read-only and write access accept the same three roles, so any of Admin, DevAdmin or
    /// SalesAdmin passes both.
    /// </summary>
    private static bool IsReadOnlyAdmin(ClaimsPrincipal c) => c.IsAdmin() || IsDevAdmin(c) || IsSalesAdmin(c);
    private static bool IsWriteAdmin(ClaimsPrincipal c) => c.IsAdmin() || IsDevAdmin(c) || IsSalesAdmin(c);
    private static bool IsSuperUserAdmin(ClaimsPrincipal c) => c.IsAdmin() && IsSuperUser(c);

    /// <summary>
    /// Only the first "email" claim is checked, ignoring case. A user with no email claim gets null
    /// and then false.
    /// </summary>
    private static bool IsSuperUser(ClaimsPrincipal c) => c.FindFirst("email")?.Value.EndsWith("superuser@corp.example", StringComparison.InvariantCultureIgnoreCase) ?? false;
    public static bool ShouldHaveAccessToEnvironment(ClaimsPrincipal user, string environment)
    {
        // The comparison is ordinal and case-sensitive. For example, "staging" returns true here
        // and skips every check below.
        if (environment != "Staging")
            return true;

        if (user.IsAdmin())
            return true;

        // Any "spoof" claim grants access, whatever its value.
        if (user.FindFirst("spoof") != null)
            return true;

        return user.FindFirst("email")?.Value.EndsWith("@corp.example", StringComparison.InvariantCultureIgnoreCase) ?? false;
    }
}
