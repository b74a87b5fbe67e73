namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Order : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.Order, LightSwitchApplication.Order.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public int Id
        {
            get { return this.Details.Implementation.Id; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.DateTime OrderDate
        {
            get { return this.Details.Implementation.OrderDate; }
            set { this.Details.Implementation.OrderDate = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string OrderStatus
        {
            get { return this.Details.Implementation.OrderStatus; }
            set { this.Details.Implementation.OrderStatus = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public LightSwitchApplication.Customer Customer
        {
            get { return this.Details.GetReference<LightSwitchApplication.Customer>(this.Details.Implementation.Customer); }
            set { this.Details.Implementation.Customer = this.Details.GetImplementation(value); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Order.DetailsClass.IImplementation>
        {
            public LightSwitchApplication.Order.DetailsClass.PropertySet Properties
            {
                get { return new LightSwitchApplication.Order.DetailsClass.PropertySet(this); }
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet
            {
                private readonly LightSwitchApplication.Order.DetailsClass details;

                internal PropertySet(LightSwitchApplication.Order.DetailsClass details)
                {
                    this.details = details;
                }

                public Microsoft.LightSwitch.Details.ILoadableProperty OrderDetails
                {
                    get { return this.details.GetCollectionProperty<LightSwitchApplication.OrderDetail>(this.details.Implementation.OrderDetails); }
                }
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                System.DateTime OrderDate { get; set; }
                string OrderStatus { get; set; }
                Microsoft.LightSwitch.Internal.IEntityImplementation Customer { get; set; }
                System.Collections.IEnumerable OrderDetails { get; }
            }
        }
    }
}
