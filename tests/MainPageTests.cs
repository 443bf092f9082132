using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Shell;
using TruthorDare_1._1;
using Xunit;

namespace TruthorDare.Tests
{
    // Launches the app as example/ does (the phone's part), then taps and types through the stand-in;
    // message boxes are read from standard output. One class, so the tests never run at once.
    public class MainPageTests
    {
        readonly App app = new App();
        readonly StringWriter output = new StringWriter();

        public MainPageTests()
        {
            Console.SetOut(output);
            PhoneApplicationService.Current.RaiseLaunching();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        T Named<T>(string name) => (T)((FrameworkElement)app.RootFrame.Content).FindName(name);

        // Taps the control and returns what the message boxes wrote.
        string Tap(string name)
        {
            output.GetStringBuilder().Clear();
            Named<ButtonBase>(name).Tap();
            return output.ToString();
        }

        [Fact]
        public void LaunchShowsTheMainPageWithPlayDisabled()
        {
            Assert.Same(app.RootFrame, app.RootVisual);
            Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.Equal("TRUTH OR DARE", Named<TextBlock>("ApplicationTitle").Text);
            Assert.False(Named<Button>("button3").IsEnabled);
            PhoneApplicationService.Current.RaiseClosing();
        }

        // App's NavigationFailed and UnhandledException handlers leave it unhandled: the app ends.
        [Fact]
        public void AFailedNavigationEndsTheApp()
        {
            Assert.Throws<InvalidOperationException>(() => app.RootFrame.Navigate(new Uri("/Missing.xaml", UriKind.Relative)));
        }
    }
}
