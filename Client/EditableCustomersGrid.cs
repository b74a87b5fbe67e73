using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class EditableCustomersGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass>
    {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableCustomersGrid() : 
                base("LightSwitchApplication:EditableCustomersGrid")
        {
            LightSwitchApplication.EditableCustomersGrid.DetailsClass.Initialize(this);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static LightSwitchApplication.EditableCustomersGrid CreateInstance()
        {
            return new LightSwitchApplication.EditableCustomersGrid();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Customer> Customers
        {
            get
            {
                return LightSwitchApplication.EditableCustomersGrid.DetailsClass.GetValue<LightSwitchApplication.Customer>(this, LightSwitchApplication.EditableCustomersGrid.DetailsClass.PropertySetProperties.Customers);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.EditableCustomersGrid.DetailsClass.PropertySet, LightSwitchApplication.EditableCustomersGrid.DetailsClass.CommandSet, LightSwitchApplication.EditableCustomersGrid.DetailsClass.MethodSet>
        {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass>.Entry __EditableCustomersGridEntry = 
                    new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass>.Entry(__EditableCustomersGrid_InvokeInitializeDataWorkspace, __EditableCustomersGrid_InvokeSavingEvent, __EditableCustomersGrid_InvokeSavedEvent, __EditableCustomersGrid_InvokeClosingEvent, __EditableCustomersGrid_InvokeCreated, __EditableCustomersGrid_InvokeActivated, __EditableCustomersGrid_InvokeSaveErrorEvent);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.Customer>.Data _Customers;
            
            static DetailsClass()
            {
                _ = LightSwitchApplication.EditableCustomersGrid.DetailsClass.PropertySetProperties.Customers;
            }

            private static void __EditableCustomersGrid_InvokeInitializeDataWorkspace(LightSwitchApplication.EditableCustomersGrid s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EditableCustomersGrid_InvokeSavingEvent(LightSwitchApplication.EditableCustomersGrid s)
            {
                return false;
            }

            private static void __EditableCustomersGrid_InvokeSavedEvent(LightSwitchApplication.EditableCustomersGrid s)
            {
            }

            private static bool __EditableCustomersGrid_InvokeClosingEvent(LightSwitchApplication.EditableCustomersGrid s)
            {
                return false;
            }

            private static void __EditableCustomersGrid_InvokeCreated(LightSwitchApplication.EditableCustomersGrid s)
            {
            }

            private static void __EditableCustomersGrid_InvokeActivated(LightSwitchApplication.EditableCustomersGrid s)
            {
            }

            private static bool __EditableCustomersGrid_InvokeSaveErrorEvent(LightSwitchApplication.EditableCustomersGrid s, System.Exception ex)
            {
                return false;
            }
            
            public DetailsClass() : 
                    base()
            {
            }
            
            public new LightSwitchApplication.EditableCustomersGrid.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            public new LightSwitchApplication.EditableCustomersGrid.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new LightSwitchApplication.EditableCustomersGrid.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            private Microsoft.LightSwitch.IDataServiceQueryable CustomersQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.Customers;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass>
            {
                
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.Customer> Customers
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.Customer>)(this.GetItem(LightSwitchApplication.EditableCustomersGrid.DetailsClass.PropertySetProperties.Customers)));
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass>
            {
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass>
            {
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {

                private static void _Customers_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.EditableCustomersGrid.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.Customer>.Data> c, LightSwitchApplication.EditableCustomersGrid.DetailsClass d, object sf)
                {
                    c(d, ref d._Customers, sf);
                }
                private static void _Customers_Validate(LightSwitchApplication.EditableCustomersGrid s, ScreenValidationResultsBuilder r)
                {
                }
                private static Microsoft.LightSwitch.IDataServiceQueryable _Customers_CreateQuery(LightSwitchApplication.EditableCustomersGrid.DetailsClass d, object[] args)
                {
                    return d.CustomersQuery();
                }
                private static void _Customers_SelectionChanged(LightSwitchApplication.EditableCustomersGrid s)
                {
                }
                private static void _Customers_OnCollectionChanged(LightSwitchApplication.EditableCustomersGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _Customers_OnLoaded(LightSwitchApplication.EditableCustomersGrid s, bool succeeded)
                {
                }
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.Customer>.Entry Customers = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableCustomersGrid, LightSwitchApplication.EditableCustomersGrid.DetailsClass, LightSwitchApplication.Customer>.Entry("Customers", _Customers_Stub, _Customers_Validate, _Customers_CreateQuery, _Customers_SelectionChanged, _Customers_OnCollectionChanged, _Customers_OnLoaded);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
