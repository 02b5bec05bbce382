using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using SoapClient.Soap;
using Vim25Api;
using Xunit;

namespace PbmApi.Tests
{
    public class VimServiceTests
    {
        private static ManagedObjectReference Mor(string type, string value)
        {
            return new ManagedObjectReference { type = type, Value = value };
        }

        [Fact]
        public void RetrieveServiceContentReturnsTypedContent()
        {
            using (VCenterLoopback vcenter = new VCenterLoopback())
            {
                VimService service = new VimService(vcenter.Url + "sdk", new SoapBroker(new HttpClient()));

                ServiceContent content = service.RetrieveServiceContent(Mor("ServiceInstance", "ServiceInstance"));

                Assert.Equal("group-d1", content.rootFolder.Value);
                Assert.Equal("Folder", content.rootFolder.type);
                Assert.Equal("7.0.3.0", content.about.apiVersion);
            }
        }

        [Fact]
        public void LoginKeepsSessionCookieAndRetrievePropertiesFollowsTraversalSpec()
        {
            using (VCenterLoopback vcenter = new VCenterLoopback())
            {
                VimLoginBroker broker = new VimLoginBroker(new HttpClient(), null);
                VimService service = new VimService(vcenter.Url + "sdk", broker);
                UserSession session = service.Login(Mor("SessionManager", "SessionManager"), "admin", "secret", null);

                TraversalSpec folderToChild = new TraversalSpec { name = "folderToChild", type = "Folder", path = "childEntity", skip = false,
                    selectSet = new SelectionSpec[] { new SelectionSpec { name = "folderToChild" }, new SelectionSpec { name = "datacenterToVmFolder" } } };
                TraversalSpec datacenterToVmFolder = new TraversalSpec { name = "datacenterToVmFolder", type = "Datacenter", path = "vmFolder", skip = false,
                    selectSet = new SelectionSpec[] { new SelectionSpec { name = "folderToChild" } } };
                PropertyFilterSpec spec = new PropertyFilterSpec
                {
                    propSet = new[] { new PropertySpec { type = "VirtualMachine", pathSet = new[] { "name" } }, new PropertySpec { type = "Folder", pathSet = new[] { "childEntity" } } },
                    objectSet = new[] { new ObjectSpec { obj = Mor("Folder", "group-d1"), skip = false, selectSet = new SelectionSpec[] { folderToChild, datacenterToVmFolder } } }
                };
                ObjectContent[] contents = service.RetrieveProperties(Mor("PropertyCollector", "propertyCollector"), new[] { spec });

                Assert.Equal(session.key, broker.LastSoapSessionCookieValue);
                Assert.Equal(new[] { "web", "db" }, contents.Where(c => c.obj.type == "VirtualMachine").Select(c => (string)c.propSet[0].val));
                ManagedObjectReference[] vms = (ManagedObjectReference[])contents.Single(c => c.obj.Value == "group-v1").propSet[0].val;
                Assert.Equal(new[] { "vm-1", "vm-2" }, vms.Select(m => m.Value));
            }
        }

        [Fact]
        public void QueryOptionsReadsReturnvalInTheVimNamespace()
        {
            using (VCenterLoopback vcenter = new VCenterLoopback())
            {
                VimService service = new VimService(vcenter.Url + "sdk", new VimLoginBroker(new HttpClient(), null));
                service.Login(Mor("SessionManager", "SessionManager"), "admin", "secret", null);

                OptionValue[] options = service.QueryOptions(Mor("OptionManager", "VpxSettings"), "config.vpxd.");

                Assert.Equal(new object[] { "vc.local", 443 }, options.OrderBy(o => o.key).Select(o => o.value));
            }
        }

        [Fact]
        public void RefreshDatastoreAsyncReportsEachCallThroughTheCompletedEvent()
        {
            using (VCenterLoopback vcenter = new VCenterLoopback())
            {
                VimService service = new VimService(vcenter.Url + "sdk", new VimLoginBroker(new HttpClient(), null));
                service.Login(Mor("SessionManager", "SessionManager"), "admin", "secret", null);
                CountdownEvent done = new CountdownEvent(2);
                AsyncCompletedEventArgs[] results = new AsyncCompletedEventArgs[2];
                service.RefreshDatastoreCompleted += (sender, e) => { results[(int)e.UserState] = e; done.Signal(); };

                service.RefreshDatastoreAsync(Mor("Datastore", "datastore-1"), 0);
                service.RefreshDatastoreAsync(Mor("Datastore", "datastore-9"), 1);

                Assert.True(done.Wait(60000));
                Assert.Null(results[0].Error);
                Assert.Equal("ManagedObjectNotFoundFault", ((FaultException<XmlNode>)results[1].Error).Detail.LocalName);
            }
        }

        [Fact]
        public void RepliesWithASoapHeaderAreReadFromTheirBody()
        {
            SoapBroker broker = new SoapBroker(new HttpClient());
            HttpResponseMessage fault = new HttpResponseMessage(HttpStatusCode.InternalServerError)
            {
                Content = new StringContent("<?xml version=\"1.0\" encoding=\"UTF-8\"?><env:Envelope xmlns:env=\"http://schemas.xmlsoap.org/soap/envelope/\"><env:Header/>" +
                    "<env:Body><env:Fault><faultcode>env:Client</faultcode><faultstring>Section 3.3.4.3 of WS-I Basic Profile 1.1 forbids it.</faultstring></env:Fault></env:Body></env:Envelope>",
                    Encoding.UTF8, "text/xml")
            };
            HttpResponseMessage reply = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent("<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                    "<soapenv:Header><operationID>op-1</operationID></soapenv:Header><soapenv:Body><RetrieveServiceContentResponse xmlns=\"urn:vim25\"><returnval>" +
                    "<rootFolder type=\"Folder\">group-d1</rootFolder></returnval></RetrieveServiceContentResponse></soapenv:Body></soapenv:Envelope>",
                    Encoding.UTF8, "text/xml")
            };

            FaultException<XmlNode> thrown = Assert.Throws<FaultException<XmlNode>>(() => broker.ValidateResponse(fault, "Login"));
            broker.ValidateResponse(reply, "RetrieveServiceContent");

            Assert.Contains("WS-I Basic Profile", thrown.Reason.ToString());
            Assert.Equal("group-d1", broker.ReadSoapResponse<RetrieveServiceContentResponse>(reply).returnval.rootFolder.Value);
        }

        [Fact]
        public void SoapFaultBecomesFaultExceptionWithDetail()
        {
            using (VCenterLoopback vcenter = new VCenterLoopback())
            {
                VimService service = new VimService(vcenter.Url + "sdk", new VimLoginBroker(new HttpClient(), null));

                FaultException<XmlNode> fault = Assert.Throws<FaultException<XmlNode>>(() => service.Login(Mor("SessionManager", "SessionManager"), "admin", "wrong", null));

                Assert.Equal("ServerFaultCode", fault.Code.Name);
                Assert.Equal("Login", fault.Action);
                Assert.Contains("incorrect user name or password", fault.Reason.ToString());
                Assert.Equal("InvalidLoginFault", fault.Detail.LocalName);
            }
        }
    }
}
