using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Framework.Styles;
using Microsoft.LightSwitch.Presentation.Shell;
using Microsoft.LightSwitch.Presentation.Rendering;

namespace LightSwitchApplication
{
    public partial class Application
    {
        partial void EditableCustomersGrid_CanRun(ref bool result)    {
            result = this.User.HasPermission(Permissions.SecurityAdministration);
        }

        partial void EditableProductsGrid_CanRun(ref bool result)    {
           result = this.User.HasPermission(Permissions.SecurityAdministration);
        }
    }
}
