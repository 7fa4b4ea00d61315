/*
 * The program hides its own strings behind numbers that SR looks up. That table is not part of
 * these sources and is not rebuilt: SR answers string.Empty for every number. So the licence
 * machine code (ActivationService.GetMachineCode) cannot be formed, and the licence step stops
 * with an exception.
 */
static class StringLookup
{
    public static string SR(int id)
    {
        return string.Empty;
    }
}
