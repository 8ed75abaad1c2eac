namespace OPT
{
    /// <summary>
    /// The steps a part passes: P2 goes Step1 → Step2 → Step3 → Assemble, P1 goes Step1 → Assemble.
    /// </summary>
    enum WorkingStep
    {
        Step1,
        Step2,
        Step3,
        Assemble,
        End
    }
}
