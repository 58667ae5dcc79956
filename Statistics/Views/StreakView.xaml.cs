/*
 * WPF user control code-behind; the constructor only builds the visual tree from its XAML.
 */
using System.Windows.Controls;

namespace Statistics.Views
{
    public partial class StreakView : UserControl
    {
        public StreakView()
        {
            InitializeComponent();
        }
    }
}
