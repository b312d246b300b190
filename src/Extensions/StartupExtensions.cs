/*
 * Lets one registered implementation also be resolved through a second service type.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Shared.Extensions;

public static class StartupExtensions
{
    /// <summary>
    /// TImplementation must already be registered as its own service type, or this throws. The new
    /// registration resolves it from the container with the same lifetime, so for singleton or
    /// scoped lifetimes both service types get the same instance.
    /// </summary>
    public static IServiceCollection RegisterAdditionalService<TAdditionalService, TImplementation>(
        this IServiceCollection services)
    {
        ServiceDescriptor? serviceDescriptor = services
            .FirstOrDefault(descriptor => descriptor.ServiceType == typeof(TImplementation));

        if (serviceDescriptor is null)
        {
            throw new InvalidOperationException(
                $"You must first register the {typeof(TImplementation)} before also registering it as {typeof(TAdditionalService)}.");
        }

        var additionalServiceDescriptor = ServiceDescriptor.Describe(
            typeof(TAdditionalService),
            sp => sp.GetRequiredService<TImplementation>(),
            serviceDescriptor.Lifetime);

        services.Add(additionalServiceDescriptor);

        return services;
    }
}
