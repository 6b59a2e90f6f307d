using System.Windows.Forms;

namespace PawnManagement.Testing
{
    partial class FormReportObjectConfig
    {
        private System.ComponentModel.IContainer components = null;
        private TreeView treeView1;
        private PropertyGrid propertyGrid1;
        private Button btnLoadReport;
        private SplitContainer splitContainer1;
        private FlowLayoutPanel panelButtons;

        private Button btnExportJson;
        private Button btnExportXml;
        private Button btnImportJson;
        private Button btnImportXml;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.treeView1 = new TreeView();
            this.propertyGrid1 = new PropertyGrid();
            this.btnLoadReport = new Button();
            this.panelButtons = new FlowLayoutPanel();

            this.btnExportJson = new Button();
            this.btnExportXml = new Button();
            this.btnImportJson = new Button();
            this.btnImportXml = new Button();

            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();

            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 80);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer1.Size = new System.Drawing.Size(800, 370);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;

            // 
            // treeView1
            // 
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(300, 370);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);

            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(496, 370);
            this.propertyGrid1.TabIndex = 0;

            // 
            // btnLoadReport
            // 
            this.btnLoadReport.Location = new System.Drawing.Point(3, 3);
            this.btnLoadReport.Name = "btnLoadReport";
            this.btnLoadReport.Size = new System.Drawing.Size(75, 23);
            this.btnLoadReport.TabIndex = 0;
            this.btnLoadReport.Text = "Load Report";
            this.btnLoadReport.Click += new System.EventHandler(this.btnLoadReport_Click);

            // 
            // btnExportJson
            // 
            this.btnExportJson.Location = new System.Drawing.Point(84, 3);
            this.btnExportJson.Name = "btnExportJson";
            this.btnExportJson.Size = new System.Drawing.Size(75, 23);
            this.btnExportJson.TabIndex = 1;
            this.btnExportJson.Text = "Export JSON";
            this.btnExportJson.Click += new System.EventHandler(this.btnExportJson_Click);

            // 
            // btnExportXml
            // 
            this.btnExportXml.Location = new System.Drawing.Point(165, 3);
            this.btnExportXml.Name = "btnExportXml";
            this.btnExportXml.Size = new System.Drawing.Size(75, 23);
            this.btnExportXml.TabIndex = 2;
            this.btnExportXml.Text = "Export XML";
            this.btnExportXml.Click += new System.EventHandler(this.btnExportXml_Click);

            // 
            // btnImportJson
            // 
            this.btnImportJson.Location = new System.Drawing.Point(246, 3);
            this.btnImportJson.Name = "btnImportJson";
            this.btnImportJson.Size = new System.Drawing.Size(75, 23);
            this.btnImportJson.TabIndex = 3;
            this.btnImportJson.Text = "Import JSON";
            this.btnImportJson.Click += new System.EventHandler(this.btnImportJson_Click);

            // 
            // btnImportXml
            // 
            this.btnImportXml.Location = new System.Drawing.Point(327, 3);
            this.btnImportXml.Name = "btnImportXml";
            this.btnImportXml.Size = new System.Drawing.Size(75, 23);
            this.btnImportXml.TabIndex = 4;
            this.btnImportXml.Text = "Import XML";
            this.btnImportXml.Click += new System.EventHandler(this.btnImportXml_Click);

            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnLoadReport);
            this.panelButtons.Controls.Add(this.btnExportJson);
            this.panelButtons.Controls.Add(this.btnExportXml);
            this.panelButtons.Controls.Add(this.btnImportJson);
            this.panelButtons.Controls.Add(this.btnImportXml);
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(800, 80);
            this.panelButtons.TabIndex = 1;

            // 
            // FormReportObjectConfig
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelButtons);
            this.Name = "FormReportObjectConfig";
            this.Text = "Crystal Report Explorer with Config Save/Load";
            WindowState = FormWindowState.Maximized;

            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
