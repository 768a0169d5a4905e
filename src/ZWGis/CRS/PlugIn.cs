/*
 * Implements the CAD host's extension-application interface with empty load and unload hooks.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_CRS
{
    public class PlugInApplication : IExtensionApplication
    {
        public void Initialize()
        {
        }

        public void Terminate()
        {
        }
    }
}
