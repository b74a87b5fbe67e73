/*
 * Drives the text Shell line by line, as a user would, and reads what it writes. The first test
 * checks that open, add, save, select and rows reach the screens and the database. The second
 * checks that a refused or failing command writes a single error line and the shell carries on.
 * Execute returns true to keep reading and false on quit.
 */
using System.IO;
using Xunit;

namespace OnlineOrdering.Tests
{
    public class ShellTests
    {
        [Fact]
        public void TheShellRunsTheJobsFromItsCommands()
        {
            string name = Database.UniqueName();
            StringWriter output = new StringWriter();
            Shell shell = new Shell(Host.Start("ann", new[] { "SecurityAdministration" }), output);
            // ann holds SecurityAdministration, so both grids open. A quoted value keeps its
            // space.
            foreach (string line in new[] { "open EditableCustomersGrid", "add Customers UserName=" + name + " CustomerName=\"Ann " + name + "\"", "save",
                "open EditableProductsGrid", "add Products ProductName=" + name + " ProductPrice=2.50 ProductWeight=0.1", "save" })
            {
                shell.Execute(line);
            }
            int customer = (int)Database.Scalar("SELECT \"Id\" FROM \"Customers\" WHERE \"UserName\" = @p0", name);
            int product = (int)Database.Scalar("SELECT \"Id\" FROM \"Products\" WHERE \"ProductName\" = @p0", name);
            shell.Execute("open OrdersListDetail");
            // Customer and Product take an Id, which the shell looks up to a row.
            shell.Execute("add Orders OrderDate=2026-12-01 OrderStatus=" + name + " Customer=" + customer);
            shell.Execute("save");
            int order = (int)Database.Scalar("SELECT \"Id\" FROM \"Orders\" WHERE \"OrderStatus\" = @p0", name);
            // Selecting the stored order makes the detail added next belong to it.
            shell.Execute("select Orders " + order);
            shell.Execute("add OrderDetails Quantity=3 Product=" + product);
            shell.Execute("save");
            // No customer has Id 999999, so this add is refused. The output is cleared before rows
            // so only the listing is checked, and no unsaved order with Id 0 shows in it.
            shell.Execute("add Orders OrderDate=2026-12-02 OrderStatus=New Customer=999999");
            output.GetStringBuilder().Clear();
            shell.Execute("rows");
            // rows prints each row as a space, its Id, then field=value pairs. A referenced row is
            // followed by its name in parentheses.
            Assert.Contains(" " + order + " OrderDate=2026-12-01 OrderStatus=" + name + " Customer=" + customer + " (Ann " + name + ")", output.ToString());
            Assert.Contains(" Quantity=3 Product=" + product + " (" + name + ") Order=" + order, output.ToString());
            Assert.DoesNotContain(" 0 OrderDate=2026-12-02", output.ToString());
        }

        [Fact]
        public void ARefusalOrAnErrorPrintsOneLineAndTheShellGoesOn()
        {
            StringWriter output = new StringWriter();
            Shell shell = new Shell(Host.Start("bob", new string[0]), output);
            Assert.True(shell.Execute("open EditableCustomersGrid"));
            Assert.True(shell.Execute("open OrdersListDetail"));
            Assert.True(shell.Execute("add Orders OrderDate=2026-12-02 OrderStatus=New Customer=999999"));
            Assert.False(shell.Execute("quit"));
            // Each command writes one line: bob's refused open and the failed add become error
            // lines. quit writes nothing, and the last empty string comes from the trailing
            // newline.
            Assert.Equal(new[] { "error: The user may not run ShowEditableCustomersGrid.", "opened OrdersListDetail", "error: no Customer has Id 999999", "" },
                output.ToString().Split(output.NewLine));
        }
    }
}
