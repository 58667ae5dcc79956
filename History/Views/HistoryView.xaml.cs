using System.Windows.Controls;

namespace History.Views;

/// <summary>
/// Interaktionslogik für HistoryView.xaml
/// </summary>
public partial class HistoryView : UserControl
{
    public HistoryView()
    {
        // Must run first; it loads the XAML and assigns Tabelle.
        InitializeComponent();
    }
}
