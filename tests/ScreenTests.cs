/*
 * Opens the application's screens for users with and without the SecurityAdministration grant. It
 * checks which screens open, what they load from rows put in through Database, how the order
 * details follow the selected order, and that one screen save stores a new order and its detail.
 * Each test starts its own host as the user it needs. Rows are matched on the test's unique name
 * because other tests' rows stay in the database.
 */
extern alias client;

using System;
using System.Linq;
using Microsoft.LightSwitch.Details.Client;
using Xunit;
using Application = client::LightSwitchApplication.Application;
using DataWorkspace = client::LightSwitchApplication.DataWorkspace;

namespace OnlineOrdering.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own name.
        /// </summary>
        private readonly string name = Database.UniqueName();

        [Fact]
        public void TheGridsOpenOnlyForAUserGrantedSecurityAdministration()
        {
            Database.Insert("Customers", "\"UserName\", \"CustomerName\"", this.name, "Customer " + this.name);
            Database.Insert("Products", "\"ProductName\", \"ProductPrice\", \"ProductWeight\"", this.name, 1.25m, 0.5);
            Application bob = Host.Start("bob", new string[0]);
            // Without the grant, both grid commands throw and no screen is left open.
            Assert.Throws<UnauthorizedAccessException>(() => bob.ShowEditableCustomersGrid());
            Assert.Throws<UnauthorizedAccessException>(() => bob.ShowEditableProductsGrid());
            Assert.Empty(bob.ActiveScreens);

            Application ann = Host.Start("ann", new[] { "SecurityAdministration" });
            ann.ShowEditableCustomersGrid();
            ann.ShowEditableProductsGrid();
            // With the grant, both grids open and show the rows inserted above. ProductPrice comes
            // back as the decimal that was stored.
            Assert.Contains(ann.ActiveScreens.OfType<client::LightSwitchApplication.EditableCustomersGrid>().Single().Customers, c => c.UserName == this.name);
            Assert.Equal(1.25m, ann.ActiveScreens.OfType<client::LightSwitchApplication.EditableProductsGrid>().Single().Products.Single(p => p.ProductName == this.name).ProductPrice);
        }

        [Fact]
        public void OrdersListDetailShowsTheOrdersWithTheirCustomersAndTheDetailsOfTheSelectedOne()
        {
            int customer = Database.Insert("Customers", "\"UserName\", \"CustomerName\"", this.name, "Customer " + this.name);
            int product = Database.Insert("Products", "\"ProductName\", \"ProductPrice\", \"ProductWeight\"", this.name, 1.25m, 0.5);
            int[] orders = new int[2];
            // Two orders for one customer, with a detail of quantity 10 on the first and 11 on the
            // second. Each selection below then shows which order's details were loaded.
            for (int i = 0; i < 2; i++)
            {
                orders[i] = Database.Insert("Orders", "\"OrderDate\", \"OrderStatus\", \"Order_Customer\"", new DateTime(2026, 12, 1), "New", customer);
                Database.Insert("OrderDetails", "\"Quantity\", \"OrderDetail_Product\", \"OrderDetail_Order\"", 10 + i, product, orders[i]);
            }
            Application bob = Host.Start("bob", new string[0]);
            bob.ShowOrdersListDetail();
            client::LightSwitchApplication.OrdersListDetail screen = bob.ActiveScreens.OfType<client::LightSwitchApplication.OrdersListDetail>().Single();
            Assert.All(screen.Orders.Where(o => orders.Contains(o.Id)), o => Assert.Equal("Customer " + this.name, o.Customer.CustomerName));

            // Changing the selected order reloads OrderDetails with only that order's details. The
            // first selection gives the single entry "10 " plus the name, the second "11 " plus
            // the name.
            screen.Orders.SelectedItem = screen.Orders.Single(o => o.Id == orders[0]);
            Assert.Equal(new[] { "10 " + this.name }, screen.OrderDetails.Select(d => d.Quantity + " " + d.Product.ProductName));
            screen.Orders.SelectedItem = screen.Orders.Single(o => o.Id == orders[1]);
            Assert.Equal(new[] { "11 " + this.name }, screen.OrderDetails.Select(d => d.Quantity + " " + d.Product.ProductName));
        }

        [Fact]
        public void AnOrderAndADetailAddedOnTheScreenAreStoredByOneSave()
        {
            int customer = Database.Insert("Customers", "\"UserName\", \"CustomerName\"", this.name, "Customer " + this.name);
            int product = Database.Insert("Products", "\"ProductName\", \"ProductPrice\", \"ProductWeight\"", this.name, 1.25m, 0.5);
            Application bob = Host.Start("bob", new string[0]);
            bob.ShowOrdersListDetail();
            client::LightSwitchApplication.OrdersListDetail screen = bob.ActiveScreens.OfType<client::LightSwitchApplication.OrdersListDetail>().Single();
            // This is the screen's own data workspace. The customer and product are looked up
            // here, so the new order and detail refer to entities of the workspace that
            // screen.Save stores.
            client::LightSwitchApplication.ApplicationData data = ((DataWorkspace)((IScreenDetails)screen.Details).DataWorkspace).ApplicationData;

            client::LightSwitchApplication.Order order = screen.Orders.AddNew();
            order.OrderDate = new DateTime(2026, 12, 3);
            // OrderStatus holds the unique name, so the count below finds this order alone.
            order.OrderStatus = this.name;
            order.Customer = data.Customers_Single(customer);
            client::LightSwitchApplication.OrderDetail detail = screen.OrderDetails.AddNew();
            detail.Quantity = 4;
            detail.Product = data.Products_Single(product);
            // The detail added on the screen is already tied to the order added just before,
            // without setting detail.Order.
            Assert.Same(order, detail.Order);
            screen.Save();

            Assert.Equal(1, Database.Count("Orders", "\"OrderStatus\" = @p0 AND \"Order_Customer\" = @p1", this.name, customer));
            // After Save, order.Id holds the new key, which the stored detail's foreign key
            // matches.
            Assert.Equal(1, Database.Count("OrderDetails", "\"OrderDetail_Order\" = @p0 AND \"Quantity\" = 4", order.Id));
        }
    }
}
