using DormeVan.WinMain;
using Xunit;

// The tests share the program's static session (frmMain's fields): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program's session once, as the start does.</summary>
static class Session
{
    static frmMain main;

    public static void Start()
    {
        if (main == null)
        {
            main = new frmMain();
        }
    }
}
