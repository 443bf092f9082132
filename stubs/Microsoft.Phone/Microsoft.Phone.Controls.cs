// Stands in for the phone's runtime: Microsoft.Phone.Controls, only what the app and its XAML use.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : ContentControl
    {
    }

    public class PhoneApplicationFrame : ContentControl
    {
        public event EventHandler<NavigationEventArgs> Navigated;

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        // Shows the page whose XAML the URI names, created by its x:Class. A URI that names none raises
        // NavigationFailed; left unhandled there, the failure goes on as an unhandled exception.
        public void Navigate(Uri source)
        {
            Application.Dispatch(() =>
            {
                var assembly = Application.Current.GetType().Assembly;
                var xaml = Application.ReadXaml(assembly, source.OriginalString.TrimStart('/'));
                if (xaml == null)
                {
                    var failed = new NavigationFailedEventArgs(new InvalidOperationException("No page at " + source));
                    NavigationFailed?.Invoke(this, failed);
                    if (!failed.Handled)
                        throw failed.Exception;
                    return;
                }
                Content = Activator.CreateInstance(assembly.GetType(xaml.Attribute(Application.Xaml + "Class").Value));
                Navigated?.Invoke(this, new NavigationEventArgs());
            });
        }
    }
}
