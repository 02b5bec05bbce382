// Stands in for vCenter: the host, diagnostic, task and event, alarm, performance, extension and
// property collector operations, by name, for the operation switch.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private static readonly Dictionary<string, Func<VimOperations, XElement, ManagedObject, Session, object>> s_moreOperations =
            new Dictionary<string, Func<VimOperations, XElement, ManagedObject, Session, object>>
            {
                { "EnterMaintenanceMode_Task", (ops, request, target, session) => ops.EnterMaintenanceMode(target, request, session) },
                { "ExitMaintenanceMode_Task", (ops, request, target, session) => ops.ExitMaintenanceMode(target, session) },
                { "RebootHost_Task", (ops, request, target, session) => ops.RestartHost(target, request, session, true) },
                { "ShutdownHost_Task", (ops, request, target, session) => ops.RestartHost(target, request, session, false) },
                { "EnterLockdownMode", (ops, request, target, session) => ops.SetLockdown(target, true) },
                { "ExitLockdownMode", (ops, request, target, session) => ops.SetLockdown(target, false) },
                { "StartService", (ops, request, target, session) => ops.SetService(target, request, true) },
                { "StopService", (ops, request, target, session) => ops.SetService(target, request, false) },
                { "UpdateServicePolicy", (ops, request, target, session) => ops.UpdateServicePolicy(target, request) },
                { "EnableRuleset", (ops, request, target, session) => ops.SetRuleset(target, request, true) },
                { "DisableRuleset", (ops, request, target, session) => ops.SetRuleset(target, request, false) },
                { "AddPortGroup", (ops, request, target, session) => ops.ChangePortGroup(target, request, "add") },
                { "UpdatePortGroup", (ops, request, target, session) => ops.ChangePortGroup(target, request, "update") },
                { "RemovePortGroup", (ops, request, target, session) => ops.ChangePortGroup(target, request, "remove") },
                { "QueryNetConfig", (ops, request, target, session) => ops.QueryNetConfig(target, request) },
                { "SelectVnicForNicType", (ops, request, target, session) => ops.SelectVnic(target, request, true) },
                { "DeselectVnicForNicType", (ops, request, target, session) => ops.SelectVnic(target, request, false) },
                { "QueryBoundVnics", (ops, request, target, session) => ops.QueryBoundVnics(target, request) },
                { "ReconfigureAutostart", (ops, request, target, session) => ops.ReconfigureAutostart(target, request) },
                { "InstallHostPatchV2_Task", (ops, request, target, session) => ops.InstallHostPatch(target, request) },
                { "UninstallHostPatch_Task", (ops, request, target, session) => ops.UninstallHostPatch(target, request) },
                { "QueryHostPatch_Task", (ops, request, target, session) => ops.QueryHostPatch(target) },
                { "UpdateModuleOptionString", (ops, request, target, session) => ops.UpdateModuleOptionString(target, request) },
                { "ReconfigureComputeResource_Task", (ops, request, target, session) => ops.ReconfigureComputeResource(target, request) },
                { "ConfigureStorageDrsForPod_Task", (ops, request, target, session) => ops.ConfigureStorageDrsForPod(target, request) },
                { "ReconfigureDVPortgroup_Task", (ops, request, target, session) => ops.ReconfigureDVPortgroup(target, request) },
                { "ListKeys", (ops, request, target, session) => ops.ListKeys(request) },
                { "QueryCryptoKeyStatus", (ops, request, target, session) => ops.QueryCryptoKeyStatus(request) },
                { "GenerateLogBundles_Task", (ops, request, target, session) => ops.GenerateLogBundles(target, request) },
                { "BrowseDiagnosticLog", (ops, request, target, session) => ops.BrowseDiagnosticLog(request) },
                { "QueryDescriptions", (ops, request, target, session) => Many(LogDescriptors(ops.LogHost(request))) },
                { "CreateCollectorForTasks", (ops, request, target, session) => ops.CreateCollector(request, target, session) },
                { "CreateCollectorForEvents", (ops, request, target, session) => ops.CreateCollector(request, target, session) },
                { "ReadNextTasks", (ops, request, target, session) => ops.ReadNext(target, Number(request.Element(V + "maxCount")) ?? 0) },
                { "ReadNextEvents", (ops, request, target, session) => ops.ReadNext(target, Number(request.Element(V + "maxCount")) ?? 0) },
                { "RewindCollector", (ops, request, target, session) => ops.RewindCollector(target) },
                { "SetCollectorPageSize", (ops, request, target, session) => ops.SetCollectorPageSize(target, request) },
                { "DestroyCollector", (ops, request, target, session) => ops.DestroyCollector(target) },
                { "PostEvent", (ops, request, target, session) => ops.PostEvent(request, session) },
                { "CreateAlarm", (ops, request, target, session) => ops.CreateAlarm(request, session) },
                { "GetAlarm", (ops, request, target, session) => ops.GetAlarm(request) },
                { "GetAlarmState", (ops, request, target, session) => ops.GetAlarmState(request) },
                { "RemoveAlarm", (ops, request, target, session) => ops.RemoveAlarm(target, session) },
                { "QueryPerfCounter", (ops, request, target, session) => ops.QueryPerfCounter(request) },
                { "QueryAvailablePerfMetric", (ops, request, target, session) => ops.QueryAvailablePerfMetric(request) },
                { "QueryPerf", (ops, request, target, session) => ops.QueryPerf(request) },
                { "RegisterExtension", (ops, request, target, session) => ops.RegisterExtension(request) },
                { "UnregisterExtension", (ops, request, target, session) => ops.UnregisterExtension(request) },
                { "UpdateConfig", (ops, request, target, session) => ops.UpdateConfig(target, request) },
                { "EnableMethods", (ops, request, target, session) => ops.SetMethodsDisabled(request, false) },
                { "DisableMethods", (ops, request, target, session) => ops.SetMethodsDisabled(request, true) },
                { "CreatePropertyCollector", (ops, request, target, session) => ops.m_propertyCollector.CreatePropertyCollector() },
                { "DestroyPropertyCollector", (ops, request, target, session) => { ops.m_propertyCollector.DestroyPropertyCollector(target); return null; } },
                { "CreateFilter", (ops, request, target, session) => ops.m_propertyCollector.CreateFilter(target, request, session) },
                { "DestroyPropertyFilter", (ops, request, target, session) => { ops.m_propertyCollector.DestroyPropertyFilter(target); return null; } },
                { "CheckForUpdates", (ops, request, target, session) => ops.m_propertyCollector.CheckForUpdates(target, request.Text("version"), session) },
                { "WaitForUpdates", (ops, request, target, session) => ops.m_propertyCollector.WaitForUpdates(target, request.Text("version"), session) },
                { "CancelWaitForUpdates", (ops, request, target, session) => { ops.m_propertyCollector.CancelWaitForUpdates(target); return null; } }
            };
    }
}
