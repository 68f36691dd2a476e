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
        private WaveForm waveForm;
        private double amplitude;
        private double frequency;

        public FunctionGenConfig(WaveForm waveForm, double amplitude, double frequency)
        {
            this.waveForm = waveForm;
            this.amplitude = amplitude;
            this.frequency = frequency;
        }

        public WaveForm WaveForm
        {
            get { return waveForm; }
            set { waveForm = value; }
        }

        public double Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }

        public double Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }
    }
}
