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
        /// <summary>
        /// xUnit makes a new instance per test, and Application's constructor sets Current, so
        /// Dispatch and its UnhandledException hook work against this test's app.
        /// </summary>
        readonly App app = new App();
        readonly StringWriter output = new StringWriter();

        public MainPageTests()
        {
            // MessageBox.Show writes with Console.WriteLine, so redirecting here makes every
            // message box readable from this writer.
            Console.SetOut(output);
            // Launching is raised before the first navigation, the same order the example uses.
            PhoneApplicationService.Current.RaiseLaunching();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        /// <summary>
        /// FindName answers from the name table filled when the page's XAML was loaded; an unknown
        /// name gives null, so a later Tap fails with NullReferenceException, and a wrong T fails
        /// the cast.
        /// </summary>
        T Named<T>(string name) => (T)((FrameworkElement)app.RootFrame.Content).FindName(name);

        // Taps the control and returns what the message boxes wrote.
        string Tap(string name)
        {
            output.GetStringBuilder().Clear();
            // A disabled control takes no tap, so Tap then returns an empty string.
            Named<ButtonBase>(name).Tap();
            return output.ToString();
        }

        void SetPlayers(string count)
        {
            // Type replaces the box's text, or does nothing if the box is read-only or disabled.
            Named<TextBox>("textBox1").Type(count);
            Tap("button1");
        }

        void AssertTurnOpen(bool open)
        {
            Assert.Equal(open, Named<RadioButton>("radioButton1").IsEnabled);
            Assert.Equal(open, Named<RadioButton>("radioButton2").IsEnabled);
            Assert.Equal(open, Named<Button>("button5").IsEnabled);
        }

        [Fact]
        public void LaunchShowsTheMainPageWithPlayDisabled()
        {
            Assert.Same(app.RootFrame, app.RootVisual);
            Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.Equal("TRUTH OR DARE", Named<TextBlock>("ApplicationTitle").Text);
            Assert.False(Named<Button>("button3").IsEnabled);
            // Closing goes through Dispatch like every other lifecycle event.
            PhoneApplicationService.Current.RaiseClosing();
        }

        // App's NavigationFailed and UnhandledException handlers leave it unhandled: the app ends.
        [Fact]
        public void AFailedNavigationEndsTheApp()
        {
            // NavigationFailed is left unhandled, so Navigate throws the failure's exception, and
            // Dispatch rethrows it once UnhandledException leaves it unhandled.
            Assert.Throws<InvalidOperationException>(() => app.RootFrame.Navigate(new Uri("/Missing.xaml", UriKind.Relative)));
        }
    
        [Fact]
        public void SetWithAWholeNumberLocksTheBoxAndEnablesPlay()
        {
            SetPlayers("3");
            Assert.True(Named<TextBox>("textBox1").IsReadOnly);
            Assert.True(Named<Button>("button3").IsEnabled);
        }

        [Fact]
        public void SetWithoutAValidNumberAsksForOne()
        {
            // "", "abc" and a number too large for an int throw; 0 and -2 are less than 1.
            foreach (var count in new[] { "", "abc", "99999999999", "0", "-2" })
            {
                Named<TextBox>("textBox1").Type(count);
                // WriteLine adds the newline after the message's own trailing space.
                Assert.Equal("Please enter a valid number " + Environment.NewLine, Tap("button1"));
                // The box stays editable after each failure, so the next count in the loop is
                // taken.
                Assert.False(Named<TextBox>("textBox1").IsReadOnly);
                Assert.False(Named<Button>("button3").IsEnabled);
            }
        }

        [Fact]
        public void PlayDrawsAPlayerAndOpensANewTurn()
        {
            SetPlayers("3");
            Tap("button3");
            Tap("radioButton1");
            Tap("button5");
            Tap("button3");
            Tap("radioButton2");
            Tap("button3");
            Assert.Matches("^Player [123]'s turn$", Named<TextBlock>("textBlock1").Text);
            Assert.Equal(string.Empty, Named<TextBlock>("textBlock3").Text);
            Assert.False(Named<RadioButton>("radioButton2").IsChecked);
            AssertTurnOpen(true);
            // The largest count SET takes draws a player too.
            Tap("button4");
            // int.MaxValue as text, "2147483647", the largest count that still parses.
            SetPlayers(int.MaxValue.ToString());
            Tap("button3");
            Assert.Matches("^Player [0-9]+'s turn$", Named<TextBlock>("textBlock1").Text);
        }

        [Fact]
        public void ShowGivesATruthOrADareAndEndsTheTurn()
        {
            SetPlayers("3");
            Tap("button3");
            Tap("radioButton1");
            Tap("button5");
            // Every truth is a question; no dare is.
            Assert.Contains("?", Named<TextBlock>("textBlock3").Text);
            Assert.Equal(string.Empty, Named<TextBlock>("textBlock1").Text);
            AssertTurnOpen(false);
            Tap("button3");
            Tap("radioButton2");
            Tap("button5");
            Assert.DoesNotContain("?", Named<TextBlock>("textBlock3").Text);
            Assert.NotEqual(string.Empty, Named<TextBlock>("textBlock3").Text);
        }

        [Fact]
        public void ShowWithNothingChosenKeepsTheTurn()
        {
            SetPlayers("3");
            Tap("button3");
            var turn = Named<TextBlock>("textBlock1").Text;
            // No radio button is checked, so Show only shows this message.
            Assert.Equal("Please Select Truth or Dare" + Environment.NewLine, Tap("button5"));
            Assert.Equal(turn, Named<TextBlock>("textBlock1").Text);
            AssertTurnOpen(true);
            Tap("radioButton1");
            Tap("button5");
            Assert.Contains("?", Named<TextBlock>("textBlock3").Text);
        }

        [Fact]
        public void ResetTakesANewCount()
        {
            SetPlayers("3");
            Tap("button4");
            Assert.False(Named<TextBox>("textBox1").IsReadOnly);
            Assert.Equal(string.Empty, Named<TextBox>("textBox1").Text);
            Assert.False(Named<Button>("button3").IsEnabled);
            SetPlayers("1");
            Tap("button3");
            Assert.Equal("Player 1's turn", Named<TextBlock>("textBlock1").Text);
        }

        [Fact]
        public void AboutAndHelpShowTheirMessages()
        {
            Assert.Contains("Version : 1.1", Tap("button2"));
            // (?s) lets . match line breaks, so the four words may sit on separate lines as long
            // as they come in this order.
            Assert.Matches("(?s)SET.*Play.*Show.*RESET", Tap("button6"));
        }

        [Fact]
        public void ThePageTakesOnlyWhatAPlayerMayDo()
        {
            // Before a count is set, button3 is disabled and ignores the tap, so no turn text
            // appears.
            Tap("button3");
            Assert.Equal(string.Empty, Named<TextBlock>("textBlock1").Text);
            SetPlayers("3");
            Named<TextBox>("textBox1").Type("5");
            // SET made the box read-only, so the typed "5" is dropped.
            Assert.Equal("3", Named<TextBox>("textBox1").Text);
            Tap("radioButton1");
            Tap("radioButton2");
            // Tapping a radio button unchecks every radio button in the same panel before checking
            // itself.
            Assert.False(Named<RadioButton>("radioButton1").IsChecked);
            Assert.True(Named<RadioButton>("radioButton2").IsChecked);
        }
    }
}
