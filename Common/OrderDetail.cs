namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class OrderDetail : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.OrderDetail, LightSwitchApplication.OrderDetail.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public int Id
        {
            get { return this.Details.Implementation.Id; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int Quantity
        {
            get { return this.Details.Implementation.Quantity; }
            set { this.Details.Implementation.Quantity = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Product Product
        {
            get { return this.Details.GetReference<LightSwitchApplication.Product>(this.Details.Implementation.Product); }
            set { this.Details.Implementation.Product = this.Details.GetImplementation(value); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Order Order
        {
            get { return this.Details.GetReference<LightSwitchApplication.Order>(this.Details.Implementation.Order); }
            set { this.Details.Implementation.Order = this.Details.GetImplementation(value); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.OrderDetail.DetailsClass.IImplementation>
        {
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                int Quantity { get; set; }
                Microsoft.LightSwitch.Internal.IEntityImplementation Product { get; set; }
                Microsoft.LightSwitch.Internal.IEntityImplementation Order { get; set; }
            }
        }
    }
}
