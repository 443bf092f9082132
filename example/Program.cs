// Plays the phone's part and no more: launches the app, prints the screen, then takes
// "tap NAME" and "type NAME TEXT" lines from standard input and prints the screen after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Shell;
using TruthorDare_1._1;

var app = new App();
PhoneApplicationService.Current.RaiseLaunching();
// The first page, as the phone's manifest names it.
app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
PrintScreen();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', 3);
    var page = (FrameworkElement)app.RootFrame.Content;
    if (words[0] == "tap" && words.Length > 1)
        (page.FindName(words[1]) as ButtonBase)?.Tap();
    else if (words[0] == "type" && words.Length > 1)
        (page.FindName(words[1]) as TextBox)?.Type(words.Length > 2 ? words[2] : string.Empty);
    PrintScreen();
}
PhoneApplicationService.Current.RaiseClosing();

// Each named control of the page in XAML order, with its text or caption and its state.
static void PrintScreen()
{
    Console.WriteLine("----");
    foreach (var element in Walk(Application.Current.RootVisual).Where(e => e.Name != null && !(e is Panel)))
    {
        var text = element switch
        {
            TextBlock block => block.Text,
            TextBox box => "[" + box.Text + "]",
            ContentControl control => "(" + control.Content + ")",
            _ => string.Empty
        };
        Console.WriteLine(element.Name + ": " + text
            + (element is Control { IsEnabled: false } ? " disabled" : string.Empty)
            + (element is TextBox { IsReadOnly: true } ? " read-only" : string.Empty)
            + (element is RadioButton { IsChecked: true } ? " checked" : string.Empty));
    }
}

static IEnumerable<FrameworkElement> Walk(object element)
{
    return element switch
    {
        Panel panel => panel.Children.SelectMany(Walk).Prepend(panel),
        ContentControl control => Walk(control.Content).Prepend(control),
        FrameworkElement other => new[] { other },
        _ => Enumerable.Empty<FrameworkElement>()
    };
}
