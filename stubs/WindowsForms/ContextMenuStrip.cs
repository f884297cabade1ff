// Stand-in for Windows Forms' ContextMenuStrip and its items: an item's Click raises its handler.
using System.Drawing;

namespace System.Windows.Forms;

public sealed class ContextMenuStrip
{
    public ToolStripItemCollection Items { get; } = new();
}

public sealed class ToolStripItemCollection
{
    private readonly List<ToolStripItem> items = [];

    public ToolStripItem Add(string text, Image image, EventHandler onClick)
    {
        var item = new ToolStripItem { Text = text };
        item.Click += onClick;
        items.Add(item);
        return item;
    }

    /// <summary>
    /// Clicks the item whose text, without its '&amp;' mnemonic marker, is the one given.
    /// </summary>
    internal void Click(string text)
    {
        foreach (var item in items.Where(i => string.Equals(i.Text.Replace("&", ""), text, StringComparison.OrdinalIgnoreCase)))
        {
            item.PerformClick();
        }
    }
}

public class ToolStripItem
{
    public string Text { get; set; }

    public event EventHandler Click;

    public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
}
