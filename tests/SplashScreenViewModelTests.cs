/*
 * Checks that each AppendStatusMessage call adds its text and a newline to Status and raises one
 * PropertyChanged named Status.
 */
using System;
using System.Collections.Generic;
using IxroRo;
using Xunit;

public class SplashScreenViewModelTests
{
    [Fact]
    public void AppendStatusMessage_AddsALineToStatusAndRaisesPropertyChanged()
    {
        var viewModel = new SplashScreenViewModel("IxroRo", "Starting");
        var changed = new List<string>();
        viewModel.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);

        viewModel.AppendStatusMessage("Connecting to manikin");
        viewModel.AppendStatusMessage("Manikin connected");

        // Each message keeps its own trailing newline, the last one included.
        Assert.Equal("Connecting to manikin" + Environment.NewLine + "Manikin connected" + Environment.NewLine, viewModel.Status);
        // Two appends must give exactly two notifications, with no other property names.
        Assert.Equal(new[] { "Status", "Status" }, changed);
    }
}
