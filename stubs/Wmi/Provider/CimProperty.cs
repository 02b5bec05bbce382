// Part of the stand-in for WMI: a property (or method parameter) of a root\cimv2 class, with its CIM type.
using System;

namespace WmiStandIn
{
    internal sealed class CimProperty
    {
        public CimProperty(string name, string cimType, bool isKey = false, bool isWritable = false)
        {
            Name = name;
            CimType = cimType;
            IsKey = isKey;
            IsWritable = isWritable;
        }

        public string Name { get; }

        public string CimType { get; }

        public bool IsKey { get; }

        public bool IsWritable { get; }

        public Type ValueType
        {
            get
            {
                switch (CimType)
                {
                    case "uint32":
                        return typeof(uint);
                    case "uint64":
                        return typeof(ulong);
                    case "boolean":
                        return typeof(bool);
                    default:
                        return typeof(string);
                }
            }
        }
    }
}
