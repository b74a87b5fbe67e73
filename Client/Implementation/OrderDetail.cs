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
    public sealed class OrderDetail : Entity, LightSwitchApplication.OrderDetail.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {

        private int _Id;

        private int _Quantity;

        private int _OrderDetail_Product;

        private EntityRef<Product> _Product;

        private int _OrderDetail_Order;

        private EntityRef<Order> _Order;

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
        public int Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if (_Quantity != value)
                {
                    RaiseDataMemberChanging("Quantity");
                    ValidateProperty("Quantity", value);
                    _Quantity = value;
                    RaiseDataMemberChanged("Quantity");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int OrderDetail_Product
        {
            get
            {
                return _OrderDetail_Product;
            }
            set
            {
                if ((_OrderDetail_Product != value))
                {
                    RaiseDataMemberChanging("OrderDetail_Product");
                    ValidateProperty("OrderDetail_Product", value);
                    _OrderDetail_Product = value;
                    RaiseDataMemberChanged("OrderDetail_Product");
                }
            }
        }
        
        [AssociationAttribute("OrderDetail_Product", "OrderDetail_Product", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Product Product
        {
            get
            {
                if ((this._Product == null))
                {
                    this._Product = new EntityRef<Product>(this, "Product", this.FilterProduct);
                }
                return this._Product.Entity;
            }
            set
            {
                Product previous = this.Product;
                if ((previous != value))
                {
                    ValidateProperty("Product", value);
                    if ((previous != null))
                    {
                        this._Product.Entity = null;
                        previous.OrderDetails.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.OrderDetail_Product = value.Id;
                    }
                    else
                    {
                        this.OrderDetail_Product = 0;
                    }
                    this._Product.Entity = value;
                    if ((value != null))
                    {
                        value.OrderDetails.Add(this);
                    }
                    RaisePropertyChanged("Product");
                }
            }
        }

        private bool FilterProduct(Product entity)
        {
            return object.Equals(entity.Id, this.OrderDetail_Product);
        }
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.OrderDetail.DetailsClass.IImplementation.Product
        {
            get
            {
                return this.Product;
            }
            set
            {
                this.Product = ((Product)(value));
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int OrderDetail_Order
        {
            get
            {
                return _OrderDetail_Order;
            }
            set
            {
                if ((_OrderDetail_Order != value))
                {
                    RaiseDataMemberChanging("OrderDetail_Order");
                    ValidateProperty("OrderDetail_Order", value);
                    _OrderDetail_Order = value;
                    RaiseDataMemberChanged("OrderDetail_Order");
                }
            }
        }
        
        [AssociationAttribute("OrderDetail_Order", "OrderDetail_Order", "Id", IsForeignKey=true)]
        [XmlIgnore()]
        public Order Order
        {
            get
            {
                if ((this._Order == null))
                {
                    this._Order = new EntityRef<Order>(this, "Order", this.FilterOrder);
                }
                return this._Order.Entity;
            }
            set
            {
                Order previous = this.Order;
                if ((previous != value))
                {
                    ValidateProperty("Order", value);
                    if ((previous != null))
                    {
                        this._Order.Entity = null;
                        previous.OrderDetails.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.OrderDetail_Order = value.Id;
                    }
                    else
                    {
                        this.OrderDetail_Order = 0;
                    }
                    this._Order.Entity = value;
                    if ((value != null))
                    {
                        value.OrderDetails.Add(this);
                    }
                    RaisePropertyChanged("Order");
                }
            }
        }

        private bool FilterOrder(Order entity)
        {
            return object.Equals(entity.Id, this.OrderDetail_Order);
        }
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.OrderDetail.DetailsClass.IImplementation.Order
        {
            get
            {
                return this.Order;
            }
            set
            {
                this.Order = ((Order)(value));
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
