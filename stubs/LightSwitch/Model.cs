// Stand-in for Microsoft.LightSwitch.Model: the application definition, read from the model fragments
// (ApplicationDefinition.lsml) that each side's IApplicationDefinitionLoaderService gives.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IApplicationDefinition
    {
        string Name { get; }

        IEnumerable<IModuleDefinition> Modules { get; }
    }

    public sealed class ApplicationDefinition : IApplicationDefinition
    {
        private readonly List<IModuleDefinition> modules = new List<IModuleDefinition>();

        public string Name { get; private set; }

        public IEnumerable<IModuleDefinition> Modules
        {
            get { return this.modules; }
        }

        /// <summary>Merges the model fragments: the Application element names the application, each Module element a module.</summary>
        public static ApplicationDefinition Load(IEnumerable<Stream> modelFragments)
        {
            ApplicationDefinition definition = new ApplicationDefinition();
            foreach (Stream fragment in modelFragments)
            {
                using (fragment)
                {
                    XElement root = XDocument.Load(fragment).Root;
                    XElement application = root.Elements().FirstOrDefault(e => e.Name.LocalName == "Application");
                    if (application != null)
                    {
                        definition.Name = (string)application.Attribute("Name");
                    }
                    foreach (XElement module in root.Elements().Where(e => e.Name.LocalName == "Module"))
                    {
                        definition.modules.Add(new ModuleDefinition((string)module.Attribute("Name")));
                    }
                }
            }
            return definition;
        }

        private sealed class ModuleDefinition : IModuleDefinition
        {
            public ModuleDefinition(string name)
            {
                this.Name = name;
            }

            public string Name { get; }
        }
    }
}
