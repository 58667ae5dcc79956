/*
 * Starts a WPF application showing one window whose tab control holds one tab per view.
 */
using System;
using System.Windows;
using System.Windows.Controls;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        var tabs = new TabControl();
        // Each view gets its own tab, headed by its type's short name, such as ClubView.
        foreach (var view in new UserControl[]
        {
            new Club.Views.ClubView(), new History.Views.HistoryView(), new Spieltag.Views.SpieltagView(),
            new Statistics.Views.StatisticsView(), new Statistics.Views.StreakView()
        })
            tabs.Items.Add(new TabItem { Header = view.GetType().Name, Content = view });
        new Application().Run(new Window { Title = "App", Content = tabs });
    }
}
