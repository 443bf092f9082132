// Stands in for the phone's runtime: Silverlight's System.Windows.Navigation, only what the app uses.
namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        public NavigationFailedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}
