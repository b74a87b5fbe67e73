/*
 * Checks the client data workspace against rows written and read directly through Database. It
 * covers loading, look-up by key, including related rows, saving inserts, edits and deletes in one
 * call, and a server refusal that leaves nothing stored. Each test takes a fresh workspace from
 * Data() and works only with rows carrying its own unique name, so rows left by other tests never
 * match its queries.
 */
extern alias client;

using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using Microsoft.LightSwitch;
using Xunit;
using ApplicationData = client::LightSwitchApplication.ApplicationData;
using DataWorkspace = client::LightSwitchApplication.DataWorkspace;

namespace OnlineOrdering.Tests
{
    public class ClientDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own name. Rows are
        /// never removed, so queries filter on this name to skip rows from earlier tests and runs.
        /// </summary>
        private readonly string name = Database.UniqueName();

        public ClientDataTests()
        {
            // xUnit runs this constructor once per test, so each test starts the host as user
            // "test" with no grants.
            Host.Start("test", new string[0]);
        }

        /// <summary>
        /// Each call gives a new DataWorkspace, so a test's loads and saves share the one
        /// ApplicationData it took here.
        /// </summary>
        private static ApplicationData Data()
        {
            return new DataWorkspace().ApplicationData;
        }

        /// <summary>
        /// Inserts a customer with UserName set to the test's name plus the suffix and CustomerName
        /// set to "Customer " plus the same value, and returns the new Id. Suffixes such as "e",
        /// "d" and "n" keep one test's customers apart while all of them still start with the name.
        /// </summary>
        private int StoredCustomer(string suffix = "")
        {
            return Database.Insert("Customers", "\"UserName\", \"CustomerName\"", this.name + suffix, "Customer " + this.name + suffix);
        }

        [Fact]
        public void StoredRowsLoadAndOrdersIncludeTheirCustomer()
        {
            int customer = this.StoredCustomer();
            int order = Database.Insert("Orders", "\"OrderDate\", \"OrderStatus\", \"Order_Customer\"", new DateTime(2026, 12, 1), "New", customer);
            ApplicationData data = Data();
            Assert.Equal(customer, data.Customers.Single(c => c.UserName == this.name).Id);
            // Include on "Customer" loads each order together with its customer, so the customer's
            // name can be read straight from the order.
            Assert.Equal("Customer " + this.name, DataServiceQueryable.Include(data.Orders, "Customer").Single(o => o.Id == order).Customer.CustomerName);
        }

        [Fact]
        public void LookUpByIdFailsOrGivesNoneForAnUnknownId()
        {
            int customer = this.StoredCustomer();
            ApplicationData data = Data();
            Assert.Equal(this.name, data.Customers_Single(customer).UserName);
            // For an Id with no row, Customers_Single throws while Customers_SingleOrDefault gives
            // null.
            Assert.Throws<InvalidOperationException>(() => data.Customers_Single(-1));
            Assert.Null(data.Customers_SingleOrDefault(-1));
        }

        [Fact]
        public void NewEditedAndDeletedCustomersAreSavedTogether()
        {
            int edited = this.StoredCustomer("e");
            int deleted = this.StoredCustomer("d");
            ApplicationData data = Data();
            // StartsWith on the name picks up both the "e" and the "d" customer. All three changes
            // are made in one workspace and stored by the single SaveChanges below.
            var customers = data.Customers.Where(c => c.UserName.StartsWith(this.name)).ToList();
            customers.Single(c => c.Id == edited).CustomerName = "Edited";
            customers.Single(c => c.Id == deleted).Delete();
            client::LightSwitchApplication.Customer added = data.Customers.AddNew();
            added.UserName = this.name + "n";
            added.CustomerName = "Added";
            data.SaveChanges();
            // After SaveChanges the added customer holds the key the database gave it, so its row
            // can be read back by Id.
            Assert.Equal("Added", Database.Scalar("SELECT \"CustomerName\" FROM \"Customers\" WHERE \"Id\" = @p0", added.Id));
            Assert.Equal("Edited", Database.Scalar("SELECT \"CustomerName\" FROM \"Customers\" WHERE \"Id\" = @p0", edited));
            Assert.Equal(0, Database.Count("Customers", "\"Id\" = @p0", deleted));
        }

        [Fact]
        public void AnOrderAndItsDetailAreSavedTogether()
        {
            int customer = this.StoredCustomer();
            int product = Database.Insert("Products", "\"ProductName\", \"ProductPrice\", \"ProductWeight\"", this.name, 2.5m, 0.1);
            ApplicationData data = Data();
            client::LightSwitchApplication.Order order = data.Orders.AddNew();
            order.OrderDate = new DateTime(2026, 12, 1);
            order.OrderStatus = "New";
            order.Customer = data.Customers_Single(customer);
            client::LightSwitchApplication.OrderDetail detail = data.OrderDetails.AddNew();
            detail.Quantity = 3;
            detail.Product = data.Products_Single(product);
            // The detail is linked to the order object before either has a key. One save stores
            // both, and the detail's foreign key column then holds the order's new Id.
            detail.Order = order;
            data.SaveChanges();
            Assert.True(order.Id > 0);
            Assert.Equal(order.Id, (int)Database.Scalar("SELECT \"OrderDetail_Order\" FROM \"OrderDetails\" WHERE \"Id\" = @p0", detail.Id));
        }

        [Fact]
        public void ACustomerWithoutNameIsRefusedByTheServerAndNothingOfTheSaveIsStored()
        {
            ApplicationData data = Data();
            client::LightSwitchApplication.Customer valid = data.Customers.AddNew();
            valid.UserName = this.name;
            valid.CustomerName = "Valid";
            // A second customer is added in the same save with no CustomerName.
            data.Customers.AddNew().UserName = this.name;
            // The server refuses the whole change set with a DomainServiceFault about the null
            // value. The count below shows the valid customer was not stored either.
            FaultException<DomainServiceFault> refusal = Assert.Throws<FaultException<DomainServiceFault>>(() => data.SaveChanges());
            Assert.Equal("This property cannot be set to a null value.", refusal.Detail.ErrorMessage);
            Assert.Equal(0, Database.Count("Customers", "\"UserName\" = @p0", this.name));
        }
    }
}
