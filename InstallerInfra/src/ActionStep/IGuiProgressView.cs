namespace InstallerInfra.ActionStep
{
    public interface IGuiProgressView
    {
        void SetProgress(string text);
        void SetProgress(string text, int percent);
    }
}
