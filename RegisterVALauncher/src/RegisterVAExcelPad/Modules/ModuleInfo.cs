using WeifenLuo.WinFormsUI.Docking;

namespace RegisterVAExcelPad.Modules
{
    /// <summary>
    /// The ExcelImExport module: its name and its page in the launcher's document area.
    /// </summary>
    public class ModuleInfo
    {
        static ModuleInfo instance;
        DockContent page;

        public static ModuleInfo Instance => instance ?? (instance = new ModuleInfo());

        public string Name => "ExcelImExport";

        public DockContent Page => page ?? (page = new DockContent { Text = Name, HideOnClose = true });

        public override string ToString() => Name;
    }
}
