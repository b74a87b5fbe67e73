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
    public sealed class Product : Entity, LightSwitchApplication.Product.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {

        private int _Id;

        private string _ProductName;

        private decimal _ProductPrice;

        private double _ProductWeight;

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
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                if (_ProductName != value)
                {
                    RaiseDataMemberChanging("ProductName");
                    ValidateProperty("ProductName", value);
                    _ProductName = value;
                    RaiseDataMemberChanged("ProductName");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public decimal ProductPrice
        {
            get
            {
                return _ProductPrice;
            }
            set
            {
                if (_ProductPrice != value)
                {
                    RaiseDataMemberChanging("ProductPrice");
                    ValidateProperty("ProductPrice", value);
                    _ProductPrice = value;
                    RaiseDataMemberChanged("ProductPrice");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public double ProductWeight
        {
            get
            {
                return _ProductWeight;
            }
            set
            {
                if (_ProductWeight != value)
                {
                    RaiseDataMemberChanging("ProductWeight");
                    ValidateProperty("ProductWeight", value);
                    _ProductWeight = value;
                    RaiseDataMemberChanged("ProductWeight");
                }
            }
        }

        [AssociationAttribute("OrderDetail_Product", "Id", "OrderDetail_Product")]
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
            entity.Product = this;
        }

        /// <summary>
        /// Called when an entity is detached from the OrderDetails collection.
        /// </summary>
        /// <param name="entity">The entity that was detached from the collection.</param>
        private void DetachOrderDetails(OrderDetail entity)
        {
            entity.Product = null;
        }

        /// <summary>
        /// Called when determining whether a new entity should be added to the OrderDetails collection.
        /// </summary>
        /// <param name="entity">The entity to determine if it should be added to the collection.</param>
        /// <returns>True if the entity should be added to the collection; otherwise, False.</returns>
        private bool FilterOrderDetails(OrderDetail entity)
        {
            return object.Equals(entity.OrderDetail_Product, this.Id);
        }
        System.Collections.IEnumerable LightSwitchApplication.Product.DetailsClass.IImplementation.OrderDetails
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
