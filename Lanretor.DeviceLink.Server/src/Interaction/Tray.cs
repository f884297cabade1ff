/*
 * Puts the application in the Windows notification area. It shows a NotifyIcon whose icon follows
 * Status. Both the Dashboard menu item and a double-click raise About, and the Exit item raises
 * Exit. Notify shows a balloon and stores an optional action that runs if the user clicks it.
 */
using System;
using System.Windows.Forms;

namespace Lanretor.DeviceLink.Server.Interaction
{
    public sealed class Tray : ITray
    {
        private NotifyIcon NotifyIcon { get; }

        private TrayStatus status;

        private Action OnBalloonClick { get; set; }


        public TrayStatus Status
        {
            get { return status; }
            set
            {
                this.status = value;

                // Setting the field alone would leave the old icon showing; the icon is refreshed
                // on every assignment.
                this.NotifyIcon.Icon = status.ToIcon();
            }
        }


        public Tray()
        {
            var contextMenuStrip = new ContextMenuStrip();

            contextMenuStrip.Items.Add("&Dashboard", null, (sender, e) => About?.Invoke(this, EventArgs.Empty));

            contextMenuStrip.Items.Add("E&xit", null, (sender, e) => Exit?.Invoke(this, EventArgs.Empty));

            this.NotifyIcon = new NotifyIcon
            {
                Text = "Lanretor Device Link",
                ContextMenuStrip = contextMenuStrip,
                Visible = true,
                BalloonTipIcon = ToolTipIcon.None,
            };

            this.NotifyIcon.DoubleClick += (sender, e) => About?.Invoke(this, EventArgs.Empty);

            this.NotifyIcon.BalloonTipClicked += (sender, e) => OnBalloonClick?.Invoke();

            // Clearing on close means a stale action cannot run when a later balloon is clicked.
            this.NotifyIcon.BalloonTipClosed += (sender, e) => OnBalloonClick = null;

            // Assigned through the property so the starting icon is set too.
            this.Status = TrayStatus.None;
        }


        public event EventHandler About;

        public event EventHandler Exit;


        public void Notify(string message, Action action = null)
        {
            // Replaces any action still pending from an earlier balloon.
            OnBalloonClick = action;

            this.NotifyIcon.BalloonTipText = message;

            // The argument is a timeout in milliseconds.
            this.NotifyIcon.ShowBalloonTip(5000);
        }


        public void Hide() => this.NotifyIcon.Visible = false;


        public void Show() => this.NotifyIcon.Visible = true;


        public void Dispose() => this.NotifyIcon?.Dispose();
    }
}
