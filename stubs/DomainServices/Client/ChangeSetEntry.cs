// Stands in for WCF RIA Services' wire types (System.ServiceModel.DomainServices.Client): ChangeSetEntry, QueryResult and DomainServiceFault.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    public enum EntityOperationType
    {
        None,
        Insert,
        Update,
        Delete
    }

    public class ChangeSetEntry
    {
        public int Id { get; set; }

        public object Entity { get; set; }

        public object OriginalEntity { get; set; }

        public EntityOperationType Operation { get; set; }

        // Foreign key property name → Ids of the entries of the (new) entities it refers to.
        public IDictionary<string, int[]> Associations { get; set; } = new Dictionary<string, int[]>();
    }

    public class QueryResult
    {
        public IEnumerable<Entity> RootResults { get; set; }

        public IEnumerable<Entity> IncludedResults { get; set; }
    }

    public class QueryResult<T> : QueryResult
    {
    }

    [DataContract(Namespace = "DomainServices")]
    public class DomainServiceFault
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public bool IsDomainException { get; set; }

        [DataMember]
        public string StackTrace { get; set; }
    }
}
