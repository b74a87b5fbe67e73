namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed partial class Application : Microsoft.LightSwitch.Server.IServerApplication
    {
        private static LightSwitchApplication.Application current;

        [System.Diagnostics.DebuggerNonUserCode()]
        public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            this.Dispatcher = logicDispatcher;
            current = this;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public static LightSwitchApplication.Application Current
        {
            get { return current; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Microsoft.LightSwitch.Threading.IDispatcher Dispatcher { get; private set; }
    }
}
