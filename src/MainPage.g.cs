// The part of MainPage that the phone SDK's XAML compiler generates from MainPage.xaml.
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace TruthorDare_1._1
{
    public partial class MainPage : PhoneApplicationPage
    {
        internal Grid LayoutRoot;
        internal StackPanel TitlePanel;
        internal TextBlock ApplicationTitle;
        internal TextBlock PageTitle;
        internal Grid ContentPanel;
        internal TextBox textBox1;
        internal TextBlock textBlock2;
        internal Button button1;
        internal TextBlock textBlock1;
        internal TextBlock textBlock3;
        internal Button button3;
        internal Button button4;
        internal RadioButton radioButton1;
        internal RadioButton radioButton2;
        internal Button button5;
        internal Button button2;
        internal Button button6;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            Application.LoadComponent(this, new Uri("/TruthorDare_1.1;component/MainPage.xaml", UriKind.Relative));
            LayoutRoot = (Grid)FindName("LayoutRoot");
            TitlePanel = (StackPanel)FindName("TitlePanel");
            ApplicationTitle = (TextBlock)FindName("ApplicationTitle");
            PageTitle = (TextBlock)FindName("PageTitle");
            ContentPanel = (Grid)FindName("ContentPanel");
            textBox1 = (TextBox)FindName("textBox1");
            textBlock2 = (TextBlock)FindName("textBlock2");
            button1 = (Button)FindName("button1");
            textBlock1 = (TextBlock)FindName("textBlock1");
            textBlock3 = (TextBlock)FindName("textBlock3");
            button3 = (Button)FindName("button3");
            button4 = (Button)FindName("button4");
            radioButton1 = (RadioButton)FindName("radioButton1");
            radioButton2 = (RadioButton)FindName("radioButton2");
            button5 = (Button)FindName("button5");
            button2 = (Button)FindName("button2");
            button6 = (Button)FindName("button6");
        }
    }
}
