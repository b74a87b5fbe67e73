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
    public sealed class Order : Entity, LightSwitchApplication.Order.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {

        private int _Id;

        private System.DateTime _OrderDate;

        private string _OrderStatus;

        private int _Order_Customer;

        private EntityRef<Customer> _Customer;

        private EntityCollection<OrderDetail> _OrderDetails;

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
        public System.DateTime OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                if (_OrderDate != value)
                {
                    RaiseDataMemberChanging("OrderDate");
                    ValidateProperty("OrderDate", value);
                    _OrderDate = value;
                    RaiseDataMemberChanged("OrderDate");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public string OrderStatus
        {
            get
            {
                return _OrderStatus;
            }
            set
            {
                if (_OrderStatus != value)
                {
                    RaiseDataMemberChanging("OrderStatus");
                    ValidateProperty("OrderStatus", value);
                    _OrderStatus = value;
                    RaiseDataMemberChanged("OrderStatus");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int Order_Customer
        {
            get
            {
                return _Order_Customer;
            }
            set
            {
                if ((_Order_Customer != value))
                {
                    RaiseDataMemberChanging("Order_Customer");
                    ValidateProperty("Order_Customer", value);
                    _Order_Customer = value;
                    RaiseDataMemberChanged("Order_Customer");
                }
            }
        }
        
        [AssociationAttribute("Order_Customer", "Order_Customer", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Customer Customer
        {
            get
            {
                if ((this._Customer == null))
                {
                    this._Customer = new EntityRef<Customer>(this, "Customer", this.FilterCustomer);
                }
                return this._Customer.Entity;
            }
            set
            {
                Customer previous = this.Customer;
                if ((previous != value))
                {
                    ValidateProperty("Customer", value);
                    if ((previous != null))
                    {
                        this._Customer.Entity = null;
                        previous.Orders.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.Order_Customer = value.Id;
                    }
                    else
                    {
                        this.Order_Customer = 0;
                    }
                    this._Customer.Entity = value;
                    if ((value != null))
                    {
                        value.Orders.Add(this);
                    }
                    RaisePropertyChanged("Customer");
                }
            }
        }

        private bool FilterCustomer(Customer entity)
        {
            return object.Equals(entity.Id, this.Order_Customer);
        }
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Order.DetailsClass.IImplementation.Customer
        {
            get
            {
                return this.Customer;
            }
            set
            {
                this.Customer = ((Customer)(value));
            }
        }
        
        [AssociationAttribute("OrderDetail_Order", "Id", "OrderDetail_Order")]
        [XmlIgnore()]
        public EntityCollection<OrderDetail> OrderDetails
        {
            get
            {
                if ((this._OrderDetails == null))
                {
                    this._OrderDetails = new EntityCollection<OrderDetail>(this, "OrderDetails", this.FilterOrderDetails, this.AttachOrderDetails, this.DetachOrderDetails);
                }
                return _OrderDetails;
            }
        }

        /// <summary>
        /// Called when a new entity is attached to the OrderDetails collection.
        /// </summary>
        /// <param name="entity">The entity that was attached to the collection.</param>
        private void AttachOrderDetails(OrderDetail entity)
        {
            entity.Order = this;
        }

        /// <summary>
        /// Called when an entity is detached from the OrderDetails collection.
        /// </summary>
        /// <param name="entity">The entity that was detached from the collection.</param>
        private void DetachOrderDetails(OrderDetail entity)
        {
            entity.Order = null;
        }

        /// <summary>
        /// Called when determining whether a new entity should be added to the OrderDetails collection.
        /// </summary>
        /// <param name="entity">The entity to determine if it should be added to the collection.</param>
        /// <returns>True if the entity should be added to the collection; otherwise, False.</returns>
        private bool FilterOrderDetails(OrderDetail entity)
        {
            return object.Equals(entity.OrderDetail_Order, this.Id);
        }
        System.Collections.IEnumerable LightSwitchApplication.Order.DetailsClass.IImplementation.OrderDetails
        {
            get
            {
                return this.OrderDetails;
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
