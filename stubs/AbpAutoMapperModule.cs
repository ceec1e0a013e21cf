// Stand-in for ABP's Volo.Abp.AutoMapper package, which is not served here: it hands the modules'
// profiles on to AutoMapper and, where asked, asserts their configuration valid at start.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule
{
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        var options = context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
        if (options.Validate)
        {
            context.ServiceProvider.GetRequiredService<IMapper>().ConfigurationProvider.AssertConfigurationIsValid();
        }
    }
}

public class AbpAutoMapperOptions
{
    public List<Assembly> Assemblies { get; } = new();

    public bool Validate { get; private set; }

    public void AddMaps<TModule>(bool validate = false)
    {
        Assemblies.Add(typeof(TModule).Assembly);
        // One module asking for validation makes the whole mapper configuration be asserted at
        // start; ABP checks only the profiles of modules that asked.
        Validate |= validate;
    }
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
    {
        services.TryAddSingleton<IMapper>(provider => new MapperConfiguration(configuration =>
            configuration.AddMaps(provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Assemblies.Distinct()))
            .CreateMapper(provider.GetService));
        return services;
    }
}
