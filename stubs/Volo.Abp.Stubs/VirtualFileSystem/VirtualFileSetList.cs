// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    /// <summary>
    /// File providers whose files the theme module serves beside the host's web root.
    /// </summary>
    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            var assembly = typeof(T).Assembly;
            Add(new EmbeddedFileProvider(assembly, assembly.GetName().Name));
        }
    }
}
