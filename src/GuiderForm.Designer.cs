namespace DORDANOR
{
    partial class GuiderForm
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
            this.ul_Panel = new System.Windows.Forms.Panel();
            this.ud_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.u_lr_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.ur_Panel = new System.Windows.Forms.Panel();
            this.dr_Panel = new System.Windows.Forms.Panel();
            this.uiDataSet = new DORDANOR.UIDataSet();
            this.d_lr_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.dl_Panel = new System.Windows.Forms.Panel();
            this.ud_SplitContainer.Panel1.SuspendLayout();
            this.ud_SplitContainer.Panel2.SuspendLayout();
            this.ud_SplitContainer.SuspendLayout();
            this.u_lr_SplitContainer.Panel1.SuspendLayout();
            this.u_lr_SplitContainer.Panel2.SuspendLayout();
            this.u_lr_SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).BeginInit();
            this.d_lr_SplitContainer.Panel1.SuspendLayout();
            this.d_lr_SplitContainer.Panel2.SuspendLayout();
            this.d_lr_SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ul_Panel
            // 
            this.ul_Panel.BackColor = System.Drawing.SystemColors.Control;
            this.ul_Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ul_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ul_Panel.Location = new System.Drawing.Point(0, 0);
            this.ul_Panel.Name = "ul_Panel";
            this.ul_Panel.Size = new System.Drawing.Size(384, 431);
            this.ul_Panel.TabIndex = 4;
            this.ul_Panel.SizeChanged += new System.EventHandler(this.ul_Panel_SizeChanged);
            // 
            // ud_SplitContainer
            // 
            this.ud_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ud_SplitContainer.IsSplitterFixed = true;
            this.ud_SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.ud_SplitContainer.Name = "ud_SplitContainer";
            this.ud_SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ud_SplitContainer.Panel1
            // 
            this.ud_SplitContainer.Panel1.Controls.Add(this.u_lr_SplitContainer);
            // 
            // ud_SplitContainer.Panel2
            // 
            this.ud_SplitContainer.Panel2.Controls.Add(this.d_lr_SplitContainer);
            this.ud_SplitContainer.Size = new System.Drawing.Size(772, 520);
            this.ud_SplitContainer.SplitterDistance = 431;
            this.ud_SplitContainer.TabIndex = 5;
            // 
            // u_lr_SplitContainer
            // 
            this.u_lr_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_lr_SplitContainer.IsSplitterFixed = true;
            this.u_lr_SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.u_lr_SplitContainer.Name = "u_lr_SplitContainer";
            // 
            // u_lr_SplitContainer.Panel1
            // 
            this.u_lr_SplitContainer.Panel1.Controls.Add(this.ul_Panel);
            // 
            // u_lr_SplitContainer.Panel2
            // 
            this.u_lr_SplitContainer.Panel2.Controls.Add(this.ur_Panel);
            this.u_lr_SplitContainer.Size = new System.Drawing.Size(772, 431);
            this.u_lr_SplitContainer.SplitterDistance = 384;
            this.u_lr_SplitContainer.TabIndex = 0;
            // 
            // ur_Panel
            // 
            this.ur_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ur_Panel.Location = new System.Drawing.Point(0, 0);
            this.ur_Panel.Name = "ur_Panel";
            this.ur_Panel.Size = new System.Drawing.Size(384, 431);
            this.ur_Panel.TabIndex = 0;
            // 
            // dr_Panel
            // 
            this.dr_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dr_Panel.Location = new System.Drawing.Point(0, 0);
            this.dr_Panel.Name = "dr_Panel";
            this.dr_Panel.Size = new System.Drawing.Size(383, 85);
            this.dr_Panel.TabIndex = 0;
            // 
            // uiDataSet
            // 
            this.uiDataSet.DataSetName = "UIDataSet";
            this.uiDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.uiDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // d_lr_SplitContainer
            // 
            this.d_lr_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.d_lr_SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.d_lr_SplitContainer.Name = "d_lr_SplitContainer";
            // 
            // d_lr_SplitContainer.Panel1
            // 
            this.d_lr_SplitContainer.Panel1.Controls.Add(this.dl_Panel);
            // 
            // d_lr_SplitContainer.Panel2
            // 
            this.d_lr_SplitContainer.Panel2.Controls.Add(this.dr_Panel);
            this.d_lr_SplitContainer.Size = new System.Drawing.Size(772, 85);
            this.d_lr_SplitContainer.SplitterDistance = 385;
            this.d_lr_SplitContainer.TabIndex = 1;
            // 
            // dl_Panel
            // 
            this.dl_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dl_Panel.Location = new System.Drawing.Point(0, 0);
            this.dl_Panel.Name = "dl_Panel";
            this.dl_Panel.Size = new System.Drawing.Size(385, 85);
            this.dl_Panel.TabIndex = 1;
            // 
            // GuiderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(772, 520);
            this.Controls.Add(this.ud_SplitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GuiderForm";
            this.Text = "BackDockForm";
            this.Activated += new System.EventHandler(this.GuiderForm_Activated);
            this.Load += new System.EventHandler(this.GuiderForm_Load);
            this.ud_SplitContainer.Panel1.ResumeLayout(false);
            this.ud_SplitContainer.Panel2.ResumeLayout(false);
            this.ud_SplitContainer.ResumeLayout(false);
            this.u_lr_SplitContainer.Panel1.ResumeLayout(false);
            this.u_lr_SplitContainer.Panel2.ResumeLayout(false);
            this.u_lr_SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            this.d_lr_SplitContainer.Panel1.ResumeLayout(false);
            this.d_lr_SplitContainer.Panel2.ResumeLayout(false);
            this.d_lr_SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel ul_Panel;
        private System.Windows.Forms.SplitContainer ud_SplitContainer;
        private System.Windows.Forms.SplitContainer u_lr_SplitContainer;
        public System.Windows.Forms.Panel ur_Panel;
        public System.Windows.Forms.Panel dr_Panel;
        private UIDataSet uiDataSet;
        public System.Windows.Forms.Panel dl_Panel;
        public System.Windows.Forms.SplitContainer d_lr_SplitContainer;
    }
}
