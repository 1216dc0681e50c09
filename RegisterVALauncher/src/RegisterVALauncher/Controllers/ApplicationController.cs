using System.ComponentModel;
using RegisterVAExcelPad.Modules;

namespace RegisterVALauncher.Controllers
{
    public class ApplicationController
    {
        static readonly ApplicationController instance = new ApplicationController();
        public static ApplicationController Instance => instance;

        /// <summary>
        /// The modules added to the launcher; AppForm lists them.
        /// </summary>
        public BindingList<ModuleInfo> Modules { get; } = new BindingList<ModuleInfo>();

        public void AddModule(ModuleInfo module)
        {
            if (!Modules.Contains(module))
                Modules.Add(module);
        }

        /// <summary>
        /// Adds every module the launcher knows.
        /// </summary>
        public void AddAllModules()
        {
            AddModule(ModuleInfo.Instance);
        }
    }
}
