// Stand-in for the instrument: a simulated function generator that only holds its settings.
using System;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Simulation
{
    public class SimulatedFunctionGen : IFunctionGen
    {
        private FunctionGenConfig config = new FunctionGenConfig(WaveForm.Sine, 1.0, 1000.0);

        public event EventHandler Disconnected;
        public event EventHandler ConfigChanged;

        public string ProductName
        {
            get { return "Simulated Function Generator"; }
        }

        public IFunctionGenConfig Config
        {
            get { return new FunctionGenConfig(config.WaveForm, config.Amplitude, config.Frequency); }
            set
            {
                config = new FunctionGenConfig(value.WaveForm, value.Amplitude, value.Frequency);
                if (ConfigChanged != null)
                {
                    ConfigChanged(this, EventArgs.Empty);
                }
            }
        }

        public void Disconnect()
        {
            if (Disconnected != null)
            {
                Disconnected(this, EventArgs.Empty);
            }
        }
    }

    public class FunctionGenConfig : IFunctionGenConfig
    {
        public FunctionGenConfig(WaveForm waveForm, double amplitude, double frequency)
        {
            WaveForm = waveForm;
            Amplitude = amplitude;
            Frequency = frequency;
        }

        public WaveForm WaveForm { get; set; }
        public double Amplitude { get; set; }
        public double Frequency { get; set; }
    }
}
