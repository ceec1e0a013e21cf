// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared package (and the MVC, localization
// and virtual-file modules it brings), which is not served here.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

/// <summary>
/// Sets up Razor Pages with a 400 answer for invalid bound input, data-annotation messages
/// localized per assembly, and static files served from the web root ahead of module files; unlike
/// ABP's module, it adds no bundling or theming.
/// </summary>
public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddLocalization();
        var mvcBuilder = context.Services.AddRazorPages(options => options.Conventions.ConfigureFilter(new InvalidInputFilter()));
        mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcUiThemeSharedModule).Assembly);
        context.Services.ExecutePreConfiguredActions(mvcBuilder);

        var localizationOptions = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        mvcBuilder.AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
            factory.Create(localizationOptions.AssemblyResources.GetValueOrDefault(type.Assembly, type)));

        context.Services.AddOptions<StaticFileOptions>().Configure<IWebHostEnvironment, IOptions<AbpVirtualFileSystemOptions>>(
            (options, environment, fileSystem) => options.FileProvider = new CompositeFileProvider(
                fileSystem.Value.FileSets.Prepend(environment.WebRootFileProvider)));
    }

    /// <summary>Answers 400 before a handler runs whose bound input is invalid.</summary>
    private class InvalidInputFilter : IAsyncPageFilter
    {
        public Task OnPageHandlerSelectionAsync(PageHandlerSelectedContext context) => Task.CompletedTask;

        public async Task OnPageHandlerExecutionAsync(PageHandlerExecutingContext context, PageHandlerExecutionDelegate next)
        {
            if (context.ModelState.IsValid)
            {
                await next();
                return;
            }

            context.Result = new BadRequestObjectResult(context.ModelState);
        }
    }
}
