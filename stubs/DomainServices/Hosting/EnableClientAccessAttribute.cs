// Stands in for WCF RIA Services' EnableClientAccessAttribute (System.ServiceModel.DomainServices.Hosting): marks a DomainService clients may reach.
using System;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
