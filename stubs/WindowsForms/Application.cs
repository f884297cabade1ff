// Stand-in for Windows Forms' Application on machines without Windows: a message loop that blocks
// until Exit and takes tray clicks from standard input.
using System.Reflection;

namespace System.Windows.Forms;

public static class Application
{
    private static readonly ManualResetEventSlim exited = new();

    public static event EventHandler ApplicationExit;

    public static string CompanyName => Attribute<AssemblyCompanyAttribute>()?.Company;

    public static string ProductName => Attribute<AssemblyProductAttribute>()?.Product;

    public static string ProductVersion => Attribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;

    public static string StartupPath => AppContext.BaseDirectory.TrimEnd(IO.Path.DirectorySeparatorChar);

    public static void EnableVisualStyles()
    {
    }

    /// <summary>
    /// Runs until Exit. Each line on standard input is a user action on the tray icons:
    /// "doubleclick", "balloonclick", "balloonclose" or "click &lt;menu item text&gt;".
    /// </summary>
    public static void Run()
    {
        var input = new Thread(() =>
        {
            string line;
            while (!exited.IsSet && (line = Console.In.ReadLine()) != null)
            {
                NotifyIcon.Perform(line.Trim());
            }
        }) { IsBackground = true };
        input.Start();

        exited.Wait();
        ApplicationExit?.Invoke(null, EventArgs.Empty);
    }

    public static void Exit() => exited.Set();

    private static T Attribute<T>() where T : Attribute => Assembly.GetEntryAssembly()?.GetCustomAttribute<T>();
}
