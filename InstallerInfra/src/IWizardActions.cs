namespace InstallerInfra
{
    public interface IWizardActions
    {
        void Next();
        void Prev();
        void Cancel();
    }
}
