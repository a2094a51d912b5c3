using Microsoft.Ccr.Core;
using System.Xml;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Dss.Services.Constructor;

namespace Robotics.Proxy
{    
    /// <summary>
    /// OakG Xml Operations
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Oak_GOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, HttpGet, SetReportMode, GetReportMode, SetLedMode, GetLedMode, SetReportRate, GetReportRate, SetSampleRate, GetSampleRate, SetUserDeviceName, GetUserDeviceName, SetUserChannelName, GetUserChannelName, SetRegisterValue, GetRegisterValue>
    {
    
    #region DSSP OPERATIONS
    #region DsspDefaultLookup
    
    /// <summary>
    /// Retrieve information about a service instance. Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
    {
        // This form always sends a freshly constructed body, so the request carries only the
        // default field values of LookupRequestType.
        LookupRequestType body = new LookupRequestType();
        DsspDefaultLookup op = new DsspDefaultLookup(body);
        // base.Post resolves at compile time to the PortSet overload for DsspDefaultLookup. That
        // overload exists only because DsspDefaultLookup is one of the class's type arguments, so
        // removing it from that list would break this call and every other Post of this type.
        base.Post(op);
        // Replies for this request arrive only on the posted operation's own response port. CCR
        // ports queue messages, so a receiver attached after this method returns still sees a
        // reply that came in early.
        return op.ResponsePort;
    }    /// <summary>
    /// Retrieve information about a service instance. Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
    {
        LookupRequestType body = new LookupRequestType();
        // The out parameter is assigned before the post, so it is set on every path, as C#
        // requires of an out parameter.
        operation = new DsspDefaultLookup(body);
        base.Post(operation);
        // Returning the response port as a Choice lets the caller pass it straight to an arbiter.
        // The out parameter keeps the operation itself available to the caller.
        return operation.ResponsePort;
    }    /// <summary>
    /// Retrieve information about a service instance. Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
    {
        // A null body is replaced with a default one rather than rejected. The operation therefore
        // never carries a null body, and this overload then behaves exactly like the parameterless
        // one.
        if ((body == null))
        {
            body = new LookupRequestType();
        }
        DsspDefaultLookup op = new DsspDefaultLookup(body);
        base.Post(op);
        return op.ResponsePort;
    }    /// <summary>
    /// Retrieve information about a service instance. Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
    {
        // This uses the same null fallback as the single-argument overload. A caller passing null
        // gets the default request, not a fault.
        if ((body == null))
        {
            body = new LookupRequestType();
        }
        operation = new DsspDefaultLookup(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    #endregion

    #region DsspDefaultDrop
    
    /// <summary>
    /// Drop the service. Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
    {
        // The drop is requested with a default body, so this form needs no input from the caller.
        DropRequestType body = new DropRequestType();
        DsspDefaultDrop op = new DsspDefaultDrop(body);
        base.Post(op);
        // Post is asynchronous, so returning here does not mean the drop has happened. Wait on
        // this port for either the response or a Fault before treating the service as dropped.
        return op.ResponsePort;
    }    /// <summary>
    /// Drop the service. Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
    {
        DropRequestType body = new DropRequestType();
        operation = new DsspDefaultDrop(body);
        base.Post(operation);
        // The caller keeps the operation through the out parameter, while the returned Choice
        // resolves on either the drop response or a Fault.
        return operation.ResponsePort;
    }    /// <summary>
    /// Drop the service. Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
    {
        // A null body falls back to a default DropRequestType, so passing null still requests the
        // drop.
        if ((body == null))
        {
            body = new DropRequestType();
        }
        DsspDefaultDrop op = new DsspDefaultDrop(body);
        base.Post(op);
        return op.ResponsePort;
    }    /// <summary>
    /// Drop the service. Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
    {
        if ((body == null))
        {
            body = new DropRequestType();
        }
        operation = new DsspDefaultDrop(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    #endregion

    #region Get
    
    /// <summary>
    /// Gets the state for the service using a standard DSSP "Get" operation. Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<Oak_GState, Fault> Get()
    {
        // Get replies with the whole Oak_GState. Each custom Get query further down returns only
        // its own setting, which suits callers that need a single value.
        GetRequestType body = new GetRequestType();
        Get op = new Get(body);
        base.Post(op);
        // The caller must handle both branches of this port. A Fault arrives here instead of
        // state, never as an exception from this method.
        return op.ResponsePort;
    }    /// <summary>
    /// Gets the state for the service using a standard DSSP "Get" operation. Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice Get(out Get operation)
    {
        GetRequestType body = new GetRequestType();
        operation = new Get(body);
        base.Post(operation);
        return operation.ResponsePort;
    }    /// <summary>
    /// Gets the state for the service using a standard DSSP "Get" operation. Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<Oak_GState, Fault> Get(GetRequestType body)
    {
        // A null body becomes a default GetRequestType, so the request is still sent.
        if ((body == null))
        {
            body = new GetRequestType();
        }
        Get op = new Get(body);
        base.Post(op);
        return op.ResponsePort;
    }    /// <summary>
    /// Gets the state for the service using a standard DSSP "Get" operation. Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice Get(GetRequestType body, out Get operation)
    {
        if ((body == null))
        {
            body = new GetRequestType();
        }
        operation = new Get(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    #endregion

    #region HttpGet
    /// <summary>
    /// Used to view state data for this service in a web browser.
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<HttpResponseType, Fault> HttpGet()
    {
        // The response here is an HttpResponseType rather than Oak_GState, for rendering state in
        // a browser rather than for typed use in code.
        HttpGetRequestType body = new HttpGetRequestType();
        HttpGet op = new HttpGet(body);
        base.Post(op);
        return op.ResponsePort;
    }    /// <summary>
    /// Used to view state data for this service in a web browser.
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice HttpGet(out HttpGet operation)
    {
        HttpGetRequestType body = new HttpGetRequestType();
        operation = new HttpGet(body);
        base.Post(operation);
        return operation.ResponsePort;
    }    /// <summary>
    /// Used to view state data for this service in a web browser.
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<HttpResponseType, Fault> HttpGet(HttpGetRequestType body)
    {
        // As in the other overloads, null is swapped for a default HttpGetRequestType instead of
        // failing.
        if ((body == null))
        {
            body = new HttpGetRequestType();
        }
        HttpGet op = new HttpGet(body);
        base.Post(op);
        return op.ResponsePort;
    }    /// <summary>
    /// Used to view state data for this service in a web browser.
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice HttpGet(HttpGetRequestType body, out HttpGet operation)
    {
        if ((body == null))
        {
            body = new HttpGetRequestType();
        }
        operation = new HttpGet(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    #endregion

    #endregion

    #region CUSTOM OPERATIONS
    
/// <summary>
    /// SetReportMode - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportMode()
    {
        // A parameterless Set request sends whatever values a new SetReportModeQuery holds. To
        // send chosen values, use the overload that takes a body.
        SetReportModeQuery body = new SetReportModeQuery();
        SetReportMode op = new SetReportMode(body);
        base.Post(op);
        // Every Set operation here answers with DefaultUpdateResponseType, which carries no value
        // back. Read the setting with GetReportMode if the value actually applied matters.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetReportMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetReportMode(out SetReportMode operation)
    {
        SetReportModeQuery body = new SetReportModeQuery();
        operation = new SetReportMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetReportMode - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportMode(SetReportModeQuery body)
    {
        // A null body silently becomes a default-valued set request, and that request still
        // reaches the service and can change the report mode.
        if ((body == null))
        {
            body = new SetReportModeQuery();
        }
        SetReportMode op = new SetReportMode(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetReportMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetReportMode(SetReportModeQuery body, out SetReportMode operation)
    {
        // This has the same null fallback, so a null body with the out form also posts a
        // default-valued change.
        if ((body == null))
        {
            body = new SetReportModeQuery();
        }
        operation = new SetReportMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetReportMode - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetReportModeResponse, Fault> GetReportMode()
    {
        // GetReportMode replies with GetReportModeResponse or a Fault on the returned port. Wait
        // on both, since nothing is thrown here.
        GetReportModeQuery body = new GetReportModeQuery();
        GetReportMode op = new GetReportMode(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetReportMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetReportMode(out GetReportMode operation)
    {
        GetReportModeQuery body = new GetReportModeQuery();
        operation = new GetReportMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetReportMode - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetReportModeResponse, Fault> GetReportMode(GetReportModeQuery body)
    {
        // A null query falls back to a default one, so the read is still performed.
        if ((body == null))
        {
            body = new GetReportModeQuery();
        }
        GetReportMode op = new GetReportMode(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetReportMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetReportMode(GetReportModeQuery body, out GetReportMode operation)
    {
        if ((body == null))
        {
            body = new GetReportModeQuery();
        }
        operation = new GetReportMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// SetLedMode - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetLedMode()
    {
        // Without a body, the LED mode is set to the defaults of a new SetLedModeQuery, not left
        // unchanged.
        SetLedModeQuery body = new SetLedModeQuery();
        SetLedMode op = new SetLedMode(body);
        base.Post(op);
        // The acknowledgment carries no LED mode. Use GetLedMode to confirm the applied value.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetLedMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetLedMode(out SetLedMode operation)
    {
        SetLedModeQuery body = new SetLedModeQuery();
        operation = new SetLedMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetLedMode - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetLedMode(SetLedModeQuery body)
    {
        // A null body turns into a default set request, which still changes the LED mode.
        if ((body == null))
        {
            body = new SetLedModeQuery();
        }
        SetLedMode op = new SetLedMode(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetLedMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetLedMode(SetLedModeQuery body, out SetLedMode operation)
    {
        if ((body == null))
        {
            body = new SetLedModeQuery();
        }
        operation = new SetLedMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetLedMode - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetLedModeResponse, Fault> GetLedMode()
    {
        // GetLedMode answers with GetLedModeResponse or a Fault, and only through this port.
        GetLedModeQuery body = new GetLedModeQuery();
        GetLedMode op = new GetLedMode(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetLedMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetLedMode(out GetLedMode operation)
    {
        GetLedModeQuery body = new GetLedModeQuery();
        operation = new GetLedMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetLedMode - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetLedModeResponse, Fault> GetLedMode(GetLedModeQuery body)
    {
        // A null query is replaced, so the read goes ahead with default query fields.
        if ((body == null))
        {
            body = new GetLedModeQuery();
        }
        GetLedMode op = new GetLedMode(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetLedMode - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetLedMode(GetLedModeQuery body, out GetLedMode operation)
    {
        if ((body == null))
        {
            body = new GetLedModeQuery();
        }
        operation = new GetLedMode(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// SetReportRate - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportRate()
    {
        // This posts a SetReportRate carrying only the defaults of SetReportRateQuery. A caller
        // wanting a specific rate must pass a filled-in body.
        SetReportRateQuery body = new SetReportRateQuery();
        SetReportRate op = new SetReportRate(body);
        base.Post(op);
        // The reply only confirms the update. Read the rate back with GetReportRate when the
        // accepted value is needed.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetReportRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetReportRate(out SetReportRate operation)
    {
        SetReportRateQuery body = new SetReportRateQuery();
        operation = new SetReportRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetReportRate - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportRate(SetReportRateQuery body)
    {
        // Null becomes a default query, so a null argument still sends a rate change.
        if ((body == null))
        {
            body = new SetReportRateQuery();
        }
        SetReportRate op = new SetReportRate(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetReportRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetReportRate(SetReportRateQuery body, out SetReportRate operation)
    {
        if ((body == null))
        {
            body = new SetReportRateQuery();
        }
        operation = new SetReportRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetReportRate - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetReportRateResponse, Fault> GetReportRate()
    {
        // GetReportRate replies with GetReportRateResponse or a Fault on this port.
        GetReportRateQuery body = new GetReportRateQuery();
        GetReportRate op = new GetReportRate(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetReportRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetReportRate(out GetReportRate operation)
    {
        GetReportRateQuery body = new GetReportRateQuery();
        operation = new GetReportRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetReportRate - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetReportRateResponse, Fault> GetReportRate(GetReportRateQuery body)
    {
        // A null query is replaced with a default one before posting.
        if ((body == null))
        {
            body = new GetReportRateQuery();
        }
        GetReportRate op = new GetReportRate(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetReportRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetReportRate(GetReportRateQuery body, out GetReportRate operation)
    {
        if ((body == null))
        {
            body = new GetReportRateQuery();
        }
        operation = new GetReportRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// SetSampleRate - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetSampleRate()
    {
        // This posts a SetSampleRate carrying only the defaults of SetSampleRateQuery. The sample
        // rate and the report rate are set by separate operations and queries.
        SetSampleRateQuery body = new SetSampleRateQuery();
        SetSampleRate op = new SetSampleRate(body);
        base.Post(op);
        // The reply carries no sample rate. Use GetSampleRate to read the value in effect.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetSampleRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetSampleRate(out SetSampleRate operation)
    {
        SetSampleRateQuery body = new SetSampleRateQuery();
        operation = new SetSampleRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetSampleRate - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetSampleRate(SetSampleRateQuery body)
    {
        // A null body becomes a default query, so a sample-rate change is still sent.
        if ((body == null))
        {
            body = new SetSampleRateQuery();
        }
        SetSampleRate op = new SetSampleRate(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetSampleRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetSampleRate(SetSampleRateQuery body, out SetSampleRate operation)
    {
        if ((body == null))
        {
            body = new SetSampleRateQuery();
        }
        operation = new SetSampleRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetSampleRate - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetSampleRateResponse, Fault> GetSampleRate()
    {
        // GetSampleRate replies with GetSampleRateResponse or a Fault.
        GetSampleRateQuery body = new GetSampleRateQuery();
        GetSampleRate op = new GetSampleRate(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetSampleRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetSampleRate(out GetSampleRate operation)
    {
        GetSampleRateQuery body = new GetSampleRateQuery();
        operation = new GetSampleRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetSampleRate - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetSampleRateResponse, Fault> GetSampleRate(GetSampleRateQuery body)
    {
        // A null query falls back to a default one instead of failing.
        if ((body == null))
        {
            body = new GetSampleRateQuery();
        }
        GetSampleRate op = new GetSampleRate(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetSampleRate - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetSampleRate(GetSampleRateQuery body, out GetSampleRate operation)
    {
        if ((body == null))
        {
            body = new GetSampleRateQuery();
        }
        operation = new GetSampleRate(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// SetUserDeviceName - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserDeviceName()
    {
        // Without a body, the device name is set from a new SetUserDeviceNameQuery's defaults.
        // Pass a body to send an actual name.
        SetUserDeviceNameQuery body = new SetUserDeviceNameQuery();
        SetUserDeviceName op = new SetUserDeviceName(body);
        base.Post(op);
        // Only an acknowledgment comes back. Read the stored name with GetUserDeviceName.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetUserDeviceName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetUserDeviceName(out SetUserDeviceName operation)
    {
        SetUserDeviceNameQuery body = new SetUserDeviceNameQuery();
        operation = new SetUserDeviceName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetUserDeviceName - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserDeviceName(SetUserDeviceNameQuery body)
    {
        // A null body is replaced, so a default-valued name change is still posted.
        if ((body == null))
        {
            body = new SetUserDeviceNameQuery();
        }
        SetUserDeviceName op = new SetUserDeviceName(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetUserDeviceName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetUserDeviceName(SetUserDeviceNameQuery body, out SetUserDeviceName operation)
    {
        if ((body == null))
        {
            body = new SetUserDeviceNameQuery();
        }
        operation = new SetUserDeviceName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetUserDeviceName - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetUserDeviceNameResponse, Fault> GetUserDeviceName()
    {
        // GetUserDeviceName replies with GetUserDeviceNameResponse or a Fault on this port.
        GetUserDeviceNameQuery body = new GetUserDeviceNameQuery();
        GetUserDeviceName op = new GetUserDeviceName(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetUserDeviceName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetUserDeviceName(out GetUserDeviceName operation)
    {
        GetUserDeviceNameQuery body = new GetUserDeviceNameQuery();
        operation = new GetUserDeviceName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetUserDeviceName - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetUserDeviceNameResponse, Fault> GetUserDeviceName(GetUserDeviceNameQuery body)
    {
        // A null query is swapped for a default one before the operation is built.
        if ((body == null))
        {
            body = new GetUserDeviceNameQuery();
        }
        GetUserDeviceName op = new GetUserDeviceName(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetUserDeviceName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetUserDeviceName(GetUserDeviceNameQuery body, out GetUserDeviceName operation)
    {
        if ((body == null))
        {
            body = new GetUserDeviceNameQuery();
        }
        operation = new GetUserDeviceName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// SetUserChannelName - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserChannelName()
    {
        // Without a body, the channel name request uses a new SetUserChannelNameQuery's defaults
        // for every field.
        SetUserChannelNameQuery body = new SetUserChannelNameQuery();
        SetUserChannelName op = new SetUserChannelName(body);
        base.Post(op);
        // The reply carries no name. Read it back with GetUserChannelName.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetUserChannelName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetUserChannelName(out SetUserChannelName operation)
    {
        SetUserChannelNameQuery body = new SetUserChannelNameQuery();
        operation = new SetUserChannelName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetUserChannelName - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserChannelName(SetUserChannelNameQuery body)
    {
        // A null body becomes a default query and is still sent.
        if ((body == null))
        {
            body = new SetUserChannelNameQuery();
        }
        SetUserChannelName op = new SetUserChannelName(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetUserChannelName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetUserChannelName(SetUserChannelNameQuery body, out SetUserChannelName operation)
    {
        if ((body == null))
        {
            body = new SetUserChannelNameQuery();
        }
        operation = new SetUserChannelName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetUserChannelName - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetUserChannelNameResponse, Fault> GetUserChannelName()
    {
        // GetUserChannelName replies with GetUserChannelNameResponse or a Fault. Which channel is
        // read depends on the query's fields, here all at their defaults.
        GetUserChannelNameQuery body = new GetUserChannelNameQuery();
        GetUserChannelName op = new GetUserChannelName(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetUserChannelName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetUserChannelName(out GetUserChannelName operation)
    {
        GetUserChannelNameQuery body = new GetUserChannelNameQuery();
        operation = new GetUserChannelName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetUserChannelName - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetUserChannelNameResponse, Fault> GetUserChannelName(GetUserChannelNameQuery body)
    {
        // A null query is replaced, so the defaults decide what is read.
        if ((body == null))
        {
            body = new GetUserChannelNameQuery();
        }
        GetUserChannelName op = new GetUserChannelName(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetUserChannelName - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetUserChannelName(GetUserChannelNameQuery body, out GetUserChannelName operation)
    {
        if ((body == null))
        {
            body = new GetUserChannelNameQuery();
        }
        operation = new GetUserChannelName(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// SetRegisterValue - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetRegisterValue()
    {
        // Without a body, the register write uses only the defaults of a new
        // SetRegisterValueQuery. Pass a body to choose what is written.
        SetRegisterValueQuery body = new SetRegisterValueQuery();
        SetRegisterValue op = new SetRegisterValue(body);
        base.Post(op);
        // The acknowledgment does not echo the written value. Use GetRegisterValue to read it
        // back.
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetRegisterValue - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetRegisterValue(out SetRegisterValue operation)
    {
        SetRegisterValueQuery body = new SetRegisterValueQuery();
        operation = new SetRegisterValue(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// SetRegisterValue - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<DefaultUpdateResponseType, Fault> SetRegisterValue(SetRegisterValueQuery body)
    {
        // A null body is replaced, so a default-valued register write still reaches the service.
        if ((body == null))
        {
            body = new SetRegisterValueQuery();
        }
        SetRegisterValue op = new SetRegisterValue(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// SetRegisterValue - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice SetRegisterValue(SetRegisterValueQuery body, out SetRegisterValue operation)
    {
        if ((body == null))
        {
            body = new SetRegisterValueQuery();
        }
        operation = new SetRegisterValue(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
/// <summary>
    /// GetRegisterValue - Http Support: true
    /// </summary>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetRegisterValueResponse, Fault> GetRegisterValue()
    {
        // GetRegisterValue replies with GetRegisterValueResponse or a Fault. What is read is
        // decided by the query, here a default one.
        GetRegisterValueQuery body = new GetRegisterValueQuery();
        GetRegisterValue op = new GetRegisterValue(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetRegisterValue - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetRegisterValue(out GetRegisterValue operation)
    {
        GetRegisterValueQuery body = new GetRegisterValueQuery();
        operation = new GetRegisterValue(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    /// <summary>
    /// GetRegisterValue - Http Support: true
    /// </summary>
    /// <param name="body">The The input body</param>
    /// <returns>The operation response port.</returns>
    public virtual PortSet<GetRegisterValueResponse, Fault> GetRegisterValue(GetRegisterValueQuery body)
    {
        // A null query falls back to a default one, so the read is made with default fields.
        if ((body == null))
        {
            body = new GetRegisterValueQuery();
        }
        GetRegisterValue op = new GetRegisterValue(body);
        base.Post(op);
        return op.ResponsePort;
    }
    
    /// <summary>
    /// GetRegisterValue - Http Support: true
    /// </summary>
    /// <param name="operation">The dssp operation structure</param>
    /// <param name="body">The The input body</param>
    /// <returns>The Choice response port.</returns>
    public virtual Choice GetRegisterValue(GetRegisterValueQuery body, out GetRegisterValue operation)
    {
        if ((body == null))
        {
            body = new GetRegisterValueQuery();
        }
        // As in every overload, the operation goes out through base.Post on this PortSet, and the
        // caller keeps it through the out parameter.
        operation = new GetRegisterValue(body);
        base.Post(operation);
        return operation.ResponsePort;
    }
    
    #endregion
    }
}
