/*
 * Displays the first table of the given data set in a read-only grid that fills the window; users
 * cannot add or delete rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Shows the time log, a row per day, in seconds of work and break time.
    /// </summary>
    public class ViewTimeLog : Form
    {
        private DataGridView m_Grid;

        public ViewTimeLog(DataSet timeLog)
        {
            InitializeComponent();
            m_Grid.DataSource = timeLog.Tables[0];
        }

        private void InitializeComponent()
        {
            this.m_Grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Grid
            // 
            this.m_Grid.AllowUserToAddRows = false;
            this.m_Grid.AllowUserToDeleteRows = false;
            this.m_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Grid.Name = "m_Grid";
            this.m_Grid.ReadOnly = true;
            this.m_Grid.TabIndex = 0;
            // 
            // ViewTimeLog
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.m_Grid);
            this.Name = "ViewTimeLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Time Log";
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
