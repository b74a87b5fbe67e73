/*
 * Checks how both sides start. The client and server assemblies each export a definition loader
 * that gives the OnlineOrdering model with one module. Starting as a user sets both
 * Application.Current values and decides which screen commands that user can run.
 */
extern alias client;
extern alias server;

using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Microsoft.LightSwitch.Model;
using Xunit;

namespace OnlineOrdering.Tests
{
    public class StartTests
    {
        [Fact]
        public void BothDefinitionLoadersGiveTheModel()
        {
            foreach (System.Type side in new[] { typeof(client::LightSwitchApplication.Application), typeof(server::LightSwitchApplication.Application) })
            {
                IApplicationDefinitionLoaderService loader = new CompositionContainer(new AssemblyCatalog(side.Assembly)).GetExportedValue<IApplicationDefinitionLoaderService>();
                ApplicationDefinition definition = ApplicationDefinition.Load(loader.LoadModelFragments());
                Assert.Equal("OnlineOrdering", definition.Name);
                Assert.Equal("LightSwitchApplication", definition.Modules.Single().Name);
            }
        }

        [Fact]
        public void ScreenCommandsAnswerWhetherTheUserMayRunThem()
        {
            // bob, with no grants, may run only ShowOrdersListDetail. ann, with
            // SecurityAdministration, may run all three.
            Assert.Equal(new[] { "ShowEditableCustomersGrid:False", "ShowEditableProductsGrid:False", "ShowOrdersListDetail:True" }, Commands("bob"));
            Assert.Equal(new[] { "ShowEditableCustomersGrid:True", "ShowEditableProductsGrid:True", "ShowOrdersListDetail:True" }, Commands("ann", "SecurityAdministration"));
        }

        private static string[] Commands(string user, params string[] grants)
        {
            client::LightSwitchApplication.Application application = Host.Start(user, grants);
            Assert.Same(application, client::LightSwitchApplication.Application.Current);
            Assert.NotNull(server::LightSwitchApplication.Application.Current);
            // Each command becomes "Name:CanExecute", in the order All() lists them.
            return application.Details.Commands.All().Select(c => c.Name + ":" + c.ExecutableObject.CanExecute).ToArray();
        }
    }
}
