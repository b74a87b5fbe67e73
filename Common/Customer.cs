namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Customer : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.Customer, LightSwitchApplication.Customer.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public int Id
        {
            get { return this.Details.Implementation.Id; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string UserName
        {
            get { return this.Details.Implementation.UserName; }
            set { this.Details.Implementation.UserName = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string CustomerName
        {
            get { return this.Details.Implementation.CustomerName; }
            set { this.Details.Implementation.CustomerName = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Customer.DetailsClass.IImplementation>
        {
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                string UserName { get; set; }
                string CustomerName { get; set; }
                System.Collections.IEnumerable Orders { get; }
            }
        }
    }
}
