// Stand-in for the MRDS runtime's DSS types (Microsoft.Dss.*, W3C.Soap), which no registry serves:
// the attributes, the DSSP operations and their bodies and answers, and the Fault.
// Only the members that the service, its proxy, the example and the tests use.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;

namespace W3C.Soap
{
    /// <summary>
    /// The answer of an operation that failed
    /// </summary>
    public class Fault
    {
        /// <summary>
        /// Here the reason is one string. The MRDS Fault keeps its reasons as an array of
        /// ReasonText and is usually built through factory methods such as Fault.FromException.
        /// </summary>
        public Fault(string reason)
        {
            Reason = reason;
        }

        public string Reason { get; private set; }
    }
}

namespace Microsoft.Dss.Core
{
    /// <summary>
    /// A type that copies itself and goes through the binary transport
    /// </summary>
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);
        object Clone();
        void Serialize(BinaryWriter writer);
        object Deserialize(BinaryReader reader);
    }
}

namespace Microsoft.Dss.Core.Attributes
{
    public class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
    }

    public class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ContractAttribute : Attribute
    {
        public ContractAttribute(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; private set; }
    }

    public class DssServiceDescriptionAttribute : Attribute
    {
        public DssServiceDescriptionAttribute(string url)
        {
        }
    }

    public class ServicePortAttribute : Attribute
    {
        public ServicePortAttribute()
        {
        }

        public ServicePortAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
        public bool AllowMultipleInstances { get; set; }
    }

    public class ServiceStateAttribute : Attribute
    {
    }

    public class InitialStatePartnerAttribute : Attribute
    {
        public bool Optional { get; set; }
        public string ServiceUri { get; set; }
    }

    /// <summary>
    /// Only Concurrent and Exclusive exist in this stub. MRDS also has Teardown, for a handler that
    /// runs exclusively and then shuts the service's interleave down.
    /// </summary>
    public enum ServiceHandlerBehavior
    {
        Concurrent,
        Exclusive
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ServiceHandlerAttribute : Attribute
    {
        public ServiceHandlerAttribute(ServiceHandlerBehavior behavior)
        {
            Behavior = behavior;
        }

        public ServiceHandlerBehavior Behavior { get; private set; }
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    /// <summary>
    /// A message with its body and the port its answer comes back on
    /// </summary>
    public class DsspOperation<TBody, TResponse>
        where TBody : new()
        where TResponse : new()
    {
        public DsspOperation() : this(new TBody())
        {
        }

        public DsspOperation(TBody body) : this(body, new TResponse())
        {
        }

        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        public TBody Body { get; set; }
        public TResponse ResponsePort { get; private set; }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TBody : new()
        where TResponse : new()
    {
        public Get() { }
        public Get(TBody body) : base(body) { }
        public Get(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TBody : new()
        where TResponse : new()
    {
        public Update() { }
        public Update(TBody body) : base(body) { }
        public Update(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Query<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TBody : new()
        where TResponse : new()
    {
        public Query() { }
        public Query(TBody body) : base(body) { }
        public Query(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class GetRequestType
    {
    }

    public class DefaultUpdateResponseType
    {
    }

    public class LookupRequestType
    {
    }

    public class LookupResponse : ServiceInfoType
    {
        public LookupResponse(string contract, string service) : base(contract, service)
        {
        }
    }

    public class DsspDefaultLookup : DsspOperation<LookupRequestType, PortSet<LookupResponse, Fault>>
    {
        public DsspDefaultLookup() { }
        public DsspDefaultLookup(LookupRequestType body) : base(body) { }
    }

    public class DropRequestType
    {
    }

    public class DefaultDropResponseType
    {
    }

    public class DsspDefaultDrop : DsspOperation<DropRequestType, PortSet<DefaultDropResponseType, Fault>>
    {
        public DsspDefaultDrop() { }
        public DsspDefaultDrop(DropRequestType body) : base(body) { }
    }

    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    /// <summary>
    /// The port a new service announces itself on once started
    /// </summary>
    public class DsspServiceCreationPort : DsspResponsePort<CreateResponse>
    {
        public DsspServiceCreationPort(string service)
        {
            Service = service;
        }

        /// <summary>
        /// The address asked for, or null
        /// </summary>
        public string Service { get; private set; }
    }

    public class CreateResponse
    {
        public CreateResponse(string service)
        {
            Service = service;
        }

        [DataMember]
        public string Service { get; private set; }
    }

    public class PartnerType
    {
    }

    /// <summary>
    /// The record of a service: its contract and its address
    /// </summary>
    public class ServiceInfoType
    {
        public ServiceInfoType(string contract, string service)
        {
            Contract = contract;
            Service = service;
        }

        [DataMember]
        public string Contract { get; private set; }
        [DataMember]
        public string Service { get; private set; }
        public List<PartnerType> PartnerList { get; set; }
    }

    public class DssOperationsPortMetadata
    {
        public DssOperationsPortMetadata(PortSet operationsPort, string contract, string name, string alias)
        {
            OperationsPort = operationsPort;
            Contract = contract;
        }

        public PortSet OperationsPort { get; private set; }
        public string Contract { get; private set; }
    }

    /// <summary>
    /// Operations ports kept under their contracts
    /// </summary>
    public class DssCombinedOperationsPort
    {
        private readonly Dictionary<string, PortSet> _ports = new Dictionary<string, PortSet>();

        protected void Initialize(DssOperationsPortMetadata[] ports)
        {
            foreach (DssOperationsPortMetadata port in ports)
            {
                _ports[port.Contract] = port.OperationsPort;
            }
        }

        public PortSet this[string contract]
        {
            get { return _ports[contract]; }
        }
    }
}

namespace Microsoft.Dss.Core.DsspHttp
{
    using Microsoft.Dss.ServiceModel.Dssp;

    public class HttpGetRequestType
    {
    }

    /// <summary>
    /// The answer to an HTTP GET, holding the state it shows
    /// </summary>
    public class HttpResponseType
    {
        public HttpResponseType(object body)
        {
            Body = body;
        }

        [DataMember]
        public object Body { get; private set; }
    }

    public class HttpGet : DsspOperation<HttpGetRequestType, PortSet<HttpResponseType, Fault>>
    {
        public HttpGet() { }
        public HttpGet(HttpGetRequestType body) : base(body) { }
    }
}
