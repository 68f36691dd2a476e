namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views
{
    partial class ConfigurationView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frequencyText = new System.Windows.Forms.TextBox();
            this.functionGenConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.amplitudeText = new System.Windows.Forms.TextBox();
            this.sawtoothRadio = new System.Windows.Forms.RadioButton();
            this.triangleRadio = new System.Windows.Forms.RadioButton();
            this.squareRadio = new System.Windows.Forms.RadioButton();
            this.sineRadio = new System.Windows.Forms.RadioButton();
            this.waveFormLabel = new System.Windows.Forms.Label();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.amplitudeLabel = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.functionGenConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // frequencyText
            // 
            this.frequencyText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.functionGenConfigBindingSource, "Frequency", true));
            this.errorProvider.SetIconPadding(this.frequencyText, 3);
            this.frequencyText.Location = new System.Drawing.Point(110, 132);
            this.frequencyText.Name = "frequencyText";
            this.frequencyText.Size = new System.Drawing.Size(100, 20);
            this.frequencyText.TabIndex = 8;
            // 
            // functionGenConfigBindingSource
            // 
            this.functionGenConfigBindingSource.DataSource = typeof(Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services.IFunctionGenConfig);
            this.functionGenConfigBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.FunctionGenConfigBindingSourceBindingComplete);
            // 
            // amplitudeText
            // 
            this.amplitudeText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.functionGenConfigBindingSource, "Amplitude", true));
            this.errorProvider.SetIconPadding(this.amplitudeText, 3);
            this.amplitudeText.Location = new System.Drawing.Point(110, 103);
            this.amplitudeText.Name = "amplitudeText";
            this.amplitudeText.Size = new System.Drawing.Size(100, 20);
            this.amplitudeText.TabIndex = 6;
            // 
            // sawtoothRadio
            // 
            this.sawtoothRadio.AutoSize = true;
            this.sawtoothRadio.Location = new System.Drawing.Point(110, 73);
            this.sawtoothRadio.Name = "sawtoothRadio";
            this.sawtoothRadio.Size = new System.Drawing.Size(70, 17);
            this.sawtoothRadio.TabIndex = 4;
            this.sawtoothRadio.TabStop = true;
            this.sawtoothRadio.Text = "Sawtooth";
            this.sawtoothRadio.UseVisualStyleBackColor = true;
            // 
            // triangleRadio
            // 
            this.triangleRadio.AutoSize = true;
            this.triangleRadio.Location = new System.Drawing.Point(110, 50);
            this.triangleRadio.Name = "triangleRadio";
            this.triangleRadio.Size = new System.Drawing.Size(63, 17);
            this.triangleRadio.TabIndex = 3;
            this.triangleRadio.TabStop = true;
            this.triangleRadio.Text = "Triangle";
            this.triangleRadio.UseVisualStyleBackColor = true;
            // 
            // squareRadio
            // 
            this.squareRadio.AutoSize = true;
            this.squareRadio.Location = new System.Drawing.Point(110, 27);
            this.squareRadio.Name = "squareRadio";
            this.squareRadio.Size = new System.Drawing.Size(59, 17);
            this.squareRadio.TabIndex = 2;
            this.squareRadio.TabStop = true;
            this.squareRadio.Text = "Square";
            this.squareRadio.UseVisualStyleBackColor = true;
            // 
            // sineRadio
            // 
            this.sineRadio.AutoSize = true;
            this.sineRadio.Location = new System.Drawing.Point(110, 3);
            this.sineRadio.Name = "sineRadio";
            this.sineRadio.Size = new System.Drawing.Size(46, 17);
            this.sineRadio.TabIndex = 1;
            this.sineRadio.TabStop = true;
            this.sineRadio.Text = "Sine";
            this.sineRadio.UseVisualStyleBackColor = true;
            // 
            // waveFormLabel
            // 
            this.waveFormLabel.AutoSize = true;
            this.waveFormLabel.Location = new System.Drawing.Point(28, 5);
            this.waveFormLabel.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.waveFormLabel.Name = "waveFormLabel";
            this.waveFormLabel.Size = new System.Drawing.Size(62, 13);
            this.waveFormLabel.TabIndex = 0;
            this.waveFormLabel.Text = "Wave Form";
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Location = new System.Drawing.Point(10, 135);
            this.frequencyLabel.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(79, 13);
            this.frequencyLabel.TabIndex = 7;
            this.frequencyLabel.Text = "Frequency [Hz]";
            // 
            // amplitudeLabel
            // 
            this.amplitudeLabel.AutoSize = true;
            this.amplitudeLabel.Location = new System.Drawing.Point(21, 106);
            this.amplitudeLabel.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.amplitudeLabel.Name = "amplitudeLabel";
            this.amplitudeLabel.Size = new System.Drawing.Size(69, 13);
            this.amplitudeLabel.TabIndex = 5;
            this.amplitudeLabel.Text = "Amplitude [V]";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ConfigurationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.frequencyText);
            this.Controls.Add(this.amplitudeText);
            this.Controls.Add(this.sawtoothRadio);
            this.Controls.Add(this.triangleRadio);
            this.Controls.Add(this.squareRadio);
            this.Controls.Add(this.sineRadio);
            this.Controls.Add(this.waveFormLabel);
            this.Controls.Add(this.frequencyLabel);
            this.Controls.Add(this.amplitudeLabel);
            this.Name = "ConfigurationView";
            this.Size = new System.Drawing.Size(343, 242);
            ((System.ComponentModel.ISupportInitialize)(this.functionGenConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox frequencyText;
        private System.Windows.Forms.TextBox amplitudeText;
        private System.Windows.Forms.RadioButton sawtoothRadio;
        private System.Windows.Forms.RadioButton triangleRadio;
        private System.Windows.Forms.RadioButton squareRadio;
        private System.Windows.Forms.RadioButton sineRadio;
        private System.Windows.Forms.Label waveFormLabel;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.Label amplitudeLabel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource functionGenConfigBindingSource;
    }
}
