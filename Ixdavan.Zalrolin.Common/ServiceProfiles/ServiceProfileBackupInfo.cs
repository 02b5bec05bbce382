using System;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;

namespace Ixdavan.Zalrolin.Common.ServiceProfiles
{
    [DataContract]
    public class ServiceProfileBackupInfo
    {
        public ServiceProfileBackupInfo(ZcmRestorePointRangeType restorePointRange, ZcmSchedulePeriodType schedulePeriodType, DayOfWeek dayOfWeek)
        {
            RestorePointRange = restorePointRange;
            SchedulePeriodType = schedulePeriodType;
            DayOfWeek = dayOfWeek;
        }

        [DataMember]
        public ZcmRestorePointRangeType RestorePointRange { get; private set; }

        [DataMember]
        public ZcmSchedulePeriodType SchedulePeriodType { get; private set; }

        [DataMember]
        public DayOfWeek DayOfWeek { get; private set; }
    }
}
