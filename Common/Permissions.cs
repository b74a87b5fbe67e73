namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public static class Permissions
    {
        /// <summary>Permission 'SecurityAdministration' of module 'LightSwitchApplication'.</summary>
        public const string SecurityAdministration = "LightSwitchApplication:SecurityAdministration";
    }
}
