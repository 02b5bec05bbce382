using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common
{
    /// <summary>
    /// A disk's place in the site: its VM, the device key of its controller there and its unit.
    /// </summary>
    public class DiskLocationParams
    {
        public DiskLocationParams(VMIdentifier vm, int controllerKey, int unitNumber)
        {
            VM = vm;
            ControllerKey = controllerKey;
            UnitNumber = unitNumber;
        }

        public VMIdentifier VM { get; private set; }

        public int ControllerKey { get; private set; }

        public int UnitNumber { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as DiskLocationParams;
            return other != null && Equals(VM, other.VM) && ControllerKey == other.ControllerKey && UnitNumber == other.UnitNumber;
        }

        public override int GetHashCode()
        {
            return ((VM?.GetHashCode() ?? 0) * 397 ^ ControllerKey) * 397 ^ UnitNumber;
        }

        public override string ToString()
        {
            return VM + "/" + ControllerKey + ":" + UnitNumber;
        }
    }
}
