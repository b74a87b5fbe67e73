namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Product : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.Product, LightSwitchApplication.Product.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public int Id
        {
            get { return this.Details.Implementation.Id; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string ProductName
        {
            get { return this.Details.Implementation.ProductName; }
            set { this.Details.Implementation.ProductName = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public decimal ProductPrice
        {
            get { return this.Details.Implementation.ProductPrice; }
            set { this.Details.Implementation.ProductPrice = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public double ProductWeight
        {
            get { return this.Details.Implementation.ProductWeight; }
            set { this.Details.Implementation.ProductWeight = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Product.DetailsClass.IImplementation>
        {
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                string ProductName { get; set; }
                decimal ProductPrice { get; set; }
                double ProductWeight { get; set; }
                System.Collections.IEnumerable OrderDetails { get; }
            }
        }
    }
}
