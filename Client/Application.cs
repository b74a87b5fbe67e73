/*
 * Limits the customer and product grid screens to users holding the security administration
 * permission, by filling in the generated can-run hooks.
 */
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;

namespace LightSwitchApplication
{
    public partial class Application
    {
        /// <summary>
        /// Result arrives as true; setting it false makes the generated check refuse to show the
        /// screen.
        /// </summary>
        partial void EditableCustomersGrid_CanRun(ref bool result)    {
            result = this.User.HasPermission(Permissions.SecurityAdministration);
        }

        partial void EditableProductsGrid_CanRun(ref bool result)    {
           result = this.User.HasPermission(Permissions.SecurityAdministration);
        }
    }
}
