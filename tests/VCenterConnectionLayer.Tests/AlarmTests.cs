using System;
using System.Collections.Generic;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class AlarmTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public AlarmTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void MakesAnAlarmThatItsOnEventTurnsRed()
        {
            m_basics.CreateAlarm("com.ixdavan.alarm.on", "com.ixdavan.alarm.off", "Ixdavan replication alarm", "Replication is behind", null);

            Assert.Contains(m_basics.GetVcAlarmsInfo(), alarm => alarm.name == "Ixdavan replication alarm");
            Assert.Empty(m_basics.GetVcAlarmsOnInfo());

            m_basics.PostEventEx("com.ixdavan.alarm.on", new Dictionary<string, object>(), null, DateTime.UtcNow);

            Assert.Equal("Replication is behind", Assert.Single(m_basics.GetVcAlarmsOnInfo()).description);
        }
    }
}
