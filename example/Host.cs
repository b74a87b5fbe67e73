extern alias client;
extern alias server;

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Security;
using Microsoft.LightSwitch.ServerGenerated;

namespace OnlineOrdering
{
    /// <summary>The host's part of the LightSwitch runtime: it starts the server side, then the client side,
    /// each through the MEF exports of its assembly, and signs the user in.</summary>
    public static class Host
    {
        public static client::LightSwitchApplication.Application Start(string userName, IEnumerable<string> grantedPermissions)
        {
            IModuleDefinition module;
            Start<IServerApplicationFactory>(typeof(server::LightSwitchApplication.Application).Assembly, (factory, definition) => factory.CreateApplication(definition), out module);
            IClientApplication application = (IClientApplication)Start<IClientApplicationFactory>(
                typeof(client::LightSwitchApplication.Application).Assembly, (factory, definition) => factory.CreateApplication(definition), out module);
            application.LogIn(new User(userName, grantedPermissions.Select(p => module.Name + ":" + p)));
            return (client::LightSwitchApplication.Application)application;
        }

        /// <summary>Loads the side's model, creates its application and gives the module that the side's IModuleFactory exports for it.</summary>
        private static IModule Start<TFactory>(Assembly side, Action<TFactory, IApplicationDefinition> createApplication, out IModuleDefinition module)
        {
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(side));
            IApplicationDefinition definition = ApplicationDefinition.Load(container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
            createApplication(container.GetExportedValue<TFactory>(), definition);
            IModuleDefinition definedModule = module = definition.Modules.Single();
            return container.GetExports<IModuleFactory, IDictionary<string, object>>()
                .Single(e => (string)e.Metadata["ModuleName"] == definedModule.Name).Value.GetModule(definedModule);
        }
    }
}
