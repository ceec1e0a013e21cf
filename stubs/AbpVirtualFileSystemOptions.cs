// Stand-in for ABP's Volo.Abp.VirtualFileSystem package, which is not served here: a module's
// embedded files, served as static files by AbpAspNetCoreMvcUiThemeSharedModule.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new EmbeddedFileProvider(typeof(T).Assembly, typeof(T).Namespace));
    }
}
