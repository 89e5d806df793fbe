/*
 * Lists the timers whose rows in the Timers table are flagged as removed, so the user can bring
 * one back or clear them from history. The constructor and both button handlers share one refresh
 * step. Each queries m_Table for removed='true', keeps the result in m_Rows, and binds the grid to
 * a copy of those rows. Recreate passes the selected id to Timers.Instance.Recreate, and Clear
 * removes the listed rows from m_Table itself. CellFormatting turns the Run Time column into time
 * left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace EyeProtectorPro
{
    public class TimerHistoryForm : Form
    {
        /// <summary>
        /// The Timers table obtained from DB_Manager. Clear removes rows from this table directly,
        /// not from a copy.
        /// </summary>
        private DataTable m_Table;
        /// <summary>
        /// Rows listed by the last removed='true' query. Clear removes exactly these rows, so this
        /// array is refreshed after every change.
        /// </summary>
        private DataRow[] m_Rows;
        private IContainer components;
        private System.Windows.Forms.DataGridView m_DataList;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ticksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;
        private System.Windows.Forms.PictureBox m_TypeIcon;
        private System.Windows.Forms.Button m_ClearBtn;
        private System.Windows.Forms.Button m_CreateBtn;
        private System.Windows.Forms.BindingSource timersBindingSource;
        private EyeProtectorPro.timemanager.Database database;

        public TimerHistoryForm()
        {
            this.InitializeComponent();

            this.Text += " - Timer History";

            this.m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Timers);

            m_Rows = m_Table.Select("removed='true'");

            // CopyToDataTable throws on an empty sequence. An empty history therefore binds an
            // empty Clone, which keeps the schema so the designer columns still bind by
            // DataPropertyName.
            m_DataList.DataSource = m_Rows.Length > 0 ? m_Rows.CopyToDataTable() : m_Table.Clone();
        }

        private void m_CreateBtn_Click(object sender, EventArgs e)
        {
            if (m_DataList.SelectedRows.Count > 0)
            {
                // Cells[0] is the hidden id column, first in the designer's column order.
                // MultiSelect is off, so at most one row can be selected.
                int id = (int)m_DataList.SelectedRows[0].Cells[0].Value;

                // When the recreate succeeds, the row's removed flag becomes false and the query
                // below drops it from the list. When the free-version limit stops it, the row
                // stays listed.
                Timers.Instance.Recreate(id);

                m_DataList.DataSource = null;

                m_Rows = m_Table.Select("removed='true'");

                m_DataList.DataSource = m_Rows.Length > 0 ? m_Rows.CopyToDataTable() : m_Table.Clone();
            }
            else
            {
                MessageBox.Show("Must select a Timer to recreate");
            }
        }

        private void m_ClearBtn_Click(object sender, EventArgs e)
        {
            string message = "This will clear all Timer history!" + Environment.NewLine + "Proceed?";

            DialogResult res = MessageBox.Show(message, "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (res == DialogResult.Yes)
            {
                m_DataList.DataSource = null;

                foreach(DataRow r in m_Rows)
                {
                    // Rows.Remove takes the rows out of the table outright. Rows that were not
                    // removed are left alone, so the query that follows finds nothing.
                    m_Table.Rows.Remove(r);
                }

                m_Rows = m_Table.Select("removed='true'");

                m_DataList.DataSource = m_Rows.Length > 0 ? m_Rows.CopyToDataTable() : m_Table.Clone();
            }
        }

        /// <summary>
        /// ColumnIndex is the column's position in Columns, not its display order. Letting users
        /// reorder columns therefore never moves ticks away from index 2.
        /// </summary>
        private void m_DataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // index 2 is ticks column, convert to a time
            if (e.ColumnIndex == 2)
            {
                try
                {
                    // The cell shows time left, which is StartTime minus the elapsed ticks. With a
                    // 20-minute start and 3,000,000,000 ticks (5 minutes) run, it shows "0h 15m
                    // 0s". Whole days count as hours.
                    TimeSpan span = new TimeSpan((long)e.Value);

                    // The StartTime is read from the grid row's own data, which stays right when
                    // the user sorts the grid.
                    span = ((TimeSpan)((DataRowView)m_DataList.Rows[e.RowIndex].DataBoundItem)["StartTime"]).Subtract(span);

                    e.Value = string.Format("{0}h {1}m {2}s", (int)span.TotalHours, span.Minutes, span.Seconds);

                    e.FormattingApplied = true;
                }
                catch (FormatException)
                {
                    // With FormattingApplied false, the grid formats the original value itself.
                    e.FormattingApplied = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Column order here fixes the indexes the handlers rely on: id is 0 and ticks is 2. The
        /// designer's binding to timersBindingSource is replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimerHistoryForm));
            this.m_DataList = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ticksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.database = new EyeProtectorPro.timemanager.Database();
            this.m_TypeIcon = new System.Windows.Forms.PictureBox();
            this.m_ClearBtn = new System.Windows.Forms.Button();
            this.m_CreateBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_DataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TypeIcon)).BeginInit();
            this.SuspendLayout();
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
            this.startTimeDataGridViewTextBoxColumn,
            this.startedDataGridViewTextBoxColumn,
            this.endedDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn});
            this.m_DataList.DataSource = this.timersBindingSource;
            this.m_DataList.EnableHeadersVisualStyles = false;
            this.m_DataList.Location = new System.Drawing.Point(12, 12);
            this.m_DataList.MultiSelect = false;
            this.m_DataList.Name = "m_DataList";
            this.m_DataList.ReadOnly = true;
            this.m_DataList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.m_DataList.RowHeadersVisible = false;
            this.m_DataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_DataList.Size = new System.Drawing.Size(601, 251);
            this.m_DataList.TabIndex = 26;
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
            // 
            // ticksDataGridViewTextBoxColumn
            // 
            this.ticksDataGridViewTextBoxColumn.DataPropertyName = "ticks";
            this.ticksDataGridViewTextBoxColumn.HeaderText = "Run Time";
            this.ticksDataGridViewTextBoxColumn.Name = "ticksDataGridViewTextBoxColumn";
            this.ticksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "Start Time";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // startedDataGridViewTextBoxColumn
            // 
            this.startedDataGridViewTextBoxColumn.DataPropertyName = "started";
            this.startedDataGridViewTextBoxColumn.HeaderText = "Started";
            this.startedDataGridViewTextBoxColumn.Name = "startedDataGridViewTextBoxColumn";
            this.startedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // endedDataGridViewTextBoxColumn
            // 
            this.endedDataGridViewTextBoxColumn.DataPropertyName = "ended";
            this.endedDataGridViewTextBoxColumn.HeaderText = "Ended";
            this.endedDataGridViewTextBoxColumn.Name = "endedDataGridViewTextBoxColumn";
            this.endedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "note";
            this.noteDataGridViewTextBoxColumn.HeaderText = "Note";
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            this.noteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // timersBindingSource
            // 
            this.timersBindingSource.DataMember = "Timers";
            this.timersBindingSource.DataSource = this.database;
            // 
            // database
            // 
            this.database.DataSetName = "Database";
            this.database.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // m_TypeIcon
            // 
            this.m_TypeIcon.Image = global::EyeProtectorPro.Properties.Resources.icon_timer_large;
            this.m_TypeIcon.Location = new System.Drawing.Point(627, 135);
            this.m_TypeIcon.Name = "m_TypeIcon";
            this.m_TypeIcon.Size = new System.Drawing.Size(128, 139);
            this.m_TypeIcon.TabIndex = 29;
            this.m_TypeIcon.TabStop = false;
            // 
            // m_ClearBtn
            // 
            this.m_ClearBtn.Location = new System.Drawing.Point(680, 41);
            this.m_ClearBtn.Name = "m_ClearBtn";
            this.m_ClearBtn.Size = new System.Drawing.Size(75, 23);
            this.m_ClearBtn.TabIndex = 28;
            this.m_ClearBtn.Text = "Clear";
            this.m_ClearBtn.UseVisualStyleBackColor = true;
            this.m_ClearBtn.Click += new System.EventHandler(this.m_ClearBtn_Click);
            // 
            // m_CreateBtn
            // 
            this.m_CreateBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CreateBtn.Location = new System.Drawing.Point(680, 12);
            this.m_CreateBtn.Name = "m_CreateBtn";
            this.m_CreateBtn.Size = new System.Drawing.Size(75, 23);
            this.m_CreateBtn.TabIndex = 27;
            this.m_CreateBtn.Text = "Recreate";
            this.m_CreateBtn.UseVisualStyleBackColor = true;
            this.m_CreateBtn.Click += new System.EventHandler(this.m_CreateBtn_Click);
            // 
            // TimerHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 275);
            this.Controls.Add(this.m_TypeIcon);
            this.Controls.Add(this.m_ClearBtn);
            this.Controls.Add(this.m_CreateBtn);
            this.Controls.Add(this.m_DataList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TimerHistoryForm";
            this.Text = "EPP - Time Manager";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.m_DataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TypeIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
