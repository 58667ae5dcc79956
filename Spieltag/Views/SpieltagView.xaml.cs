/*
 * Code-behind for a WPF user control that loads its XAML layout.
 */
using System.Windows.Controls;

namespace Spieltag.Views;

public partial class SpieltagView : UserControl
{
    /// <summary>
    /// InitializeComponent builds the controls declared in the XAML markup.
    /// </summary>
    public SpieltagView() => InitializeComponent();
}
