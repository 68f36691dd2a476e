/*
 * Exercises ConfigurationView on a shown form. xUnit builds a new instance for each test and calls
 * Dispose afterwards, so each test gets a fresh form, view and config. The assertions require the
 * view to edit the very config object it was given, to start read-only, and to report unparsable
 * amplitude text through IsValid, IsValidChanged and an error provider.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Simulation;
using Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views;
using Xunit;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Tests
{
    public class ConfigurationViewTests : IDisposable
    {
        private Form form = new Form();
        private ConfigurationView view = new ConfigurationView();
        private FunctionGenConfig config = new FunctionGenConfig(WaveForm.Sine, 1.0, 1000.0);
        private int isValidChanges;

        public ConfigurationViewTests()
        {
            view.Config = config;
            view.IsValidChanged += ViewIsValidChanged;
            form.Controls.Add(view);
            // Disposing the form in Dispose also disposes the view it contains.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private void ViewIsValidChanged(object sender, EventArgs e)
        {
            isValidChanges++;
        }

        [Fact]
        public void ConfigIsShownWholeAndRadiosSetWaveFormUnlessReadOnly()
        {
            RadioButton sawtooth = ControllerTests.Find<RadioButton>(view, "sawtoothRadio");
            TextBox amplitude = ControllerTests.Find<TextBox>(view, "amplitudeText");
            // A new Config on a shown view must not get the old texts pulled into it.
            config = new FunctionGenConfig(WaveForm.Triangle, 2.5, 500.0);
            view.Config = config;
            Assert.Equal("2.5", amplitude.Text);
            // Had the old texts been pulled in, Amplitude would read 1 and Frequency 1000 instead
            // of 2.5 and 500.
            Assert.Equal(2.5, config.Amplitude);
            Assert.Equal(500.0, config.Frequency);
            Assert.True(ControllerTests.Find<RadioButton>(view, "triangleRadio").Checked);
            // ReadOnly was never set, so these two asserts show the view starts read-only: radios
            // disabled and text boxes read-only.
            Assert.False(sawtooth.Enabled);
            Assert.True(amplitude.ReadOnly);
            view.ReadOnly = false;
            Assert.True(sawtooth.Enabled);
            Assert.False(amplitude.ReadOnly);
            sawtooth.Checked = true;
            // Checking a radio writes straight into the config object that was passed in, not into
            // a copy.
            Assert.Equal(WaveForm.Sawtooth, config.WaveForm);
        }

        [Fact]
        public void UnparsableAmplitudeIsFlaggedUntilMended()
        {
            // errorProvider is private, so it is read by reflection; renaming that field breaks
            // this test at run time, not at compile time.
            ErrorProvider errorProvider = (ErrorProvider)typeof(ConfigurationView)
                .GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            TextBox amplitude = ControllerTests.Find<TextBox>(view, "amplitudeText");
            view.ReadOnly = false;
            Assert.True(view.IsValid);
            amplitude.Text = "abc";
            // ValidateChildren raises Validating on the child controls, so the text is checked
            // here without moving focus.
            view.ValidateChildren();
            Assert.False(view.IsValid);
            // GetError returns an empty string when no error is set on the control.
            Assert.NotEqual("", errorProvider.GetError(amplitude));
            amplitude.Text = "2.5";
            view.ValidateChildren();
            Assert.True(view.IsValid);
            Assert.Equal("", errorProvider.GetError(amplitude));
            Assert.Equal(2.5, config.Amplitude);
            // There are two changes: true to false at "abc", then false to true at "2.5".
            Assert.Equal(2, isValidChanges);
        }
    }
}
