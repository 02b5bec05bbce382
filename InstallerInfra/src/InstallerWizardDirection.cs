namespace InstallerInfra
{
    public enum InstallerWizardDirection
    {
        Forward,
        Backward,
        Next = Forward,
        Installing = Forward
    }
}
