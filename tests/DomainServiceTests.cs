/*
 * Calls the server's ApplicationDataDomainService directly, and in one test through a
 * DomainClient, to check query expansion and change-set submission. The submission test covers an
 * association between entries of the same set, then updates and deletes. The last test checks what
 * the service reports about its entity sets and operations. Rows are set up and checked through
 * Database, and the change sets carry entity types from the client assembly.
 */
extern alias client;
extern alias server;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using Xunit;
using ClientData = client::LightSwitchApplication.Implementation;
using DomainService = server::LightSwitchApplication.Implementation.ApplicationDataDomainService;

namespace OnlineOrdering.Tests
{
    public class DomainServiceTests
    {
        public DomainServiceTests()
        {
            // xUnit runs this once per test, starting the host as user "test" with no grants.
            Host.Start("test", new string[0]);
        }

        [Fact]
        public void OrdersAllBringsEachOrdersCustomerWhenAsked()
        {
            string name = Database.UniqueName();
            int customer = Database.Insert("Customers", "\"UserName\", \"CustomerName\"", name, "Customer " + name);
            int order = Database.Insert("Orders", "\"OrderDate\", \"OrderStatus\", \"Order_Customer\"", new DateTime(2026, 12, 1), "New", customer);
            // With "$expand=Customer" the order comes back with its customer. With no query
            // options its Customer stays null.
            Assert.Equal(name, new DomainService().Orders_All("$expand=Customer").Single(o => o.Id == order).Customer.UserName);
            Assert.Null(new DomainService().Orders_All(null).Single(o => o.Id == order).Customer);
        }

        /// <summary>The change sets go through the DomainClient, as the RIA host hands them to the service.</summary>
        [Fact]
        public void SubmitStoresInsertsWithTheirNewKeysThenUpdatesAndDeletes()
        {
            // The relative Uri names the service, and EntityTypes lists the two entity types the
            // change sets below contain.
            DomainClient domainClient = new DomainClient(typeof(ClientData.ApplicationData.IApplicationDataContract), new Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", UriKind.Relative))
            {
                EntityTypes = new[] { typeof(ClientData.Customer), typeof(ClientData.Order) }
            };
            string name = Database.UniqueName();
            ClientData.Customer customer = new ClientData.Customer { UserName = name, CustomerName = "New " + name };
            ClientData.Order order = new ClientData.Order { OrderDate = new DateTime(2026, 12, 2), OrderStatus = "New" };
            // Ids 1 and 2 only identify entries within this one change set. The association from
            // "Customer" to entry 1 ties the order to the customer inserted in the same submit,
            // before either has a key.
            ChangeSetEntry[] inserted = domainClient.Submit(new[]
            {
                new ChangeSetEntry { Id = 1, Entity = customer, Operation = EntityOperationType.Insert },
                new ChangeSetEntry { Id = 2, Entity = order, Operation = EntityOperationType.Insert, Associations = new Dictionary<string, int[]> { { "Customer", new[] { 1 } } } },
            }).ToArray();
            // The returned entries carry the stored entities with their new keys, found again by
            // entry Id.
            int customerId = ((ClientData.Customer)inserted.Single(e => e.Id == 1).Entity).Id;
            ClientData.Order stored = (ClientData.Order)inserted.Single(e => e.Id == 2).Entity;
            int orderId = stored.Id;
            // The order's foreign key was filled from the customer's new key, both on the returned
            // entity and in the stored row.
            Assert.Equal(customerId, stored.Order_Customer);
            Assert.Equal(customerId, (int)Database.Scalar("SELECT \"Order_Customer\" FROM \"Orders\" WHERE \"Id\" = @p0", orderId));

            ClientData.Customer edited = new ClientData.Customer { Id = customerId, UserName = name, CustomerName = "Edited " + name };
            // The update sends the new values, with OriginalEntity holding the customer object
            // first sent for insert.
            domainClient.Submit(new[] { new ChangeSetEntry { Id = 1, Entity = edited, OriginalEntity = customer, Operation = EntityOperationType.Update } });
            Assert.Equal("Edited " + name, Database.Scalar("SELECT \"CustomerName\" FROM \"Customers\" WHERE \"Id\" = @p0", customerId));

            // The order comes first in the set, ahead of the customer it refers to. The assert
            // adds both counts, so a zero shows both rows are gone.
            domainClient.Submit(new[]
            {
                new ChangeSetEntry { Id = 1, Entity = stored, Operation = EntityOperationType.Delete },
                new ChangeSetEntry { Id = 2, Entity = edited, Operation = EntityOperationType.Delete },
            });
            Assert.Equal(0, Database.Count("Customers", "\"Id\" = @p0", customerId) + Database.Count("Orders", "\"Id\" = @p0", orderId));
        }

        [Fact]
        public void CanInformationAndCanExecuteFollowTheOperationsThatTheServiceDefines()
        {
            DomainService service = new DomainService();
            // 1 | 2 | 4 | 8 is 15, all four low bits set for Customers. An entity set the service
            // does not have throws instead.
            Assert.Equal(1 | 2 | 4 | 8, service.__GetEntitySetCanInformation("Customers"));
            Assert.Throws<ArgumentException>(() => service.__GetEntitySetCanInformation("Suppliers"));
            // Operations the service defines answer true, and an unknown name answers false.
            Assert.True(service.__CanExecuteOperation("OrderDetails_Single"));
            Assert.True(service.__CanExecuteOperation("DeleteOrder"));
            Assert.False(service.__CanExecuteOperation("DeleteSupplier"));
        }
    }
}
