/*
 * Pairs a value with a display name, and ToString returns only that name, so anything formatting
 * the wrapper shows the name.
 */
namespace InstallerInfra
{
    public class GraphicObjectWrapper<T>
    {
        public T Value { get; private set; }
        public string Name { get; private set; }

        public GraphicObjectWrapper(T value, string name)
        {
            this.Value = value;
            this.Name = name;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
