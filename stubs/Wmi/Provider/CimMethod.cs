// Part of the stand-in for WMI: a method of a root\cimv2 class, its in and out parameters (ReturnValue among the out).
namespace WmiStandIn
{
    internal sealed class CimMethod
    {
        public CimMethod(string name, bool isStatic, CimProperty[] inParameters, params CimProperty[] outParameters)
        {
            Name = name;
            IsStatic = isStatic;
            InParameters = inParameters;
            OutParameters = outParameters;
        }

        public string Name { get; }

        public bool IsStatic { get; }

        public CimProperty[] InParameters { get; }

        public CimProperty[] OutParameters { get; }
    }
}
