namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Threading;
    

    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;
    using global::System.ServiceModel.DomainServices.Client;
    using global::System.Xml.Serialization;
    
#region microsoft.lightswitch.client.entityTypes
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen","10.0.0.0")]
    [DebuggerNonUserCode()]
    public sealed class Customer : Entity, LightSwitchApplication.Customer.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {

        private int _Id;

        private string _UserName;

        private string _CustomerName;

        private EntityCollection<Order> _Orders;

        private Microsoft.LightSwitch.Internal.IEntityImplementationHost _host;

                public override object GetIdentity()
                {
                    return (_host != null && _host.IsNewlyAdded) ? null : (object)_Id;
                }

        [RoundtripOriginal()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    _Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                if (_UserName != value)
                {
                    RaiseDataMemberChanging("UserName");
                    ValidateProperty("UserName", value);
                    _UserName = value;
                    RaiseDataMemberChanged("UserName");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                if (_CustomerName != value)
                {
                    RaiseDataMemberChanging("CustomerName");
                    ValidateProperty("CustomerName", value);
                    _CustomerName = value;
                    RaiseDataMemberChanged("CustomerName");
                }
            }
        }

        [AssociationAttribute("Order_Customer", "Id", "Order_Customer")]
        [XmlIgnore()]
        public EntityCollection<Order> Orders
        {
            get
            {
                if ((this._Orders == null))
                {
                    this._Orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return _Orders;
            }
        }

        /// <summary>
        /// Called when a new entity is attached to the Orders collection.
        /// </summary>
        /// <param name="entity">The entity that was attached to the collection.</param>
        private void AttachOrders(Order entity)
        {
            entity.Customer = this;
        }

        /// <summary>
        /// Called when an entity is detached from the Orders collection.
        /// </summary>
        /// <param name="entity">The entity that was detached from the collection.</param>
        private void DetachOrders(Order entity)
        {
            entity.Customer = null;
        }

        /// <summary>
        /// Called when determining whether a new entity should be added to the Orders collection.
        /// </summary>
        /// <param name="entity">The entity to determine if it should be added to the collection.</param>
        /// <returns>True if the entity should be added to the collection; otherwise, False.</returns>
        private bool FilterOrders(Order entity)
        {
            return object.Equals(entity.Order_Customer, this.Id);
        }
        System.Collections.IEnumerable LightSwitchApplication.Customer.DetailsClass.IImplementation.Orders
        {
            get
            {
                return this.Orders;
            }
        }

        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this._host;
            }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {            
            _host = host;
        }

        /// <summary>
        /// An entity property changed.
        /// </summary>
        /// <param name="e">The event data indicating which property changed.</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (this._host != null)
            {
                this._host.RaisePropertyChanged(e.PropertyName);
            }
        }
    }
#endregion
}
