/*
 * Checks the policies that AddAdmin registers by running five fixed principals through each policy
 * and comparing the results as a one-character-per-user string. It also checks the Staging access
 * rule directly, and checks that RegisterAdditionalService maps an interface onto an existing
 * registration. Authorization builds a fresh service provider for each configuration, so
 * issuer-check and environment settings never leak between cases.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Shared.Extensions;
using static Shared.Extensions.AdminAuthorizationExtensions;

namespace Shared.Tests;

public class AuthorizationTests
{
    /// <summary>
    /// Passing an authentication type ("test") makes the identity authenticated. Anonymous below
    /// has no such type, so it is unauthenticated and fails every policy checked here.
    /// </summary>
    private static ClaimsPrincipal User(params (string Type, string Value)[] claims) =>
        new(new ClaimsIdentity(claims.Select(c => new Claim(c.Type, c.Value)), "test"));

    private static readonly ClaimsPrincipal Admin = User(("role", "Admin"), ("email", "ann@corp.example"));
    private static readonly ClaimsPrincipal DevAdmin = User(("role", "DevAdmin"), ("email", "dev@mail.test"));
    private static readonly ClaimsPrincipal Plain = User(("email", "pat@mail.test"));
    private static readonly ClaimsPrincipal SuperUser = User(("role", "Admin"), ("email", "boss.superuser@corp.example"));
    private static readonly ClaimsPrincipal Anonymous = new(new ClaimsIdentity());

    /// <summary>
    /// AddLogging is registered because the default authorization service takes a logger from the
    /// container.
    /// </summary>
    private static IAuthorizationService Authorization(Action<AuthorizationOptions> configure) =>
        new ServiceCollection().AddLogging().AddAuthorization(configure).BuildServiceProvider()
            .GetRequiredService<IAuthorizationService>();

    /// <summary>
    /// Blocks on each asynchronous check and returns "Y" or "n" per user, in the order Admin,
    /// DevAdmin, Plain, SuperUser, Anonymous. For example, "YYnYn" means both admin roles and the
    /// super user pass.
    /// </summary>
    private static string Allowed(IAuthorizationService authorization, string policy) =>
        string.Concat(new[] { Admin, DevAdmin, Plain, SuperUser, Anonymous }
            .Select(user => authorization.AuthorizeAsync(user, policy).Result.Succeeded ? "Y" : "n"));

    [Fact]
    public void Admin_policies_admit_admins_dev_admins_plain_and_super_users_as_named()
    {
        var authorization = Authorization(options => options.AddAdmin(environment: "Staging"));

        // Order: admin, dev admin, plain user, super user, anonymous.
        Assert.Equal("YYnYn", Allowed(authorization, AdminPolicy));
        Assert.Equal("YYnYn", Allowed(authorization, AdminReadOnlyPolicy));
        Assert.Equal("YYnYn", Allowed(authorization, AdminWritePolicy));
        // Only the SuperUser principal passes. Admin carries the same role but a different email,
        // and it is rejected.
        Assert.Equal("nnnYn", Allowed(authorization, AdminSuperUserPolicy));
        Assert.Equal("YYYYn", Allowed(authorization, RegularLoggedInUser));
        Assert.Equal("YnnYn", Allowed(authorization, SpoofUserPolicy));
        // This passes exactly for the authenticated users that ShouldHaveAccessToEnvironment
        // refuses for Staging. DevAdmin and Plain have no Admin role, no spoof claim and no
        // company email, while Admin and SuperUser get through that check.
        Assert.Equal("nYYnn", Allowed(authorization, EnvironmentDeniedPolicy));

        // Once the issuer check is on, role claims alone no longer satisfy AdminPolicy. A
        // principal also needs an "iss" claim equal to the configured issuer. SpoofUserPolicy then
        // admits every authenticated user.
        var withIssuer = Authorization(options => options.AddAdmin("https://id.test", enableIssuerCheck: true));
        Assert.Equal("nnnnn", Allowed(withIssuer, AdminPolicy));
        Assert.True(withIssuer.AuthorizeAsync(User(("role", "Admin"), ("iss", "https://id.test")), AdminPolicy).Result.Succeeded);
        Assert.Equal("YYYYn", Allowed(withIssuer, SpoofUserPolicy));
    }

    [Fact]
    public void Staging_admits_admins_spoofed_users_and_company_emails_only()
    {
        // Outside Staging, a plain user is admitted without any role, spoof or email condition.
        Assert.True(ShouldHaveAccessToEnvironment(Plain, "Production"));
        Assert.True(ShouldHaveAccessToEnvironment(User(("role", "Admin")), "Staging"));
        Assert.True(ShouldHaveAccessToEnvironment(User(("spoof", "u1")), "Staging"));
        // The company email domain is matched without regard to case, so "CORP.example" is
        // accepted.
        Assert.True(ShouldHaveAccessToEnvironment(User(("email", "Kim@CORP.example")), "Staging"));
        Assert.False(ShouldHaveAccessToEnvironment(Plain, "Staging"));
        // A principal with no claims at all is refused for Staging.
        Assert.False(ShouldHaveAccessToEnvironment(User(), "Staging"));
    }

    private interface IClock;
    private class Clock : IClock;

    [Fact]
    public void An_additional_service_resolves_to_the_registered_implementation()
    {
        // The concrete Clock is registered first because RegisterAdditionalService requires that.
        // The interface then gets the same scoped lifetime and resolves to the very instance the
        // scope holds for Clock.
        var services = new ServiceCollection().AddScoped<Clock>().RegisterAdditionalService<IClock, Clock>();
        using var scope = services.BuildServiceProvider().CreateScope();

        Assert.Equal(ServiceLifetime.Scoped, services.Single(s => s.ServiceType == typeof(IClock)).Lifetime);
        Assert.Same(scope.ServiceProvider.GetRequiredService<Clock>(), scope.ServiceProvider.GetRequiredService<IClock>());

        // Calling RegisterAdditionalService without a prior registration of the implementation
        // throws InvalidOperationException.
        var error = Assert.Throws<InvalidOperationException>(() => new ServiceCollection().RegisterAdditionalService<IClock, Clock>());
        Assert.Contains("You must first register", error.Message);
    }
}
