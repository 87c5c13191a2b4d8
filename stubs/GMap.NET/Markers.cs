// Stand-in for the GMap.NET map library (not served by any registry): the library's ready-made markers
// live in this namespace; callers only name it in using lines, so it holds nothing public.
namespace GMap.NET.WindowsForms.Markers
{
    internal static class NamespaceHolder
    {
    }
}
