/*
 * Tests the version screen: the model must put the firmware version and build given to its
 * constructor into the version text, and each simple binding in the view's XAML must reach a
 * view-model property that shows the expected non-empty text.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Agilent.MassSpectrometry.IcpmsSimulator.SimVersionInfoScreen;
using Xunit;
using Labels = Agilent.MassSpectrometry.IcpmsSimulator.SimVersionInfoScreen.Properties.Resources;

public class VersionInfoScreenTests
{
    [Fact]
    public void ModelComputesVersionTextFromStampAndLabels()
    {
        var model = new VersionInfoScreenModel("2.10", "77");

        Assert.Equal("Instrument simulator for the Model 100", model.AppInformation);
        // The "2.10" and "77" passed above appear here as "Firmware 2.10, Build 77".
        Assert.Equal("PN0001A / Version A.01.02 / Build 345.0 / Firmware 2.10, Build 77", model.VersionInfo);
    }

    [Fact]
    public void EveryBindingOfTheWindowShowsItsText()
    {
        // Built as VersionInfoScreen.CreateVersionScreen builds it, up to the window itself.
        var model = new VersionInfoScreenModel("2.10", "77");
        var viewModel = new VersionInfoScreenViewModel(model);
        var expected = new Dictionary<string, string>
        {
            { "ShortCompanyName", Labels.Label_ShortCompanyName },
            { "AppTitle", Labels.Label_AppTitle },
            { "AppInformation", model.AppInformation },
            { "VersionText", model.VersionInfo },
            { "Trial", Labels.Label_Trial },
        };

        var bound = new List<string>();
        // Only bindings written exactly as {Binding Name} match, and the XAML file is read from
        // the working directory.
        foreach (Match binding in Regex.Matches(File.ReadAllText("VersionInfoScreenView.xaml"), @"\{Binding (\w+)\}"))
        {
            string path = binding.Groups[1].Value;
            bound.Add(path);
            var property = typeof(VersionInfoScreenViewModel).GetProperty(path);
            Assert.NotNull(property);
            // A bound path with no entry in expected throws here.
            Assert.False(string.IsNullOrEmpty(expected[path]));
            Assert.Equal(expected[path], property.GetValue(viewModel));
        }
        // The keys are compared in sequence, so the XAML must bind each one once, in the order the
        // dictionary enumerates them.
        Assert.Equal(expected.Keys, bound);
    }
}
