// Stands in for the phone's runtime: Silverlight's System.Windows.Controls, only what the app and its
// XAML use. Taps and typing are taken the way the phone takes them; nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public bool IsEnabled { get; set; } = true;
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class ButtonBase : ContentControl
    {
        public event EventHandler<RoutedEventArgs> Click;

        // A tap of the player's finger; a disabled control takes none.
        public void Tap()
        {
            if (IsEnabled)
                Application.Dispatch(OnTap);
        }

        internal virtual void OnTap()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class RadioButton : ButtonBase
    {
        public bool? IsChecked { get; set; } = false;

        // One radio button of a panel is checked at a time.
        internal override void OnTap()
        {
            foreach (var other in Parent.Children.OfType<RadioButton>())
                other.IsChecked = false;
            IsChecked = true;
            base.OnTap();
        }
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = string.Empty;

        public bool IsReadOnly { get; set; }

        // The player's typing replaces what the box held; a read-only or disabled box takes none.
        public void Type(string text)
        {
            if (IsEnabled && !IsReadOnly)
                Text = text;
        }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = string.Empty;
    }

    public class Panel : FrameworkElement
    {
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }
}
