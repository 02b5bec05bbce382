// Stands in for System.Management's MethodData: a method of a WMI class with its in and out parameters (null where
// the method has none).
namespace System.Management
{
    public class MethodData
    {
        internal MethodData(string name, ManagementBaseObject inParameters, ManagementBaseObject outParameters)
        {
            Name = name;
            InParameters = inParameters;
            OutParameters = outParameters;
        }

        public string Name { get; }

        public ManagementBaseObject InParameters { get; }

        public ManagementBaseObject OutParameters { get; }
    }
}
