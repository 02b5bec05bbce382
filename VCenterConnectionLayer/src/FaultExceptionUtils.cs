/*
 * Turns SOAP faults whose detail is an XML node into typed exceptions. ProcessFaultException
 * always throws. It first tries the type mapped to the detail element's local name, then a
 * "default_exception_key" entry, and finally an ArgumentException that wraps the fault.
 * IsFaultExceptionOfType only compares that detail name.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;

namespace VCenterConnectionLayer
{
    public static class FaultExceptionUtils
    {
        public static void ProcessFaultException(string methodName, FaultException<XmlNode> ex, IDictionary<string, System.Type> soapFaultsToExceptions)
        {
            if (ex.Detail != null)
            {
                string exceptionName = ex.Detail.LocalName;

                if (soapFaultsToExceptions.ContainsKey(exceptionName))
                {
                    // Only the message is passed, so the original fault is not kept as an inner
                    // exception here.
                    throw (System.Exception)System.Activator.CreateInstance(soapFaultsToExceptions[exceptionName], ex.Message);
                }
            }

            var msg = string.Format("Exception running '{0}' : '{1}'", methodName, ex.Message);

            // For example, an unmapped "NoPermission" detail with no default entry gives
            // ArgumentException "Exception running 'connect' : '<message>'".
            if (soapFaultsToExceptions.ContainsKey("default_exception_key"))
            {
                throw (System.Exception)System.Activator.CreateInstance(soapFaultsToExceptions["default_exception_key"], msg);
            }
            throw new System.ArgumentException(msg, ex);
        }

        public static bool IsFaultExceptionOfType(FaultException<XmlNode> ex, string typeName)
        {
            if (ex.Detail != null)
            {
                return ex.Detail.LocalName.Equals(typeName);
            }
            return false;
        }
    }
}
