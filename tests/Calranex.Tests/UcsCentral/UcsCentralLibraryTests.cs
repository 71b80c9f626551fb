using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using XmlApiStandIn;
using Xunit;

namespace Calranex.Tests.UcsCentral
{
    public class UcsCentralLibraryTests
    {
        static UcsCentralHandle Login(XmlApiServer server, string password = "password")
        {
            var handle = new UcsCentralHandle();
            handle.Login("127.0.0.1", "admin", new NetworkCredential("", password).SecurePassword, true, (ushort)server.Port);
            return handle;
        }

        [Fact]
        public void ConfigResolveClassSendsItsFilterAsInFilter()
        {
            var and = new AndFilter();
            and.AddChild(new EqFilter { Class = "orgOrg", Property = "level", Value = "1" });
            and.AddChild(new WcardFilter { Class = "orgOrg", Property = "dn", Value = "^org-root/" });
            var filter = new FilterFilter();
            filter.AddChild(and);
            var method = new ConfigResolveClass { ClassId = "orgOrg", Cookie = "c1", InHierarchical = "false", InFilter = filter };

            Assert.Equal("<configResolveClass classId=\"orgOrg\" cookie=\"c1\" inHierarchical=\"false\"><inFilter><and>" +
                "<eq class=\"orgOrg\" property=\"level\" value=\"1\" /><wcard class=\"orgOrg\" property=\"dn\" value=\"^org-root/\" />" +
                "</and></inFilter></configResolveClass>", method.ToXml());
        }

        [Fact]
        public void ReplyIsReadIntoTypedObjectsThatKeepEveryAttribute()
        {
            string reply = "<configResolveClass response=\"yes\" classId=\"sysdebugTechSupport\"><outConfigs>" +
                "<sysdebugTechSupport dn=\"sys/tech-support-files/tech-support-7\" creationTS=\"7\" operState=\"available\" name=\"ts7.tgz\" descr=\"x\">" +
                "<sysdebugTechSupportCmdOpt rn=\"tech-support-cmd-opt\" scope=\"all\"/></sysdebugTechSupport>" +
                "<unknownThing dn=\"u-1\" color=\"red\"/></outConfigs></configResolveClass>";
            XmlReader reader = XmlReader.Create(new StringReader(reply));
            reader.MoveToContent();
            var method = (ConfigResolveClass)ClassFactory.CreateObject(reader.Name);
            method.LoadFromXml(reader);

            SysdebugTechSupport ts = Assert.Single(method.OutConfigs.GetChild<SysdebugTechSupport>());
            Assert.Equal("sys/tech-support-files/tech-support-7", ts.Dn);
            Assert.Equal(SysdebugTechSupport.CONST_OPER_STATE_AVAILABLE, ts.OperState);
            Assert.Equal(7UL, ts.CreationTS);
            Assert.Equal("x", ts.XtraProperty["Descr"]);
            Assert.Equal("all", Assert.Single(ts.GetChild<SysdebugTechSupportCmdOpt>()).Scope);
            Assert.Equal("red", Assert.Single(method.OutConfigs.GetChild<UcsCentralGenericMo>()).GetAttribute("color"));
        }

        [Fact]
        public void WrongPasswordFailsTheLoginAndAnErrorReplyKeepsTheRequestType()
        {
            using (XmlApiServer server = StandIn.Start("ucscentral.xml"))
            {
                Assert.Throws<UcsLoginException>(() => Login(server, "wrong"));
                // After the logout the server refuses the query; its error is read as the request's type.
                UcsCentralHandle handle = Login(server);
                handle.Logout();
                ConfigResolveDn crd = MethodFactory.ConfigResolveDn(handle, "sys", "false");
                Assert.Equal(552u, crd.ErrorCode);
                Assert.Null(crd.OutConfig);
            }
        }

        [Fact]
        public void TransactionSendsTheBufferedConfigConfMosAsOneConfigConfMos()
        {
            using (XmlApiServer server = StandIn.Start("ucscentral.xml"))
            {
                UcsCentralHandle handle = Login(server);
                var sent = new List<string>();
                handle.StartTransaction();
                foreach (string host in new[] { "a", "b" })
                {
                    string dn = CoreUtils.MakeDn(TopSystem.MakeRn(), MgmtDataImporter.MakeRn(host));
                    var cfg = new ConfigConfig();
                    cfg.AddChild(new MgmtDataImporter { Dn = dn, Status = "created", Hostname = host, Proto = "http", RemoteFile = "/f", AdminState = "enabled", Action = "merge" });
                    ConfigConfMo buffered = MethodFactory.ConfigConfMo(handle, dn, cfg, "false", s => sent.Add(s));
                    Assert.Equal(host, Assert.Single(buffered.OutConfig.GetChild<MgmtDataImporter>()).Hostname);
                }
                Assert.Empty(sent);
                Assert.Equal(2, handle.NumPendingConfigs);
                Assert.Null(server.Store.Find("sys/importer-a"));

                ConfigConfMos ret = handle.CompleteTransaction(s => sent.Add(s));

                Assert.Equal(0u, ret.ErrorCode);
                Assert.StartsWith("==>ucscentral-lab:<configConfMos", Assert.Single(sent, s => s.StartsWith("==>")));
                Assert.Equal(new[] { "sys/importer-a", "sys/importer-b" }, ret.OutConfigs.GetChild<Pair>().Select(p => p.Key));
                Assert.Equal("merge", (string)server.Store.Find("sys/importer-b").Attribute("action"));
                Assert.False(handle.TransactionInProgress);
                Assert.Equal(0, handle.NumPendingConfigs);
            }
        }
    }
}
