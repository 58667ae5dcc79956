/*
 * Inspects the built App.dll with Mono.Cecil. For each view, Main must construct it, and its
 * constructor must call InitializeComponent. The component URI that InitializeComponent loads must
 * also name a BAML entry inside App.g.resources.
 */
using System;
using System.IO;
using System.Linq;
using System.Resources;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Xunit;

public class ViewTests
{
    static readonly ModuleDefinition App = ModuleDefinition.ReadModule(Path.Combine(AppContext.BaseDirectory, "App.dll"));

    static bool Calls(MethodDefinition method, string name) =>
        method.Body.Instructions.Any(i => i.Operand is MethodReference m && m.FullName == name);

    [Theory]
    [InlineData("Club.Views.ClubView")]
    [InlineData("History.Views.HistoryView")]
    [InlineData("Spieltag.Views.SpieltagView")]
    [InlineData("Statistics.Views.StatisticsView")]
    [InlineData("Statistics.Views.StreakView")]
    public void StartShowsViewWithItsLayout(string view)
    {
        var type = App.GetType(view);
        var main = App.GetType("Program").Methods.Single(m => m.Name == "Main");
        Assert.True(Calls(main, $"System.Void {view}::.ctor()"));
        Assert.True(Calls(type.Methods.Single(m => m.IsConstructor), $"System.Void {view}::InitializeComponent()"));

        // Single requires exactly one string literal containing ";component/" in
        // InitializeComponent, so a view with none or several fails here.
        var uri = (string)type.Methods.Single(m => m.Name == "InitializeComponent").Body.Instructions
            .Single(i => i.OpCode == OpCodes.Ldstr && ((string)i.Operand).Contains(";component/")).Operand;
        // For example, "/App;component/views/clubview.xaml" splits to "views/clubview.xaml", which
        // becomes "views/clubview.baml".
        var baml = Path.ChangeExtension(uri.Split(";component/")[1], ".baml");
        var resource = (EmbeddedResource)App.Resources.Single(r => r.Name == "App.g.resources");
        using var reader = new ResourceReader(resource.GetResourceStream());
        Assert.Contains(baml, reader.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key));
    }
}
