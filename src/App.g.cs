// The part of App that the phone SDK's XAML compiler generates from App.xaml.
using System;
using System.Windows;

namespace TruthorDare_1._1
{
    public partial class App : Application
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            Application.LoadComponent(this, new Uri("/TruthorDare_1.1;component/App.xaml", UriKind.Relative));
        }
    }
}
