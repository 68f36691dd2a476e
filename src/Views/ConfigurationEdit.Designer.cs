namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views
{
    partial class ConfigurationEdit
    {
        private void InitializeComponent()
        {
            this.configurationView = new Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views.ConfigurationView();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // configurationView
            // 
            this.configurationView.Name = "configurationView";
            this.configurationView.ReadOnly = false;
            this.configurationView.Size = new System.Drawing.Size(343, 165);
            this.configurationView.IsValidChanged += new System.EventHandler(this.ConfigurationViewIsValidChanged);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(177, 170);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(258, 170);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Cancel";
            // 
            // ConfigurationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.configurationView);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "ConfigurationEdit";
            this.Size = new System.Drawing.Size(343, 200);
            this.ResumeLayout(false);
        }

        private Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views.ConfigurationView configurationView;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
