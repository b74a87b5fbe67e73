// Stands in for the data contract serialization WCF applies to entities on the wire: matching types and copying scalar data members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices
{
    internal static class DataContracts
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // "name|namespace" of the type's [DataContract], or null when it has none.
        public static string Key(Type type)
        {
            DataContractAttribute contract = type.GetCustomAttribute<DataContractAttribute>(false);
            if (contract == null)
            {
                return null;
            }
            string name = contract.Name ?? type.Name;
            string ns = contract.Namespace ?? "http://schemas.datacontract.org/2004/07/" + type.Namespace;
            return name + "|" + ns;
        }

        // The [DataMember] properties of a scalar type, by data member name.
        public static Dictionary<string, PropertyInfo> ScalarMembers(Type type)
        {
            var members = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo property in type.GetProperties(Members))
            {
                DataMemberAttribute member = property.GetCustomAttribute<DataMemberAttribute>(true);
                if (member != null && property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 && IsScalar(property.PropertyType))
                {
                    members[member.Name ?? property.Name] = property;
                }
            }
            return members;
        }

        public static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid);
        }

        // Copies each scalar data member present on both objects, through the target's setters.
        public static void CopyScalars(object source, object target)
        {
            Dictionary<string, PropertyInfo> targetMembers = ScalarMembers(target.GetType());
            foreach (KeyValuePair<string, PropertyInfo> pair in ScalarMembers(source.GetType()))
            {
                if (targetMembers.TryGetValue(pair.Key, out PropertyInfo property))
                {
                    property.SetValue(target, Convert(pair.Value.GetValue(source), property.PropertyType));
                }
            }
        }

        // A new instance of the type matching the source's data contract among the candidates, holding its scalar values.
        public static object Translate(object source, IEnumerable<Type> candidates)
        {
            if (source == null)
            {
                return null;
            }
            string key = Key(source.GetType());
            Type type = candidates.FirstOrDefault(t => key != null && Key(t) == key);
            if (type == null)
            {
                throw new InvalidOperationException("No type matches the data contract of '" + source.GetType().FullName + "'.");
            }
            object target = Activator.CreateInstance(type);
            CopyScalars(source, target);
            return target;
        }

        private static object Convert(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, System.Convert.ToInt64(value));
            }
            return System.Convert.ChangeType(value, type);
        }
    }
}
