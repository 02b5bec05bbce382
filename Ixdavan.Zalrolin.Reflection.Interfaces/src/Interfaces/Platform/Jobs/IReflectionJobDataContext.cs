namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs
{
    public interface IReflectionJobDataContext
    {
    }
}
