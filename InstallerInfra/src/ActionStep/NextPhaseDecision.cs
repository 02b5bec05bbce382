namespace InstallerInfra.ActionStep
{
    public enum NextPhaseDecision
    {
        Continue,
        Cancel,
        Revert,
        CancelCurrentStep,
        RepeatCurrentStep,
        GoToPreviousStep
    }
}
