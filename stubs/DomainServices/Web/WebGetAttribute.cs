// Stands in for WCF's WebGetAttribute (System.ServiceModel.Web): marks a contract operation callable by HTTP GET; a marker only here.
using System;

namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
    }
}
