namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public partial class ApplicationData : Microsoft.LightSwitch.Framework.Base.DataService
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Customer> Customers
        {
            get { return this.GetEntitySet<LightSwitchApplication.Customer>("Customers"); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Product> Products
        {
            get { return this.GetEntitySet<LightSwitchApplication.Product>("Products"); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Order> Orders
        {
            get { return this.GetEntitySet<LightSwitchApplication.Order>("Orders"); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.OrderDetail> OrderDetails
        {
            get { return this.GetEntitySet<LightSwitchApplication.OrderDetail>("OrderDetails"); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Customer Customers_Single(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.Single(this.CreateQuery<LightSwitchApplication.Customer>("Customers_Single", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Customer Customers_SingleOrDefault(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.SingleOrDefault(this.CreateQuery<LightSwitchApplication.Customer>("Customers_SingleOrDefault", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Product Products_Single(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.Single(this.CreateQuery<LightSwitchApplication.Product>("Products_Single", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Product Products_SingleOrDefault(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.SingleOrDefault(this.CreateQuery<LightSwitchApplication.Product>("Products_SingleOrDefault", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Order Orders_Single(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.Single(this.CreateQuery<LightSwitchApplication.Order>("Orders_Single", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Order Orders_SingleOrDefault(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.SingleOrDefault(this.CreateQuery<LightSwitchApplication.Order>("Orders_SingleOrDefault", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.OrderDetail OrderDetails_Single(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.Single(this.CreateQuery<LightSwitchApplication.OrderDetail>("OrderDetails_Single", Id));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.OrderDetail OrderDetails_SingleOrDefault(System.Nullable<int> Id)
        {
            return System.Linq.Enumerable.SingleOrDefault(this.CreateQuery<LightSwitchApplication.OrderDetail>("OrderDetails_SingleOrDefault", Id));
        }
    }
}
