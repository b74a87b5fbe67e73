namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.ApplicationData ApplicationData
        {
            get { return this.GetDataService<LightSwitchApplication.ApplicationData>(); }
        }
    }
}
