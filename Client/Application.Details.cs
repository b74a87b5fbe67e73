namespace LightSwitchApplication
{
    #region Application
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed partial class Application :
        Microsoft.LightSwitch.Framework.Client.ClientApplication<
            LightSwitchApplication.Application,
            LightSwitchApplication.Application.DetailsClass,
            LightSwitchApplication.DataWorkspace>
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition) : 
                base(applicationDefinition)
        {
            Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public static new LightSwitchApplication.Application Current
        {
            get
            {
                return Microsoft.LightSwitch.Framework.Client.ClientApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Current;
            }
        }
        
        /// <summary>
        /// Method 'ShowEditableCustomersGrid' on 'Application'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void ShowEditableCustomersGrid()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowEditableCustomersGrid);
        }
        
        /// <summary>
        /// Method 'ShowEditableProductsGrid' on 'Application'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void ShowEditableProductsGrid()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowEditableProductsGrid);
        }
        
        /// <summary>
        /// Method 'ShowOrdersListDetail' on 'Application'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void ShowOrdersListDetail()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowOrdersListDetail);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        partial void EditableCustomersGrid_CanRun(ref bool result);
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        partial void EditableProductsGrid_CanRun(ref bool result);
        
        /// <summary>
        /// DetailsClass encapsulating the generated members for 'Application'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed partial class DetailsClass :
            Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<
                LightSwitchApplication.Application,
                LightSwitchApplication.Application.DetailsClass, 
                LightSwitchApplication.Application.DetailsClass.PropertySet,
                LightSwitchApplication.Application.DetailsClass.CommandSet,
                LightSwitchApplication.Application.DetailsClass.MethodSet>
        {
            #region Fields
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry __ApplicationEntry =
                 new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(__Application_Initialized, __Application_LoggedIn);
            
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableCustomersGridMethod;
            
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableProductsGridMethod;
            
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowOrdersListDetailMethod;
            
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableCustomersGridCommand;
            
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableProductsGridCommand;
            
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowOrdersListDetailCommand;
            #endregion
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            static DetailsClass()
            {
                // Ensure referenced types have been cctored
                _ = LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEditableCustomersGrid;
                _ = LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEditableCustomersGrid;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __Application_Initialized(LightSwitchApplication.Application a)
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private static void __Application_LoggedIn(LightSwitchApplication.Application a)
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public DetailsClass()
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new LightSwitchApplication.Application.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new LightSwitchApplication.Application.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new LightSwitchApplication.Application.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            protected override Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
            {
                switch (screenName)
                {
                    case "EditableCustomersGrid": return EditableCustomersGrid.CreateInstance();
                    case "EditableProductsGrid": return EditableProductsGrid.CreateInstance();
                    case "OrdersListDetail": return OrdersListDetail.CreateInstance();
                }
                return base.CreateScreen(screenName, args);
            }

            #region PropertySet
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public PropertySet()
                {
                }
            }
            #endregion

            #region CommandSet
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableCustomersGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEditableCustomersGrid)));
                    }
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableProductsGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEditableProductsGrid)));
                    }
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowOrdersListDetail
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowOrdersListDetail)));
                    }
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public CommandSet()
                {
                }
            }
            #endregion

            #region MethodSet
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableCustomersGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEditableCustomersGrid)));
                    }
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableProductsGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEditableProductsGrid)));
                    }
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowOrdersListDetail
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowOrdersListDetail)));
                    }
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public MethodSet()
                {
                }
            }
            #endregion

            #region Commands
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                [System.Diagnostics.DebuggerNonUserCode()]
                private static void _ShowEditableCustomersGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, LightSwitchApplication.Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableCustomersGridCommand, sf);
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                [System.Diagnostics.DebuggerNonUserCode()]
                private static Microsoft.LightSwitch.IExecutable _ShowEditableCustomersGrid_CreateExecutableObject(LightSwitchApplication.Application.DetailsClass d)
                {
                    return d.Methods.ShowEditableCustomersGrid.CreateInvocation();
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableProductsGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, LightSwitchApplication.Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableProductsGridCommand, sf);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static Microsoft.LightSwitch.IExecutable _ShowEditableProductsGrid_CreateExecutableObject(LightSwitchApplication.Application.DetailsClass d)
                {
                    return d.Methods.ShowEditableProductsGrid.CreateInvocation();
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowOrdersListDetail_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, LightSwitchApplication.Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowOrdersListDetailCommand, sf);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static Microsoft.LightSwitch.IExecutable _ShowOrdersListDetail_CreateExecutableObject(LightSwitchApplication.Application.DetailsClass d)
                {
                    return d.Methods.ShowOrdersListDetail.CreateInvocation();
                }
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableCustomersGrid = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry("ShowEditableCustomersGrid", _ShowEditableCustomersGrid_Stub, _ShowEditableCustomersGrid_CreateExecutableObject);
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableProductsGrid = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry("ShowEditableProductsGrid", _ShowEditableProductsGrid_Stub, _ShowEditableProductsGrid_CreateExecutableObject);
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowOrdersListDetail = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry("ShowOrdersListDetail", _ShowOrdersListDetail_Stub, _ShowOrdersListDetail_CreateExecutableObject);
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public CommandSetProperties()
                {
                }
            }
            #endregion

            #region PropertySetProperties
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public PropertySetProperties()
                {
                }
            }
            #endregion

            #region MethodSetProperties
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableCustomersGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, LightSwitchApplication.Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableCustomersGridMethod, sf);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static System.Exception _ShowEditableCustomersGrid_CanInvoke(LightSwitchApplication.Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    bool result = true;
                    d.Application.EditableCustomersGrid_CanRun(ref result);
                    if (!result)
                    {
                        return ex;
                    }
                    return null;
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableCustomersGrid_InvokeMethod(LightSwitchApplication.Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:EditableCustomersGrid", () => EditableCustomersGrid.CreateInstance(), args);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableProductsGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, LightSwitchApplication.Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableProductsGridMethod, sf);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static System.Exception _ShowEditableProductsGrid_CanInvoke(LightSwitchApplication.Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    bool result = true;
                    d.Application.EditableProductsGrid_CanRun(ref result);
                    if (!result)
                    {
                        return ex;
                    }
                    return null;
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowEditableProductsGrid_InvokeMethod(LightSwitchApplication.Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:EditableProductsGrid", () => EditableProductsGrid.CreateInstance(), args);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowOrdersListDetail_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, LightSwitchApplication.Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowOrdersListDetailMethod, sf);
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static System.Exception _ShowOrdersListDetail_CanInvoke(LightSwitchApplication.Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    return null;
                }
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                private static void _ShowOrdersListDetail_InvokeMethod(LightSwitchApplication.Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:OrdersListDetail", () => OrdersListDetail.CreateInstance(), args);
                }

                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableCustomersGrid = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry("ShowEditableCustomersGrid", _ShowEditableCustomersGrid_Stub, _ShowEditableCustomersGrid_CanInvoke, _ShowEditableCustomersGrid_InvokeMethod);
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableProductsGrid = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry("ShowEditableProductsGrid", _ShowEditableProductsGrid_Stub, _ShowEditableProductsGrid_CanInvoke, _ShowEditableProductsGrid_InvokeMethod);
                
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowOrdersListDetail = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry("ShowOrdersListDetail", _ShowOrdersListDetail_Stub, _ShowOrdersListDetail_CanInvoke, _ShowOrdersListDetail_InvokeMethod);
                
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public MethodSetProperties()
                {
                }
            }
            #endregion
        }
    }
    #endregion
}
