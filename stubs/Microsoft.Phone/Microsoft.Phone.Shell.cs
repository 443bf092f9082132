// Stands in for the phone's runtime: Microsoft.Phone.Shell, only what the app and its XAML use.
using System;
using System.Windows;

namespace Microsoft.Phone.Shell
{
    public enum IdleDetectionMode
    {
        Enabled,
        Disabled
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }

    // The app's lifetime object, created from App.xaml. The phone raises its events; this stand-in
    // raises Launching and Closing when the example (the phone's part) asks.
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
        }

        public static PhoneApplicationService Current { get; private set; }

        public IdleDetectionMode UserIdleDetectionMode { get; set; }

        public event EventHandler<LaunchingEventArgs> Launching;

        public event EventHandler<ActivatedEventArgs> Activated;

        public event EventHandler<DeactivatedEventArgs> Deactivated;

        public event EventHandler<ClosingEventArgs> Closing;

        public void RaiseLaunching()
        {
            Application.Dispatch(() => Launching?.Invoke(this, new LaunchingEventArgs()));
        }

        public void RaiseClosing()
        {
            Application.Dispatch(() => Closing?.Invoke(this, new ClosingEventArgs()));
        }
    }
}
