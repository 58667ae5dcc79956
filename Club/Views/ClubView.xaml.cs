using System.Windows.Controls;

namespace Club.Views;

/// <summary>
/// Interaction logic for ClubView.xaml
/// </summary>
public partial class ClubView : UserControl
{
    public ClubView()
    {
        // Builds the layout from ClubView.xaml; without it the view stays empty.
        InitializeComponent();
    }
}
