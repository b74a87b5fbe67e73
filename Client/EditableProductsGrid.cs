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
    public sealed class EditableProductsGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass>
    {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableProductsGrid() : 
                base("LightSwitchApplication:EditableProductsGrid")
        {
            LightSwitchApplication.EditableProductsGrid.DetailsClass.Initialize(this);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static LightSwitchApplication.EditableProductsGrid CreateInstance()
        {
            return new LightSwitchApplication.EditableProductsGrid();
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
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Product> Products
        {
            get
            {
                return LightSwitchApplication.EditableProductsGrid.DetailsClass.GetValue<LightSwitchApplication.Product>(this, LightSwitchApplication.EditableProductsGrid.DetailsClass.PropertySetProperties.Products);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.EditableProductsGrid.DetailsClass.PropertySet, LightSwitchApplication.EditableProductsGrid.DetailsClass.CommandSet, LightSwitchApplication.EditableProductsGrid.DetailsClass.MethodSet>
        {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass>.Entry __EditableProductsGridEntry = 
                    new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass>.Entry(__EditableProductsGrid_InvokeInitializeDataWorkspace, __EditableProductsGrid_InvokeSavingEvent, __EditableProductsGrid_InvokeSavedEvent, __EditableProductsGrid_InvokeClosingEvent, __EditableProductsGrid_InvokeCreated, __EditableProductsGrid_InvokeActivated, __EditableProductsGrid_InvokeSaveErrorEvent);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.Product>.Data _Products;
            
            static DetailsClass()
            {
                _ = LightSwitchApplication.EditableProductsGrid.DetailsClass.PropertySetProperties.Products;
            }

            private static void __EditableProductsGrid_InvokeInitializeDataWorkspace(LightSwitchApplication.EditableProductsGrid s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EditableProductsGrid_InvokeSavingEvent(LightSwitchApplication.EditableProductsGrid s)
            {
                return false;
            }

            private static void __EditableProductsGrid_InvokeSavedEvent(LightSwitchApplication.EditableProductsGrid s)
            {
            }

            private static bool __EditableProductsGrid_InvokeClosingEvent(LightSwitchApplication.EditableProductsGrid s)
            {
                return false;
            }

            private static void __EditableProductsGrid_InvokeCreated(LightSwitchApplication.EditableProductsGrid s)
            {
            }

            private static void __EditableProductsGrid_InvokeActivated(LightSwitchApplication.EditableProductsGrid s)
            {
            }

            private static bool __EditableProductsGrid_InvokeSaveErrorEvent(LightSwitchApplication.EditableProductsGrid s, System.Exception ex)
            {
                return false;
            }
            
            public DetailsClass() : 
                    base()
            {
            }
            
            public new LightSwitchApplication.EditableProductsGrid.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            public new LightSwitchApplication.EditableProductsGrid.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new LightSwitchApplication.EditableProductsGrid.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            private Microsoft.LightSwitch.IDataServiceQueryable ProductsQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.Products;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass>
            {
                
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.Product> Products
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.Product>)(this.GetItem(LightSwitchApplication.EditableProductsGrid.DetailsClass.PropertySetProperties.Products)));
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass>
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass>
            {
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {

                private static void _Products_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.EditableProductsGrid.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.Product>.Data> c, LightSwitchApplication.EditableProductsGrid.DetailsClass d, object sf)
                {
                    c(d, ref d._Products, sf);
                }
                private static void _Products_Validate(LightSwitchApplication.EditableProductsGrid s, ScreenValidationResultsBuilder r)
                {
                }
                private static Microsoft.LightSwitch.IDataServiceQueryable _Products_CreateQuery(LightSwitchApplication.EditableProductsGrid.DetailsClass d, object[] args)
                {
                    return d.ProductsQuery();
                }
                private static void _Products_SelectionChanged(LightSwitchApplication.EditableProductsGrid s)
                {
                }
                private static void _Products_OnCollectionChanged(LightSwitchApplication.EditableProductsGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _Products_OnLoaded(LightSwitchApplication.EditableProductsGrid s, bool succeeded)
                {
                }
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.Product>.Entry Products = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableProductsGrid, LightSwitchApplication.EditableProductsGrid.DetailsClass, LightSwitchApplication.Product>.Entry("Products", _Products_Stub, _Products_Validate, _Products_CreateQuery, _Products_SelectionChanged, _Products_OnCollectionChanged, _Products_OnLoaded);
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
