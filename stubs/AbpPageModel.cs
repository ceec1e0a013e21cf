// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI package (AbpPageModel), which is not served here.
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

/// <summary>
/// Unlike ABP's page model, it offers only lazy services, localization and NoContent, with no
/// current user or object mapper.
/// </summary>
public abstract class AbpPageModel : PageModel
{
    public Type LocalizationResourceType { get; set; }

    public Type ObjectMapperContext { get; set; }

    protected IAbpLazyServiceProvider LazyServiceProvider =>
        HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();

    protected IStringLocalizer L =>
        LazyServiceProvider.LazyGetRequiredService<IStringLocalizerFactory>().Create(LocalizationResourceType);

    protected NoContentResult NoContent() => new();
}
