// Stand-in for the SolroZo OCX update file c:\Windows\COMINI16.exe: the tester only reads its file
// version, so it does nothing.
[assembly: System.Reflection.AssemblyFileVersion("2011.0.0.0")]

static class COMINI16
{
    static void Main()
    {
    }
}
