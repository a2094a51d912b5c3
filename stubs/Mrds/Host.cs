// Stand-in for what the MRDS host (DssHost) does for a service, which no registry serves:
// the service base that runs [ServiceHandler] methods for messages on the [ServicePort] port (an
// exclusive one alone, concurrent ones side by side, as the CCR interleave does) and
// answers DSSP lookup and drop, the constructor service that creates a service by its contract
// from the assemblies in the program's folder, and the forwarder a client's proxy port posts through.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Dss.ServiceModel.DsspServiceBase
{
    public class DsspServiceBase
    {
        private static readonly Dictionary<string, DsspServiceBase> Services = new Dictionary<string, DsspServiceBase>();
        private readonly DsspServiceCreationPort _creationPort;
        /// <summary>
        /// Handlers wait for this lock on the calling thread. The CCR interleave instead queues
        /// messages for an exclusive handler without holding a thread.
        /// </summary>
        private readonly ReaderWriterLockSlim _interleave = new ReaderWriterLockSlim();
        private PortSet _mainPort;
        private string _service;

        public DsspServiceBase(DsspServiceCreationPort creationPort)
        {
            _creationPort = creationPort;
        }

        /// <summary>
        /// Activates the handlers on the main port, enters the service in the directory and announces it
        /// </summary>
        protected virtual void Start()
        {
            FieldInfo field = GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(f => f.IsDefined(typeof(ServicePortAttribute)));
            ServicePortAttribute servicePort = field.GetCustomAttribute<ServicePortAttribute>();
            _mainPort = (PortSet)field.GetValue(this);
            _service = _creationPort.Service ?? servicePort.Path + (servicePort.AllowMultipleInstances ? "/" + Guid.NewGuid().ToString("N") : "");
            string contract = GetType().GetCustomAttribute<ContractAttribute>().Identifier;
            Receive(typeof(DsspDefaultLookup), lookup => ((DsspDefaultLookup)lookup).ResponsePort.Post(new LookupResponse(contract, _service)));
            Receive(typeof(DsspDefaultDrop), drop => Drop((DsspDefaultDrop)drop));
            foreach (MethodInfo handler in GetType().GetMethods().Where(m => m.IsDefined(typeof(ServiceHandlerAttribute))))
            {
                bool exclusive = handler.GetCustomAttribute<ServiceHandlerAttribute>().Behavior == ServiceHandlerBehavior.Exclusive;
                Receive(handler.GetParameters()[0].ParameterType, message => Interleave(exclusive, () => handler.Invoke(this, new[] { message })));
            }
            lock (Services)
            {
                Services[_service] = this;
            }
            _creationPort.Post(new CreateResponse(_service));
        }

        /// <summary>
        /// Runs an exclusive handler while no other handler of the service runs, a concurrent one beside other concurrent ones
        /// </summary>
        private void Interleave(bool exclusive, Action handler)
        {
            if (exclusive)
            {
                _interleave.EnterWriteLock();
            }
            else
            {
                _interleave.EnterReadLock();
            }
            try
            {
                handler();
            }
            finally
            {
                if (exclusive)
                {
                    _interleave.ExitWriteLock();
                }
                else
                {
                    _interleave.ExitReadLock();
                }
            }
        }

        private void Receive(Type message, Action<object> receiver)
        {
            Array.Find(_mainPort.Ports, port => port.ItemType == message).RegisterReceiver(receiver);
        }

        private void Drop(DsspDefaultDrop drop)
        {
            foreach (IPort port in _mainPort.Ports)
            {
                port.UnregisterReceiver();
            }
            lock (Services)
            {
                Services.Remove(_service);
            }
            drop.ResponsePort.Post(new DefaultDropResponseType());
        }

        /// <summary>
        /// Creates the service that implements the contract and starts it; it answers on the Create's port
        /// </summary>
        internal static void Create(ServiceInfoType record, DsspResponsePort<CreateResponse> responsePort)
        {
            Type type = ServiceTypes().FirstOrDefault(t => t.GetCustomAttribute<ContractAttribute>()?.Identifier == record.Contract);
            if (type == null)
            {
                responsePort.Post(new Fault("No service implements the contract " + record.Contract));
                return;
            }
            DsspServiceCreationPort creationPort = new DsspServiceCreationPort(record.Service);
            foreach (IPort port in creationPort.Ports)
            {
                port.RegisterReceiver(responsePort.PostUnknownType);
            }
            ((DsspServiceBase)Activator.CreateInstance(type, creationPort)).Start();
        }

        private static IEnumerable<Type> ServiceTypes()
        {
            string runtime = typeof(DsspServiceBase).Assembly.GetName().Name;
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                Assembly assembly = Assembly.Load(AssemblyName.GetAssemblyName(file));
                if (assembly.GetReferencedAssemblies().Any(name => name.Name == runtime))
                {
                    foreach (Type type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(DsspServiceBase))))
                    {
                        yield return type;
                    }
                }
            }
        }

        /// <summary>
        /// A client's operations port whose operations reach the service at that address
        /// </summary>
        public static T ServiceForwarder<T>(string service) where T : PortSet, new()
        {
            T operations = new T();
            foreach (IPort port in operations.Ports)
            {
                port.RegisterReceiver(operation => Forward(service, operation));
            }
            return operations;
        }

        /// <summary>
        /// Hands the operation to the service's operation of the same name, body and answer copied by name
        /// </summary>
        private static void Forward(string service, object operation)
        {
            PortSet responsePort = (PortSet)Property(operation, "ResponsePort");
            DsspServiceBase target;
            lock (Services)
            {
                Services.TryGetValue(service, out target);
            }
            if (target == null)
            {
                responsePort.PostUnknownType(new Fault("No service at " + service));
                return;
            }
            IPort servicePort = Array.Find(target._mainPort.Ports, port => port.ItemType.Name == operation.GetType().Name);
            object forwarded = Activator.CreateInstance(servicePort.ItemType);
            PropertyInfo body = servicePort.ItemType.GetProperty("Body");
            body.SetValue(forwarded, Copy(Property(operation, "Body"), body.PropertyType));
            foreach (IPort answers in ((PortSet)Property(forwarded, "ResponsePort")).Ports)
            {
                answers.RegisterReceiver(answer =>
                {
                    IPort back = Array.Find(responsePort.Ports, port => port.ItemType.IsInstanceOfType(answer))
                        ?? Array.Find(responsePort.Ports, port => port.ItemType.Name == answer.GetType().Name);
                    back.PostUnknownType(Copy(answer, back.ItemType));
                });
            }
            servicePort.PostUnknownType(forwarded);
        }

        private static object Property(object item, string name)
        {
            return item.GetType().GetProperty(name).GetValue(item);
        }

        /// <summary>
        /// The value itself where it is of the type, else a new one of the type with its data members copied by name;
        /// an HTTP answer holds a copy of its body, as the body stands when the transport sends it
        /// </summary>
        private static object Copy(object value, Type type)
        {
            if (value is HttpResponseType response)
            {
                return new HttpResponseType(typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(response.Body, null));
            }
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            object copy = Activator.CreateInstance(type);
            foreach (MemberInfo member in value.GetType().GetMembers().Where(m => m.IsDefined(typeof(DataMemberAttribute))))
            {
                MemberInfo targetMember = type.GetMember(member.Name).FirstOrDefault();
                if (targetMember != null)
                {
                    SetValue(targetMember, copy, member is FieldInfo field ? field.GetValue(value) : ((PropertyInfo)member).GetValue(value));
                }
            }
            return copy;
        }

        private static void SetValue(MemberInfo member, object item, object value)
        {
            if (member is FieldInfo field)
            {
                field.SetValue(item, value);
            }
            else
            {
                ((PropertyInfo)member).SetValue(item, value);
            }
        }
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    using Microsoft.Dss.ServiceModel.DsspServiceBase;

    /// <summary>
    /// Asks the constructor service for a new service
    /// </summary>
    public class Create
    {
        public Create(ServiceInfoType body, DsspResponsePort<CreateResponse> responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        public ServiceInfoType Body { get; private set; }
        public DsspResponsePort<CreateResponse> ResponsePort { get; private set; }
    }

    /// <summary>
    /// The constructor service's port
    /// </summary>
    public class ConstructorPort : Port<Create>
    {
        public ConstructorPort()
        {
            RegisterReceiver(item => DsspServiceBase.Create(((Create)item).Body, ((Create)item).ResponsePort));
        }
    }
}
