// Stand-in for the test-device suite's device contracts, which are not here.
using System;

namespace Melnovel.TestSuite.TestDevice.Manager.Interface.Services
{
    public interface IDevice
    {
        string ProductName { get; }
        event EventHandler Disconnected;
        void Disconnect();
    }

    public interface IDeviceController
    {
        string Name { get; set; }
        void Show();
        void Close();
    }
}

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services
{
    using Melnovel.TestSuite.TestDevice.Manager.Interface.Services;

    public enum WaveForm
    {
        Sine,
        Square,
        Triangle,
        Sawtooth
    }

    public interface IFunctionGenConfig
    {
        WaveForm WaveForm { get; set; }
        /// <summary>Amplitude in V.</summary>
        double Amplitude { get; set; }
        /// <summary>Frequency in Hz.</summary>
        double Frequency { get; set; }
    }

    public interface IFunctionGen : IDevice
    {
        /// <summary>
        /// Getting it returns a copy of the settings in force; assigning one applies it and raises
        /// ConfigChanged.
        /// </summary>
        IFunctionGenConfig Config { get; set; }
        event EventHandler ConfigChanged;
    }
}
