/*
 * Holds the bus number, unit number and controller key that FindAvailableDiskLocation picks for a
 * new disk; the values are fixed once constructed.
 */
namespace VCenterConnectionLayer
{
    public class DiskLocation
    {
        public DiskLocation(int scsiNumber, int unitNumber, int controllerKey)
        {
            ScsiNumber = scsiNumber;
            UnitNumber = unitNumber;
            ControllerKey = controllerKey;
        }

        public int ScsiNumber { get; private set; }

        public int UnitNumber { get; private set; }

        public int ControllerKey { get; private set; }

        public override string ToString()
        {
            return string.Format("UnitNumber = {0}, ControllerKey = {1} ScsiNumber = {2}", UnitNumber, ControllerKey, ScsiNumber);
        }
    }
}
