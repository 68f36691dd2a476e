namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views
{
    partial class FunctionGenView
    {
        private void InitializeComponent()
        {
            this.configurationView = new Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views.ConfigurationView();
            this.configureButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // configurationView
            // 
            this.configurationView.Name = "configurationView";
            this.configurationView.Size = new System.Drawing.Size(343, 165);
            // 
            // configureButton
            // 
            this.configureButton.Location = new System.Drawing.Point(110, 170);
            this.configureButton.Name = "configureButton";
            this.configureButton.Size = new System.Drawing.Size(100, 23);
            this.configureButton.Text = "Configure...";
            this.configureButton.Click += new System.EventHandler(this.ConfigureButtonClick);
            // 
            // FunctionGenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.configurationView);
            this.Controls.Add(this.configureButton);
            this.Name = "FunctionGenView";
            this.Size = new System.Drawing.Size(343, 200);
            this.ResumeLayout(false);
        }

        private Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views.ConfigurationView configurationView;
        private System.Windows.Forms.Button configureButton;
    }
}
