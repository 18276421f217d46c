// Stand-in for WebServiceHost2 of the WCF REST Starter Kit (Microsoft.ServiceModel.Web),
// which no package registry serves. It is a plain WebServiceHost with the one constructor
// that Program calls; the starter kit's extras (help page, caching, interceptors) are not rebuilt.
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace Microsoft.ServiceModel.Web
{
    public class WebServiceHost2 : WebServiceHost
    {
        public WebServiceHost2(Type serviceType, bool dummy, params Uri[] baseAddresses)
            : base(serviceType, baseAddresses)
        {
        }

        // listen on the host of the base address only, not on every interface
        protected override void OnOpening()
        {
            base.OnOpening();
            foreach (ServiceEndpoint endpoint in Description.Endpoints)
            {
                WebHttpBinding binding = endpoint.Binding as WebHttpBinding;
                if (binding != null)
                    binding.HostNameComparisonMode = HostNameComparisonMode.Exact;
            }
        }
    }
}
