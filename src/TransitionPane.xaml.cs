/*
 * Code-behind for a user control whose only work is loading its XAML through InitializeComponent.
 */
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace SwitchableLeftMenuApp
{
    public sealed partial class TransitionPane : UserControl
    {
        public TransitionPane()
        {
            this.InitializeComponent();
        }
    }
}
