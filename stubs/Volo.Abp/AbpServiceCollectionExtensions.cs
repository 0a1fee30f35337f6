// Stand-in for ABP (Volo.Abp), not served here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpServiceCollectionExtensions
{
    /// <summary>
    /// Unlike ABP, whose AddApplication also runs PreConfigureServices and PostConfigureServices
    /// and returns an application object, this stub returns nothing. It calls only
    /// ConfigureServices, once per module, with dependencies before dependents.
    /// </summary>
    public static void AddApplication<TStartupModule>(this IServiceCollection services)
    {
        var context = new ServiceConfigurationContext { Services = services };
        var configuredModules = new HashSet<Type>();
        void ConfigureModule(Type moduleType)
        {
            if (configuredModules.Add(moduleType))
            {
                foreach (var dependedType in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(x => x.DependedTypes))
                {
                    ConfigureModule(dependedType);
                }

                ((AbpModule)Activator.CreateInstance(moduleType)).ConfigureServices(context);
            }
        }

        ConfigureModule(typeof(TStartupModule));
    }

    public static void AddAbpDbContext<TDbContext>(this IServiceCollection services, Action<AbpDbContextRegistrationOptions> optionsBuilder)
        where TDbContext : AbpDbContext<TDbContext>
    {
        services.AddDbContext<TDbContext>();
        foreach (var dbContextInterface in typeof(TDbContext).GetInterfaces().Where(typeof(IEfCoreDbContext).IsAssignableFrom))
        {
            services.AddScoped(dbContextInterface, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
        }

        optionsBuilder(new AbpDbContextRegistrationOptions { Services = services });
    }
}
