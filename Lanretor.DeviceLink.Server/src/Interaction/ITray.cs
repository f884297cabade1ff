/*
 * Tray icon contract: a settable status, About and Exit events, notifications with an optional
 * action, and hiding.
 */
using System;

namespace Lanretor.DeviceLink.Server.Interaction;

public interface ITray : IDisposable
{
    TrayStatus Status
    {
        get;
        set;
    }

    event EventHandler About;
    event EventHandler Exit;

    void Notify(string message, Action action = null);

    void Hide();
}
