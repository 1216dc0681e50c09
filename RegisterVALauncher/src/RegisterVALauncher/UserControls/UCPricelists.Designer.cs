namespace RegisterVALauncher.UserControls
{
    partial class UCPricelists
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgPricelists = new System.Windows.Forms.DataGridView();
            this.bs1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnFetch = new System.Windows.Forms.Button();
            this.pErrors = new System.Windows.Forms.FlowLayoutPanel();
            this.idxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Export = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.deletedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgPricelists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgPricelists
            // 
            this.dgPricelists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPricelists.AutoGenerateColumns = false;
            this.dgPricelists.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPricelists.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idxDataGridViewTextBoxColumn,
            this.codeDataGridViewTextBoxColumn,
            this.Export,
            this.deletedDataGridViewCheckBoxColumn});
            this.dgPricelists.DataSource = this.bs1;
            this.dgPricelists.Location = new System.Drawing.Point(0, 0);
            this.dgPricelists.Name = "dgPricelists";
            this.dgPricelists.Size = new System.Drawing.Size(602, 403);
            this.dgPricelists.TabIndex = 0;
            // 
            // bs1
            // 
            this.bs1.DataSource = typeof(RegisterVACommon.DataTypes.PricelistSetting);
            // 
            // btnFetch
            // 
            this.btnFetch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFetch.Location = new System.Drawing.Point(527, 409);
            this.btnFetch.Name = "btnFetch";
            this.btnFetch.Size = new System.Drawing.Size(75, 26);
            this.btnFetch.TabIndex = 1;
            this.btnFetch.Text = "Hämta";
            this.btnFetch.UseVisualStyleBackColor = true;
            this.btnFetch.Click += new System.EventHandler(this.btnFetch_Click);
            // 
            // pErrors
            // 
            this.pErrors.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pErrors.AutoScroll = true;
            this.pErrors.BackColor = System.Drawing.SystemColors.Info;
            this.pErrors.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pErrors.ForeColor = System.Drawing.Color.DarkRed;
            this.pErrors.Location = new System.Drawing.Point(0, 441);
            this.pErrors.Name = "pErrors";
            this.pErrors.Size = new System.Drawing.Size(605, 98);
            this.pErrors.TabIndex = 2;
            this.pErrors.Visible = false;
            this.pErrors.WrapContents = false;
            // 
            // idxDataGridViewTextBoxColumn
            // 
            this.idxDataGridViewTextBoxColumn.DataPropertyName = "Idx";
            this.idxDataGridViewTextBoxColumn.HeaderText = "Index";
            this.idxDataGridViewTextBoxColumn.Name = "idxDataGridViewTextBoxColumn";
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Kod";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            // 
            // Export
            // 
            this.Export.DataPropertyName = "Export";
            this.Export.HeaderText = "Exportera";
            this.Export.Name = "Export";
            // 
            // deletedDataGridViewCheckBoxColumn
            // 
            this.deletedDataGridViewCheckBoxColumn.DataPropertyName = "Deleted";
            this.deletedDataGridViewCheckBoxColumn.HeaderText = "Finns ej i Visma";
            this.deletedDataGridViewCheckBoxColumn.Name = "deletedDataGridViewCheckBoxColumn";
            this.deletedDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // UCPricelists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pErrors);
            this.Controls.Add(this.btnFetch);
            this.Controls.Add(this.dgPricelists);
            this.Name = "UCPricelists";
            this.Size = new System.Drawing.Size(605, 539);
            this.Load += new System.EventHandler(this.UCPricelists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPricelists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgPricelists;
        private System.Windows.Forms.BindingSource bs1;
        private System.Windows.Forms.Button btnFetch;
        private System.Windows.Forms.FlowLayoutPanel pErrors;
        private System.Windows.Forms.DataGridViewTextBoxColumn idxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Export;
        private System.Windows.Forms.DataGridViewCheckBoxColumn deletedDataGridViewCheckBoxColumn;
    }
}
