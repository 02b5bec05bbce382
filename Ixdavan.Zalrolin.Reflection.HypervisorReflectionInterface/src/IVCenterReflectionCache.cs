/*
 * Joins the vCenter reflection controller, the site-scoped reflection service and the
 * virtualization manager cache contracts into one interface.
 */
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
   public interface IVCenterReflectionCache : IVCenterReflectionController,
                                                                  IHypervisorReflectionService,
                                                                  IVirtualizationManagerReflectionCache
   {
      /// <summary>
      /// Returns the lookup interface declared in IHypervisorReflectionOrProxy.
      /// </summary>
      IHypervisorReflectionOrProxy GetReflectionOrProxy();
   }
}
