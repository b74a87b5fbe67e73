using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Model;

namespace LightSwitchApplication.Implementation {
    [Export(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory {
        
        protected override IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) {
            return new Application(applicationDefinition, logicDispatcher);
        }
    }


    [Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [ModuleFactoryAttribute("LightSwitchApplication")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ModuleFactory : global::Microsoft.LightSwitch.Framework.Base.ModuleFactory {
        
        public override global::Microsoft.LightSwitch.IModule GetModule(IModuleDefinition moduleDefinition) {
            return Application.Current;
        }
    }



    
}
