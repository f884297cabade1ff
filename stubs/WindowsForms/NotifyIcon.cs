// Stand-in for Windows Forms' NotifyIcon: a balloon, and each icon the tray shows (by the start of
// its SHA-256), is written to standard output, and actions read by Application.Run raise the
// icon's and its menu's handlers.
using System.Drawing;
using System.Security.Cryptography;

namespace System.Windows.Forms;

public enum ToolTipIcon
{
    None,
    Info,
    Warning,
    Error,
}

public sealed class NotifyIcon : IDisposable
{
    private static readonly List<NotifyIcon> icons = [];

    private Icon icon;

    public Icon Icon
    {
        get => icon;
        set
        {
            icon = value;
            using var bytes = new MemoryStream();
            value?.Save(bytes);
            Console.WriteLine($"[{Text}] icon {Convert.ToHexStringLower(SHA256.HashData(bytes.ToArray()))[..12]}");
        }
    }

    public string Text { get; set; }

    public ContextMenuStrip ContextMenuStrip { get; set; }

    public bool Visible { get; set; }

    public ToolTipIcon BalloonTipIcon { get; set; }

    public string BalloonTipText { get; set; }

    public event EventHandler DoubleClick;

    public event EventHandler BalloonTipClicked;

    public event EventHandler BalloonTipClosed;

    public NotifyIcon()
    {
        lock (icons)
        {
            icons.Add(this);
        }
    }

    /// <summary>
    /// This stub accepts any timeout and an empty BalloonTipText, where Windows Forms throws
    /// ArgumentOutOfRangeException for a negative timeout and ArgumentException for empty balloon
    /// text.
    /// </summary>
    public void ShowBalloonTip(int timeout)
    {
        if (Visible)
        {
            Console.WriteLine($"[{Text}] {BalloonTipText}");
        }
    }

    public void Dispose()
    {
        lock (icons)
        {
            icons.Remove(this);
        }
    }

    internal static void Perform(string action)
    {
        NotifyIcon[] targets;
        lock (icons)
        {
            targets = icons.Where(i => i.Visible).ToArray();
        }

        foreach (var icon in targets)
        {
            switch (action)
            {
                case "doubleclick":
                    icon.DoubleClick?.Invoke(icon, EventArgs.Empty);
                    break;
                case "balloonclick":
                    icon.BalloonTipClicked?.Invoke(icon, EventArgs.Empty);
                    break;
                case "balloonclose":
                    icon.BalloonTipClosed?.Invoke(icon, EventArgs.Empty);
                    break;
                default:
                    if (action.StartsWith("click ", StringComparison.Ordinal))
                    {
                        icon.ContextMenuStrip?.Items.Click(action["click ".Length..]);
                    }
                    break;
            }
        }
    }
}
