namespace LightSwitchApplication.Implementation
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.IO;
    using System.Windows;
    using System.Xml.Linq;
    using LightSwitchApplication.Implementation;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.ClientGenerated;
    using Microsoft.LightSwitch.ClientGenerated.Implementation;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Threading;
    

[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
[GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
[DebuggerNonUserCode()]
[EditorBrowsable(EditorBrowsableState.Never)]
[ExportAttribute(typeof(IModuleFactory))]
[Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchApplication")]
public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
{
    public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
    {
        return global::LightSwitchApplication.Application.Current;
    }
}
}

[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService
{
    private const string AppDefinition = "ApplicationDefinition.lsml";

    public System.Collections.Generic.IEnumerable<System.IO.Stream> LoadModelFragments()
    {
        var models = new System.Collections.Generic.List<System.IO.Stream>();

        var appDef = System.Xml.Linq.XDocument.Load(AppDefinition);
        System.IO.Stream xmlStream = new System.IO.MemoryStream();
        appDef.Save(xmlStream);
        xmlStream.Seek(0, System.IO.SeekOrigin.Begin);
        models.Add(xmlStream);

        return models;
    }
}
