/*
 * Defines a client screen that holds a list of orders and, for whichever order is selected, that
 * order's detail lines. The outer screen class exposes two VisualCollection properties and reads
 * their values from the LightSwitch ScreenDetails machinery, using static Entry keys declared in
 * PropertySetProperties. Each Entry key ties its collection to four things: a stub that hands out
 * the per-instance storage field, a query factory, and validation and event callbacks that do
 * nothing here. The Orders query also pulls in each order's Customer. The OrderDetails query is
 * built from the selected order's OrderDetails loader and pulls in each line's Product. It is null
 * when no order is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;

namespace LightSwitchApplication
{
    /// <summary>
    /// Screen class whose typed details object is the nested DetailsClass; the generic arguments
    /// tie the base ScreenObject to this pair so the framework hands back typed properties without
    /// casts at call sites.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class OrdersListDetail : global::Microsoft.LightSwitch.Framework.Client.ScreenObject<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>
    {
        
        /// <summary>
        /// The constructor is private, so code outside this class gets an instance only through
        /// CreateInstance; the string passed to the base identifies this screen to the framework.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private OrdersListDetail()
            : base("LightSwitchApplication:OrdersListDetail")
        {
            // Initialize runs inside the constructor, before the instance is returned, so the
            // details object and its property storage are set up before any caller can touch
            // Orders or OrderDetails.
            global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        ///  Creates a new instance of the <see cref="OrdersListDetail"/> screen to be used in designated cases only.
        /// </summary>
        /// <returns>A newly constructed instance of <see cref="OrdersListDetail"/>.</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::LightSwitchApplication.OrdersListDetail CreateInstance()
        {
            // Each call builds a fresh, separate screen object; nothing here caches or reuses an
            // earlier instance.
            return new global::LightSwitchApplication.OrdersListDetail();
        }
        
        /// <summary>
        /// Shortcut to the running application object, read on every access rather than stored in a
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::LightSwitchApplication.Application Application
        {
            get
            {
                // Returns the shared static Current instance, so every screen that reads this
                // property sees the same application object.
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Typed view of the data workspace that belongs to this screen's details object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // The cast goes through the IScreenDetails interface and then narrows to the
                // application's DataWorkspace type. It throws InvalidCastException if the details
                // object ever held a workspace of another type.
                return ((global::LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace));
            }
        }
        /// <summary>
        /// Gets the <see cref="VisualCollection&lt;Order&gt;"/> associated with the <see cref="Orders"/> collection property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<global::LightSwitchApplication.Order> Orders
        {
            // No setter is exposed, so callers change the list's contents and selection through
            // the returned collection, not by swapping it.
            get
            {
                // Looks up the value by the static Orders Entry key. That key carries the stub and
                // the query factory that supply this collection's storage and data.
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>.GetValue<global::LightSwitchApplication.Order>(this, global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySetProperties.Orders);
            }
        }
        /// <summary>
        /// Gets the <see cref="VisualCollection&lt;OrderDetail&gt;"/> associated with the <see cref="OrderDetails"/> collection property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<global::LightSwitchApplication.OrderDetail> OrderDetails
        {
            // Read-only for the same reason as Orders; the collection object stays fixed while its
            // contents follow the selected order.
            get
            {
                // Same lookup as Orders but keyed by the OrderDetails Entry, whose query factory
                // depends on Orders.SelectedItem.
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>.GetValue<global::LightSwitchApplication.OrderDetail>(this, global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySetProperties.OrderDetails);
            }
        }
        
        /// <summary>
        /// Details object for the screen: it owns the storage fields for both collections, the
        /// static Entry holding the screen-level hooks, and the two query builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySet, global::LightSwitchApplication.OrdersListDetail.DetailsClass.CommandSet, global::LightSwitchApplication.OrdersListDetail.DetailsClass.MethodSet>
        {
            /// <summary>
            /// One shared Entry for all instances of the screen, built once in the static
            /// constructor from the seven static hook methods below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>.Entry __OrdersListDetailEntry;
            /// <summary>
            /// Per-instance storage for the Orders collection; it is written only through the
            /// by-reference callback in _Orders_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.Order>.Data _Orders;
            /// <summary>
            /// Per-instance storage for the OrderDetails collection, reached the same way through
            /// _OrderDetails_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrderDetail>.Data _OrderDetails;
            
            static DetailsClass()
            {
                // The seven delegates are passed by position, so their order must match the Entry
                // constructor's parameter order; swapping two with the same signature, such as
                // Saving and Closing, would still compile but wire the wrong hook.
                __OrdersListDetailEntry = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>.Entry(__OrdersListDetail_InvokeInitializeDataWorkspace, __OrdersListDetail_InvokeSavingEvent, __OrdersListDetail_InvokeSavedEvent, __OrdersListDetail_InvokeClosingEvent, __OrdersListDetail_InvokeCreated, __OrdersListDetail_InvokeActivated, __OrdersListDetail_InvokeSaveErrorEvent);
                // Reading a static field of PropertySetProperties forces that class's static field
                // initializers to run, so both the Orders and OrderDetails Entry objects exist as
                // soon as DetailsClass is initialized; the discard drops the value because only
                // the side effect matters.
                _ = global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySetProperties.Orders;
            }
            
            /// <summary>
            /// Receives the screen and a list of data services to save changes to, and leaves the
            /// list untouched.
            /// </summary>
            private static void __OrdersListDetail_InvokeInitializeDataWorkspace(global::LightSwitchApplication.OrdersListDetail s, global::System.Collections.Generic.List<global::Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            
            /// <summary>
            /// No saving logic is attached; it returns false without inspecting the screen.
            /// </summary>
            private static bool __OrdersListDetail_InvokeSavingEvent(global::LightSwitchApplication.OrdersListDetail s)
            {
                return false;
            }
            
            /// <summary>
            /// Does nothing after a save.
            /// </summary>
            private static void __OrdersListDetail_InvokeSavedEvent(global::LightSwitchApplication.OrdersListDetail s)
            {
            }
            
            /// <summary>
            /// Returns false without inspecting the screen, so no closing logic is attached.
            /// </summary>
            private static bool __OrdersListDetail_InvokeClosingEvent(global::LightSwitchApplication.OrdersListDetail s)
            {
                return false;
            }
            
            /// <summary>
            /// Does nothing when the screen is created.
            /// </summary>
            private static void __OrdersListDetail_InvokeCreated(global::LightSwitchApplication.OrdersListDetail s)
            {
            }
            
            /// <summary>
            /// Does nothing when the screen is activated.
            /// </summary>
            private static void __OrdersListDetail_InvokeActivated(global::LightSwitchApplication.OrdersListDetail s)
            {
            }
            
            /// <summary>
            /// Ignores the exception it is given.
            /// </summary>
            private static bool __OrdersListDetail_InvokeSaveErrorEvent(global::LightSwitchApplication.OrdersListDetail s, global::System.Exception ex)
            {
                // The same false value as the Saving and Closing hooks; the exception is neither
                // logged nor rethrown here.
                return false;
            }
            
            /// <summary>
            /// Public parameterless constructor; all real setup happens in the static constructor
            /// and through ScreenDetails.Initialize.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Hides the base Properties with the typed PropertySet, so callers reach Orders and
            /// OrderDetails wrappers without casting.
            /// </summary>
            public new global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySet Properties
            {
                get
                {
                    // Returns the base object unchanged; only the static type differs.
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Hides the base Commands with the typed CommandSet, which declares no commands of its
            /// own.
            /// </summary>
            public new global::LightSwitchApplication.OrdersListDetail.DetailsClass.CommandSet Commands
            {
                get
                {
                    // Returns the base object under the narrower type.
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Hides the base Methods with the typed MethodSet, which declares no methods of its
            /// own.
            /// </summary>
            public new global::LightSwitchApplication.OrdersListDetail.DetailsClass.MethodSet Methods
            {
                get
                {
                    // Returns the base object under the narrower type.
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Builds the query for the Orders collection over the whole Orders entity set, with no
            /// filter or sort added here.
            /// </summary>
            private global::Microsoft.LightSwitch.IDataServiceQueryable OrdersQuery()
            {
                // Include asks for each order's related Customer to be loaded with the orders, so
                // showing a customer field does not need a separate fetch per row.
                return global::Microsoft.LightSwitch.DataServiceQueryable.Include<global::LightSwitchApplication.Order>(this.Screen.DataWorkspace.ApplicationData.Orders, "Customer");
            }
            
            /// <summary>
            /// Builds the query for the detail lines of whichever order is selected in the Orders
            /// collection.
            /// </summary>
            private global::Microsoft.LightSwitch.IDataServiceQueryable OrderDetailsQuery()
            {
                // With no order selected, for example before Orders has loaded or after the list
                // becomes empty, there are no lines to show.
                if ((this.Screen.Orders.SelectedItem == null))
                {
                    // A null query means no detail query is run for this case.
                    return null;
                }
                // Takes the loader behind the selected order's OrderDetails navigation property
                // and casts it to a typed queryable; the cast assumes that loader is an
                // IDataServiceQueryable of OrderDetail.
                global::Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.OrderDetail> details = (global::Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.OrderDetail>)((global::Microsoft.LightSwitch.Details.ILoadableProperty)this.Screen.Orders.SelectedItem.Details.Properties.OrderDetails).Loader;
                // The loader can be null, in which case there is no query to extend.
                if ((details == null))
                {
                    return null;
                }
                // Adds the related Product to each detail line, so the lines arrive with their
                // product already attached.
                return global::Microsoft.LightSwitch.DataServiceQueryable.Include(details, "Product");
            }
            
            /// <summary>
            /// Stores the default entities associated with the screen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>
            {
                /// <summary>
                /// Gets the screen <see cref="global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty&lt;OrdersListDetail, DetailsClass, LightSwitchApplication.Order&gt;"/> property wrapper associated with the screen <see cref="OrdersListDetail.Orders"/> collection property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.Order> Orders
                {
                    // Fetches the wrapper for the Orders collection from the property set, keyed
                    // by the static Orders Entry.
                    get
                    {
                        // GetItem returns an untyped item, so it is cast back to the concrete
                        // ScreenCollectionProperty type for orders.
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.Order>)(this.GetItem(global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySetProperties.Orders)));
                    }
                }
                /// <summary>
                /// Gets the screen <see cref="global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty&lt;OrdersListDetail, DetailsClass, LightSwitchApplication.OrderDetail&gt;"/> property wrapper associated with the screen <see cref="OrdersListDetail.OrderDetails"/> collection property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrderDetail> OrderDetails
                {
                    // Fetches the wrapper for the OrderDetails collection, keyed by the static
                    // OrderDetails Entry.
                    get
                    {
                        // Cast back to the ScreenCollectionProperty type for order details,
                        // matching the type the OrderDetails Entry was declared with.
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrderDetail>)(this.GetItem(global::LightSwitchApplication.OrdersListDetail.DetailsClass.PropertySetProperties.OrderDetails)));
                    }
                }
            }
            
            /// <summary>
            /// Stores the default commands provided by LightSwitch or defined in code by the developer.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class CommandSet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>
            {
            }
            
            /// <summary>
            /// Stores the default methods provided by LightSwitch or defined in code by the developer.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass>
            {
            }
            
            /// <summary>
            /// Holds the static Entry keys for the screen's two collection properties together with
            /// the static callbacks each key is built from.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {
                /// <summary>
                /// The Entry for Orders: the name string, the stub that exposes _Orders, then the
                /// validate, query, selection-changed, collection-changed and loaded callbacks in
                /// that order.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.Order>.Entry Orders = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.Order>.Entry("Orders", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.Order>.Data>(_Orders_Stub), _Orders_Validate, _Orders_CreateQuery, _Orders_SelectionChanged, _Orders_OnCollectionChanged, _Orders_OnLoaded);

                /// <summary>
                /// Same layout as the Orders Entry, but every callback points at an OrderDetails
                /// handler, and its query depends on the current order selection.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrderDetail>.Entry OrderDetails = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrderDetail>.Entry("OrderDetails", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<global::LightSwitchApplication.OrdersListDetail, global::LightSwitchApplication.OrdersListDetail.DetailsClass, global::LightSwitchApplication.OrderDetail>.Data>(_OrderDetails_Stub), _OrderDetails_Validate, _OrderDetails_CreateQuery, _OrderDetails_SelectionChanged, _OrderDetails_OnCollectionChanged, _OrderDetails_OnLoaded);
                
                /// <summary>
                /// Hands the callback c a reference to the _Orders field of the given details
                /// object d, so the callback can read or replace that field on that one instance.
                /// </summary>
                private static void _Orders_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.OrdersListDetail.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.OrdersListDetail, LightSwitchApplication.OrdersListDetail.DetailsClass, LightSwitchApplication.Order>.Data> c, LightSwitchApplication.OrdersListDetail.DetailsClass d, object sf)
                {
                    // Passing the field by ref means any assignment made inside c lands directly
                    // in d._Orders.
                    c(d, ref d._Orders, sf);
                }
                
                /// <summary>
                /// Adds nothing to the validation results, so the Orders collection raises no
                /// screen-level validation errors of its own.
                /// </summary>
                private static void _Orders_Validate(global::LightSwitchApplication.OrdersListDetail s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Query factory for Orders; the args array is ignored.
                /// </summary>
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _Orders_CreateQuery(global::LightSwitchApplication.OrdersListDetail.DetailsClass d, global::System.Object[] args)
                {
                    // Delegates to the instance method, which can reach the screen's data
                    // workspace through d.
                    return d.OrdersQuery();
                }
                
                /// <summary>
                /// Does nothing when the order selection changes.
                /// </summary>
                private static void _Orders_SelectionChanged(global::LightSwitchApplication.OrdersListDetail s)
                {
                }
                
                /// <summary>
                /// Does nothing when the Orders collection changes.
                /// </summary>
                private static void _Orders_OnCollectionChanged(global::LightSwitchApplication.OrdersListDetail s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                
                /// <summary>
                /// Ignores both a successful and a failed load of Orders.
                /// </summary>
                private static void _Orders_OnLoaded(global::LightSwitchApplication.OrdersListDetail s, bool succeeded)
                {
                }
                
                /// <summary>
                /// Same pattern as _Orders_Stub, but it exposes the _OrderDetails field of d.
                /// </summary>
                private static void _OrderDetails_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.OrdersListDetail.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.OrdersListDetail, LightSwitchApplication.OrdersListDetail.DetailsClass, LightSwitchApplication.OrderDetail>.Data> c, LightSwitchApplication.OrdersListDetail.DetailsClass d, object sf)
                {
                    // By-ref access lets the callback set d._OrderDetails in place.
                    c(d, ref d._OrderDetails, sf);
                }
                
                /// <summary>
                /// Adds nothing to the validation results for the detail lines.
                /// </summary>
                private static void _OrderDetails_Validate(global::LightSwitchApplication.OrdersListDetail s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Query factory for OrderDetails; the args array is ignored.
                /// </summary>
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _OrderDetails_CreateQuery(global::LightSwitchApplication.OrdersListDetail.DetailsClass d, global::System.Object[] args)
                {
                    // Can return null, either when no order is selected or when the selected order
                    // has no loader.
                    return d.OrderDetailsQuery();
                }
                
                /// <summary>
                /// Does nothing when the selected detail line changes.
                /// </summary>
                private static void _OrderDetails_SelectionChanged(global::LightSwitchApplication.OrdersListDetail s)
                {
                }
                
                /// <summary>
                /// Does nothing when the OrderDetails collection changes.
                /// </summary>
                private static void _OrderDetails_OnCollectionChanged(global::LightSwitchApplication.OrdersListDetail s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                
                /// <summary>
                /// Ignores the load result for the detail lines.
                /// </summary>
                private static void _OrderDetails_OnLoaded(global::LightSwitchApplication.OrdersListDetail s, bool succeeded)
                {
                }
            }
            
            /// <summary>
            /// Holds no entries, which matches the empty CommandSet.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }
            
            /// <summary>
            /// Holds no entries, which matches the empty MethodSet.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
