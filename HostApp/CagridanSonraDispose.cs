/*
 * Registers itself as a call context initializer on every dispatch operation of every endpoint
 * when the host applies dispatch behaviors, so the dispatcher calls BeforeInvoke and AfterInvoke
 * around each operation. BeforeInvoke passes the instance context through as correlation state,
 * which AfterInvoke then uses to reach and dispose the service instance.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace HostApp
{
    /// <summary>
    /// Disposes the service instance after each operation, as the .NET Framework dispatcher does
    /// for PerCall services.
    /// </summary>
    class CagridanSonraDispose : IServiceBehavior, ICallContextInitializer
    {
        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher channel in host.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                        operation.CallContextInitializers.Add(this);
        }

        /// <summary>
        /// The value returned here comes back unchanged as AfterInvoke's correlationState.
        /// </summary>
        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            return instanceContext;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the service type does not implement IDisposable.
        /// </summary>
        public void AfterInvoke(object correlationState)
        {
            ((IDisposable)((InstanceContext)correlationState).GetServiceInstance()).Dispose();
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }

        public void Validate(ServiceDescription description, ServiceHostBase host) { }
    }
}
