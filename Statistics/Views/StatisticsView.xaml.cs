/*
 * WPF user control code-behind whose constructor loads the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace Statistics.Views
{
    public partial class StatisticsView : UserControl
    {
        public StatisticsView()
        {
            InitializeComponent();
        }
    }
}
