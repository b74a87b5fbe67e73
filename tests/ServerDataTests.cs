/*
 * Works on the server side without a running service. It writes rows through the Entity Framework
 * object context, then reads them back through the data service implementation that the server
 * assembly exports through MEF. It also checks that a save which fails stores none of its rows.
 */
extern alias server;

using System;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.Linq;
using Microsoft.LightSwitch.Internal;
using Xunit;
using ApplicationDataObjectContext = server::ApplicationData.Implementation.ApplicationDataObjectContext;
using Implementation = server::ApplicationData.Implementation;
using ServiceImplementation = server::LightSwitchApplication.Implementation.ApplicationDataServiceImplementation;

namespace OnlineOrdering.Tests
{
    public class ServerDataTests
    {
        /// <summary>The implementation of ApplicationData, made by the server's IDataServiceFactory export.</summary>
        private static ServiceImplementation CreateImplementation()
        {
            // The MEF catalog covers the server assembly. GetExportedValue throws unless there is
            // exactly one IDataServiceFactory export.
            IDataServiceFactory factory = new CompositionContainer(new AssemblyCatalog(typeof(ServiceImplementation).Assembly)).GetExportedValue<IDataServiceFactory>();
            server::LightSwitchApplication.ApplicationData dataService = (server::LightSwitchApplication.ApplicationData)factory.CreateDataService(typeof(server::LightSwitchApplication.ApplicationData));
            // For ApplicationData the factory gives an ApplicationDataService. That instance is
            // then handed back to the factory to build the implementation.
            Assert.IsType<server::LightSwitchApplication.ApplicationDataService>(dataService);
            return (ServiceImplementation)factory.CreateDataServiceImplementation(dataService);
        }

        [Fact]
        public void QueriesReadTheRowsThatTheObjectContextStored()
        {
            string name = Database.UniqueName();
            ApplicationDataObjectContext context = new ApplicationDataObjectContext(Database.EntityConnectionString);
            Implementation.Customer customer = new Implementation.Customer { UserName = name, CustomerName = "Stored " + name };
            // Customer is set as an object, not a key, so SaveChanges fills Order_Customer with
            // the customer's new Id.
            Implementation.Order order = new Implementation.Order { OrderDate = new DateTime(2026, 12, 1), OrderStatus = "New", Customer = customer };
            context.AddToCustomers(customer);
            context.AddToOrders(order);
            context.SaveChanges();
            Assert.True(order.Id > 0);
            Assert.Equal(customer.Id, order.Order_Customer);

            ServiceImplementation implementation = CreateImplementation();
            Assert.Equal("Stored " + name, implementation.Customers_All().Single(c => c.UserName == name).CustomerName);
            Assert.Equal(customer.Id, implementation.Orders_Single(order.Id).Single().Order_Customer);
            // Unlike the client's Customers_Single, these server queries give an empty result for
            // an unknown Id or null rather than throwing.
            Assert.Empty(implementation.Customers_Single(-1));
            Assert.Empty(implementation.Orders_SingleOrDefault(null));
        }

        [Fact]
        public void CustomerWithoutNameIsRefusedAndNothingOfTheSaveIsStored()
        {
            string name = Database.UniqueName();
            ApplicationDataObjectContext context = new ApplicationDataObjectContext(Database.EntityConnectionString);
            Implementation.Customer customer = new Implementation.Customer { UserName = name };
            // The setter itself refuses null with ConstraintException, so this customer keeps no
            // CustomerName.
            Assert.Throws<ConstraintException>(() => customer.CustomerName = null);
            context.AddToCustomers(new Implementation.Customer { UserName = name, CustomerName = "Valid" });
            context.AddToCustomers(customer);
            // SaveChanges fails on the nameless customer. The count shows that the valid one,
            // added to the same context, was not stored either.
            Assert.ThrowsAny<Exception>(() => context.SaveChanges());
            Assert.Equal(0, Database.Count("Customers", "\"UserName\" = @p0", name));
        }
    }
}
