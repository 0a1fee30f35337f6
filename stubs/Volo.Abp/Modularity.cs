// Stand-in for ABP (Volo.Abp), not served here.
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

/// <summary>
/// Unlike ABP's AbpModule, this stub has no PreConfigureServices, PostConfigureServices or
/// initialization hooks.
/// </summary>
public abstract class AbpModule
{
    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; init; }
}

public class DependsOnAttribute : Attribute
{
    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }

    public Type[] DependedTypes { get; }
}
