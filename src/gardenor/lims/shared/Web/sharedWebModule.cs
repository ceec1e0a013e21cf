using Volo.Abp.Modularity;

namespace gardenor.lims.shared.Web;

/// <summary>
/// The web parts shared by the lims modules; the booking web module depends on it.
/// </summary>
public class sharedWebModule : AbpModule
{
}
