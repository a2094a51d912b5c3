// Stand-in for MRDS runtime namespaces that the proxy only names in its usings (nothing in them is used).
// Namespaces without types do not reach other assemblies, so the proxy project compiles this file too.
namespace Microsoft.Dss.Core.Transforms { }
namespace Microsoft.Dss.Services.SubscriptionManager { }
namespace Microsoft.Dss.Base { }
namespace Microsoft.Dss.Serializer { }
namespace Microsoft.Dss.Services.Drop { }
