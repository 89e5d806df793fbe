/*
 * Lists stopwatches whose "removed" column is 'true' in DB_Manager's Stopwatches table and lets
 * the user recreate one or clear them all. The grid shows a copy of the matching rows made with
 * CopyToDataTable, not m_Table itself. After every change the filter is rerun and a fresh copy is
 * bound. When no rows match, an empty clone of m_Table keeps the column schema.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace EyeProtectorPro
{
    public class StopwatchHistoryForm : Form
    {
        /// <summary>
        /// This is the shared table from DB_Manager, so rows removed here are removed from it.
        /// </summary>
        DataTable m_Table;
        /// <summary>
        /// These rows belong to m_Table, not to the bound copy, which is what lets Clear remove
        /// them.
        /// </summary>
        DataRow[] m_Rows;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button m_CreateBtn;
        private System.Windows.Forms.Button m_ClearBtn;
        private System.Windows.Forms.PictureBox m_TypeIcon;
        private System.Windows.Forms.DataGridView m_DataList;
        private System.Windows.Forms.BindingSource stopwatchesBindingSource;
        private EyeProtectorPro.timemanager.Database database;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ticksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;

        public StopwatchHistoryForm()
        {
            InitializeComponent();

            Text += " - Stopwatch History";
            m_TypeIcon.Image = Properties.Resources.icon_stopwatch_large;

            m_Table = DB_Manager.Instance.GetTable( DB_Manager.TABLE_NAME.Stopwatches );
            m_Rows = m_Table.Select("removed='true'");

            // CopyToDataTable throws when there are no rows, which is why the empty case binds a
            // Clone instead.
            m_DataList.DataSource = m_Rows.Length > 0 ? m_Rows.CopyToDataTable() : m_Table.Clone();
        }

        private void m_CreateBtn_Click(object sender, EventArgs e)
        {
            if (m_DataList.SelectedRows.Count > 0)
            {
                // Cell 0 is the hidden "id" column. The cast expects an int value.
                int id = (int)m_DataList.SelectedRows[0].Cells[0].Value;
                Stopwatches.Instance.Recreate(id);

                // Unbinding and rerunning the filter shows whatever Recreate changed in m_Table.
                m_DataList.DataSource = null;
                m_Rows = m_Table.Select("removed='true'");
                m_DataList.DataSource = m_Rows.Length > 0 ? m_Rows.CopyToDataTable() : m_Table.Clone();
            }
            else
            {
                MessageBox.Show("Must select a Stopwatch to recreate");
            }
        }

        private void m_ClearBtn_Click(object sender, EventArgs e)
        {
            string msg = "This will clear all Stopwatch history!" + Environment.NewLine + "Proceed?";

            DialogResult res = MessageBox.Show( msg, "Warning!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation );

            if( res == DialogResult.Yes )
            {
                // The grid is unbound before rows are removed from m_Table.
                m_DataList.DataSource = null;

                foreach(DataRow row in m_Rows)
                {
                    // DataRowCollection.Remove takes the row out of the table at once instead of
                    // marking it deleted.
                    m_Table.Rows.Remove(row);
                }

                m_Rows = m_Table.Select("removed='true'");
                m_DataList.DataSource = m_Rows.Length > 0 ? m_Rows.CopyToDataTable() : m_Table.Clone();
            }
        }

        private void m_DataList_CellFormatting( object sender, DataGridViewCellFormattingEventArgs e )
        {
            // Column 2 is "Run Time", bound to ticks. TotalHours keeps hours past a day: 90000
            // seconds shows as "25h 0m 0s".
            if( e.ColumnIndex == 2 )
            {
                try
                {
                    TimeSpan span = new TimeSpan((long)e.Value);
                    e.Value = string.Format("{0}h {1}m {2}s", (int)span.TotalHours, span.Minutes, span.Seconds);
                    e.FormattingApplied = true;
                }
                catch (FormatException)
                {
                    e.FormattingApplied = false;
                }
            }
        }

        #region CLEAN_UP
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region INITIALIZE_UI
        /// <summary>
        /// The designer binds the grid to a new, empty Database dataset; the constructor then
        /// replaces that DataSource. With AutoGenerateColumns off, only the id, title, ticks and
        /// note columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopwatchHistoryForm));
            this.m_CreateBtn = new System.Windows.Forms.Button();
            this.m_ClearBtn = new System.Windows.Forms.Button();
            this.m_DataList = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ticksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopwatchesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.database = new EyeProtectorPro.timemanager.Database();
            this.m_TypeIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_DataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopwatchesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TypeIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // m_CreateBtn
            // 
            this.m_CreateBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CreateBtn.Location = new System.Drawing.Point(680, 12);
            this.m_CreateBtn.Name = "m_CreateBtn";
            this.m_CreateBtn.Size = new System.Drawing.Size(75, 23);
            this.m_CreateBtn.TabIndex = 1;
            this.m_CreateBtn.Text = "Recreate";
            this.m_CreateBtn.UseVisualStyleBackColor = true;
            this.m_CreateBtn.Click += new System.EventHandler(this.m_CreateBtn_Click);
            // 
            // m_ClearBtn
            // 
            this.m_ClearBtn.Location = new System.Drawing.Point(680, 41);
            this.m_ClearBtn.Name = "m_ClearBtn";
            this.m_ClearBtn.Size = new System.Drawing.Size(75, 23);
            this.m_ClearBtn.TabIndex = 3;
            this.m_ClearBtn.Text = "Clear";
            this.m_ClearBtn.UseVisualStyleBackColor = true;
            this.m_ClearBtn.Click += new System.EventHandler(this.m_ClearBtn_Click);
            // 
            // m_DataList
            // 
            this.m_DataList.AllowUserToAddRows = false;
            this.m_DataList.AllowUserToDeleteRows = false;
            this.m_DataList.AllowUserToOrderColumns = true;
            this.m_DataList.AllowUserToResizeRows = false;
            this.m_DataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_DataList.AutoGenerateColumns = false;
            this.m_DataList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.m_DataList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_DataList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.m_DataList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.m_DataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_DataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.titleDataGridViewTextBoxColumn,
            this.ticksDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn});
            this.m_DataList.DataSource = this.stopwatchesBindingSource;
            this.m_DataList.EnableHeadersVisualStyles = false;
            this.m_DataList.Location = new System.Drawing.Point(12, 12);
            this.m_DataList.MultiSelect = false;
            this.m_DataList.Name = "m_DataList";
            this.m_DataList.ReadOnly = true;
            this.m_DataList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.m_DataList.RowHeadersVisible = false;
            this.m_DataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_DataList.Size = new System.Drawing.Size(601, 251);
            this.m_DataList.TabIndex = 25;
            this.m_DataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.m_DataList_CellFormatting);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "title";
            this.titleDataGridViewTextBoxColumn.HeaderText = "Title";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.ReadOnly = true;
            this.titleDataGridViewTextBoxColumn.Width = 150;
            // 
            // ticksDataGridViewTextBoxColumn
            // 
            this.ticksDataGridViewTextBoxColumn.DataPropertyName = "ticks";
            this.ticksDataGridViewTextBoxColumn.HeaderText = "Run Time";
            this.ticksDataGridViewTextBoxColumn.Name = "ticksDataGridViewTextBoxColumn";
            this.ticksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "note";
            this.noteDataGridViewTextBoxColumn.HeaderText = "Note";
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            this.noteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stopwatchesBindingSource
            // 
            this.stopwatchesBindingSource.DataMember = "Stopwatches";
            this.stopwatchesBindingSource.DataSource = this.database;
            // 
            // database
            // 
            this.database.DataSetName = "Database";
            this.database.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m_TypeIcon
            // 
            this.m_TypeIcon.Image = global::EyeProtectorPro.Properties.Resources.icon_stopwatch_large;
            this.m_TypeIcon.Location = new System.Drawing.Point(627, 135);
            this.m_TypeIcon.Name = "m_TypeIcon";
            this.m_TypeIcon.Size = new System.Drawing.Size(128, 141);
            this.m_TypeIcon.TabIndex = 4;
            this.m_TypeIcon.TabStop = false;
            // 
            // StopwatchHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 275);
            this.Controls.Add(this.m_DataList);
            this.Controls.Add(this.m_TypeIcon);
            this.Controls.Add(this.m_ClearBtn);
            this.Controls.Add(this.m_CreateBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StopwatchHistoryForm";
            this.Text = "EPP - Time Manager";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.m_DataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopwatchesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TypeIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
