/*
 * A small dialog that lets the user pick one of two interface options. On load it copies the
 * localized UI strings and culture from its owner and applies them to its label, radio buttons and
 * OK button, then checks the first option. The radio buttons are public fields, so their Checked
 * state can be read after the form closes.
 */
namespace LANSettingTool
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// Interface selection。
    /// </summary>
    public class InterfeceSelect : System.Windows.Forms.Form
    {
        public string[] DipTitleUI;
        public string[] InterfaceSelectUI;
        public String Culture;

        /// <summary>
        /// InterfeceSelect constructor。
        /// </summary>
        public InterfeceSelect()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        private void InterfeceSelect_Load(object sender, System.EventArgs e)
        {
            // Owner must be a Main set before Load runs; a null Owner or another form type makes
            // these casts throw.
            this.DipTitleUI = ((Main)this.Owner).DipTitleUI;
            this.InterfaceSelectUI = ((Main)this.Owner).InterfaceSelectUI;
            this.Culture = ((Main)this.Owner).Culture;

            this.Text = this.DipTitleUI[0];

            this.Inf_Label.Text = this.InterfaceSelectUI[0];
            this.Inf_radioBtn1.Text = this.InterfaceSelectUI[1];
            this.Inf_radioBtn2.Text = this.InterfaceSelectUI[2];
            // Index 3 is not used here, but the array still needs at least five entries.
            this.OK_Btn.Text = this.InterfaceSelectUI[4];

            // The first option is reset to be the default on every load.
            this.Inf_radioBtn1.Checked = true;
            this.Inf_radioBtn2.Checked = false;
        }

        #region Windows form designer generated code

        private System.Windows.Forms.Label Inf_Label;
        private System.Windows.Forms.Button OK_Btn;
        public System.Windows.Forms.RadioButton Inf_radioBtn1;
        public System.Windows.Forms.RadioButton Inf_radioBtn2;

        private System.ComponentModel.IContainer components = null;
               
        protected override void Dispose(bool disposing) 
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void 
        InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources 
                = new System.ComponentModel.ComponentResourceManager
                (typeof(InterfeceSelect));
            this.Inf_Label = new System.Windows.Forms.Label();
            this.Inf_radioBtn1 = new System.Windows.Forms.RadioButton();
            this.Inf_radioBtn2 = new System.Windows.Forms.RadioButton();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Inf_Label
            // 
            resources.ApplyResources(this.Inf_Label, "Inf_Label");
            this.Inf_Label.Name = "Inf_Label";
            // 
            // Inf_radioBtn1
            // 
            resources.ApplyResources(this.Inf_radioBtn1, "Inf_radioBtn1");
            this.Inf_radioBtn1.Name = "Inf_radioBtn1";
            this.Inf_radioBtn1.TabStop = true;
            this.Inf_radioBtn1.UseVisualStyleBackColor = true;
            // 
            // Inf_radioBtn2
            // 
            resources.ApplyResources(this.Inf_radioBtn2, "Inf_radioBtn2");
            this.Inf_radioBtn2.Name = "Inf_radioBtn2";
            this.Inf_radioBtn2.TabStop = true;
            this.Inf_radioBtn2.UseVisualStyleBackColor = true;
            // 
            // OK_Btn
            // 
            resources.ApplyResources(this.OK_Btn, "OK_Btn");
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // InterfeceSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Inf_radioBtn2);
            this.Controls.Add(this.Inf_radioBtn1);
            this.Controls.Add(this.Inf_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InterfeceSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.InterfeceSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so the choice is carried only by the radio buttons.
            this.Close();
        }
    }
}
