using System.Reflection;

namespace RegisterVACommon.Helpers
{
    /// <summary>
    /// The program's own assembly attributes; the launcher is the entry assembly.
    /// </summary>
    public static class AssemblyInfo
    {
        static readonly Assembly assembly = typeof(AssemblyInfo).Assembly;

        public static string Title => assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
        public static string Version => assembly.GetName().Version.ToString();
        public static string Product => assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
        public static string Copyright => assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        public static string Company => assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
        public static string Description => assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
    }
}
